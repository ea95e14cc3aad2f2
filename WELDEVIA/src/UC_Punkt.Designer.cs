namespace WELDEVIA
{
    partial class UC_Punkt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.LBL_Scale = new System.Windows.Forms.Label();
            this.LBL_PointNr = new System.Windows.Forms.Label();
            this.LBL_Code = new System.Windows.Forms.Label();
            this.LBL_Description = new System.Windows.Forms.Label();
            this.LBL_Layername = new System.Windows.Forms.Label();
            this.LBL_Attachment = new System.Windows.Forms.Label();
            this.LBL_Symbol = new System.Windows.Forms.Label();
            this.LBL_obmenoXDataID = new System.Windows.Forms.Label();
            this.LBL_CreatedAt = new System.Windows.Forms.Label();
            this.LBL_LastChangedAt = new System.Windows.Forms.Label();
            this.LBL_Alt = new System.Windows.Forms.Label();
            this.LBL_Lat = new System.Windows.Forms.Label();
            this.LBL_Long = new System.Windows.Forms.Label();
            this.LBL_Precision = new System.Windows.Forms.Label();
            this.LBL_DeviceInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_Scale
            // 
            this.LBL_Scale.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Scale.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Scale.Location = new System.Drawing.Point(0, 363);
            this.LBL_Scale.Name = "LBL_Scale";
            this.LBL_Scale.Size = new System.Drawing.Size(180, 25);
            this.LBL_Scale.TabIndex = 12;
            this.LBL_Scale.Tag = "Scale";
            this.LBL_Scale.Text = "Scale";
            this.LBL_Scale.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_PointNr
            // 
            this.LBL_PointNr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_PointNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_PointNr.Location = new System.Drawing.Point(0, 333);
            this.LBL_PointNr.Name = "LBL_PointNr";
            this.LBL_PointNr.Size = new System.Drawing.Size(180, 25);
            this.LBL_PointNr.TabIndex = 11;
            this.LBL_PointNr.Tag = "PointNo";
            this.LBL_PointNr.Text = "PointNo";
            this.LBL_PointNr.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Code
            // 
            this.LBL_Code.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Code.Location = new System.Drawing.Point(0, 93);
            this.LBL_Code.Name = "LBL_Code";
            this.LBL_Code.Size = new System.Drawing.Size(180, 25);
            this.LBL_Code.TabIndex = 3;
            this.LBL_Code.Tag = "Code";
            this.LBL_Code.Text = "Code";
            this.LBL_Code.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Description
            // 
            this.LBL_Description.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Description.Location = new System.Drawing.Point(0, 122);
            this.LBL_Description.Name = "LBL_Description";
            this.LBL_Description.Size = new System.Drawing.Size(180, 25);
            this.LBL_Description.TabIndex = 4;
            this.LBL_Description.Tag = "Description";
            this.LBL_Description.Text = "Description";
            this.LBL_Description.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Layername
            // 
            this.LBL_Layername.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Layername.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layername.Location = new System.Drawing.Point(0, 153);
            this.LBL_Layername.Name = "LBL_Layername";
            this.LBL_Layername.Size = new System.Drawing.Size(180, 25);
            this.LBL_Layername.TabIndex = 5;
            this.LBL_Layername.Tag = "Layername";
            this.LBL_Layername.Text = "Layername";
            this.LBL_Layername.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Attachment
            // 
            this.LBL_Attachment.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Attachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attachment.Location = new System.Drawing.Point(0, 183);
            this.LBL_Attachment.Name = "LBL_Attachment";
            this.LBL_Attachment.Size = new System.Drawing.Size(180, 25);
            this.LBL_Attachment.TabIndex = 6;
            this.LBL_Attachment.Tag = "Attachment";
            this.LBL_Attachment.Text = "Attachment";
            this.LBL_Attachment.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Symbol
            // 
            this.LBL_Symbol.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Symbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Symbol.Location = new System.Drawing.Point(0, 213);
            this.LBL_Symbol.Name = "LBL_Symbol";
            this.LBL_Symbol.Size = new System.Drawing.Size(180, 25);
            this.LBL_Symbol.TabIndex = 7;
            this.LBL_Symbol.Tag = "Symbol";
            this.LBL_Symbol.Text = "Symbol";
            this.LBL_Symbol.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_obmenoXDataID
            // 
            this.LBL_obmenoXDataID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_obmenoXDataID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_obmenoXDataID.Location = new System.Drawing.Point(0, 243);
            this.LBL_obmenoXDataID.Name = "LBL_obmenoXDataID";
            this.LBL_obmenoXDataID.Size = new System.Drawing.Size(180, 25);
            this.LBL_obmenoXDataID.TabIndex = 8;
            this.LBL_obmenoXDataID.Tag = "obmenoXDataID";
            this.LBL_obmenoXDataID.Text = "obmenoXDataID";
            this.LBL_obmenoXDataID.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_CreatedAt
            // 
            this.LBL_CreatedAt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_CreatedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_CreatedAt.Location = new System.Drawing.Point(0, 273);
            this.LBL_CreatedAt.Name = "LBL_CreatedAt";
            this.LBL_CreatedAt.Size = new System.Drawing.Size(180, 25);
            this.LBL_CreatedAt.TabIndex = 9;
            this.LBL_CreatedAt.Tag = "CreatedAt";
            this.LBL_CreatedAt.Text = "CreatedAt";
            this.LBL_CreatedAt.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_LastChangedAt
            // 
            this.LBL_LastChangedAt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_LastChangedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LastChangedAt.Location = new System.Drawing.Point(0, 303);
            this.LBL_LastChangedAt.Name = "LBL_LastChangedAt";
            this.LBL_LastChangedAt.Size = new System.Drawing.Size(180, 25);
            this.LBL_LastChangedAt.TabIndex = 10;
            this.LBL_LastChangedAt.Tag = "LastChangedAt";
            this.LBL_LastChangedAt.Text = "LastChangedAt";
            this.LBL_LastChangedAt.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Alt
            // 
            this.LBL_Alt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Alt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Alt.Location = new System.Drawing.Point(0, 63);
            this.LBL_Alt.Name = "LBL_Alt";
            this.LBL_Alt.Size = new System.Drawing.Size(180, 25);
            this.LBL_Alt.TabIndex = 2;
            this.LBL_Alt.Tag = "Z";
            this.LBL_Alt.Text = "Höhe";
            this.LBL_Alt.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Lat
            // 
            this.LBL_Lat.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Lat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Lat.Location = new System.Drawing.Point(0, 0);
            this.LBL_Lat.Name = "LBL_Lat";
            this.LBL_Lat.Size = new System.Drawing.Size(180, 25);
            this.LBL_Lat.TabIndex = 0;
            this.LBL_Lat.Tag = "X";
            this.LBL_Lat.Text = "Rechts";
            this.LBL_Lat.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Long
            // 
            this.LBL_Long.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Long.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Long.Location = new System.Drawing.Point(0, 33);
            this.LBL_Long.Name = "LBL_Long";
            this.LBL_Long.Size = new System.Drawing.Size(180, 25);
            this.LBL_Long.TabIndex = 1;
            this.LBL_Long.Tag = "Y";
            this.LBL_Long.Text = "Hoch";
            this.LBL_Long.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_Precision
            // 
            this.LBL_Precision.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Precision.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Precision.Location = new System.Drawing.Point(0, 393);
            this.LBL_Precision.Name = "LBL_Precision";
            this.LBL_Precision.Size = new System.Drawing.Size(180, 25);
            this.LBL_Precision.TabIndex = 13;
            this.LBL_Precision.Tag = "Precision";
            this.LBL_Precision.Text = "Precision";
            this.LBL_Precision.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // LBL_DeviceInfo
            // 
            this.LBL_DeviceInfo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_DeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_DeviceInfo.Location = new System.Drawing.Point(0, 423);
            this.LBL_DeviceInfo.Name = "LBL_DeviceInfo";
            this.LBL_DeviceInfo.Size = new System.Drawing.Size(180, 25);
            this.LBL_DeviceInfo.TabIndex = 14;
            this.LBL_DeviceInfo.Tag = "DeviceInfo";
            this.LBL_DeviceInfo.Text = "DeviceInfo";
            this.LBL_DeviceInfo.Click += new System.EventHandler(this.LBL_Alle_Click);
            // 
            // UC_Punkt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.LBL_Precision);
            this.Controls.Add(this.LBL_DeviceInfo);
            this.Controls.Add(this.LBL_Scale);
            this.Controls.Add(this.LBL_PointNr);
            this.Controls.Add(this.LBL_Code);
            this.Controls.Add(this.LBL_Description);
            this.Controls.Add(this.LBL_Layername);
            this.Controls.Add(this.LBL_Attachment);
            this.Controls.Add(this.LBL_Symbol);
            this.Controls.Add(this.LBL_obmenoXDataID);
            this.Controls.Add(this.LBL_CreatedAt);
            this.Controls.Add(this.LBL_LastChangedAt);
            this.Controls.Add(this.LBL_Alt);
            this.Controls.Add(this.LBL_Lat);
            this.Controls.Add(this.LBL_Long);
            this.Name = "UC_Punkt";
            this.Size = new System.Drawing.Size(180, 448);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Scale;
        private System.Windows.Forms.Label LBL_PointNr;
        private System.Windows.Forms.Label LBL_Code;
        private System.Windows.Forms.Label LBL_Description;
        private System.Windows.Forms.Label LBL_Layername;
        private System.Windows.Forms.Label LBL_Attachment;
        private System.Windows.Forms.Label LBL_Symbol;
        private System.Windows.Forms.Label LBL_obmenoXDataID;
        private System.Windows.Forms.Label LBL_CreatedAt;
        private System.Windows.Forms.Label LBL_LastChangedAt;
        private System.Windows.Forms.Label LBL_Alt;
        private System.Windows.Forms.Label LBL_Lat;
        private System.Windows.Forms.Label LBL_Long;
        private System.Windows.Forms.Label LBL_Precision;
        private System.Windows.Forms.Label LBL_DeviceInfo;
    }
}
