namespace WELDEVIA
{
    partial class UC_Linie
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
            this.LBL_Anzahl_Punkte = new System.Windows.Forms.Label();
            this.LBL_Code = new System.Windows.Forms.Label();
            this.LBL_Description = new System.Windows.Forms.Label();
            this.LBL_Layername = new System.Windows.Forms.Label();
            this.LBL_Attachment = new System.Windows.Forms.Label();
            this.LBL_Symbol = new System.Windows.Forms.Label();
            this.LBL_Closed = new System.Windows.Forms.Label();
            this.LBL_IsArea = new System.Windows.Forms.Label();
            this.LBL_Width = new System.Windows.Forms.Label();
            this.LBL_CreatedAt = new System.Windows.Forms.Label();
            this.LBL_LastChangedAt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_Anzahl_Punkte
            // 
            this.LBL_Anzahl_Punkte.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Anzahl_Punkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Anzahl_Punkte.Location = new System.Drawing.Point(0, 0);
            this.LBL_Anzahl_Punkte.Name = "LBL_Anzahl_Punkte";
            this.LBL_Anzahl_Punkte.Size = new System.Drawing.Size(180, 25);
            this.LBL_Anzahl_Punkte.TabIndex = 0;
            this.LBL_Anzahl_Punkte.Text = "Anzahl_Punkte";
            // 
            // LBL_Code
            // 
            this.LBL_Code.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Code.Location = new System.Drawing.Point(0, 30);
            this.LBL_Code.Name = "LBL_Code";
            this.LBL_Code.Size = new System.Drawing.Size(180, 25);
            this.LBL_Code.TabIndex = 1;
            this.LBL_Code.Text = "Code";
            // 
            // LBL_Description
            // 
            this.LBL_Description.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Description.Location = new System.Drawing.Point(0, 60);
            this.LBL_Description.Name = "LBL_Description";
            this.LBL_Description.Size = new System.Drawing.Size(180, 25);
            this.LBL_Description.TabIndex = 2;
            this.LBL_Description.Text = "Description";
            // 
            // LBL_Layername
            // 
            this.LBL_Layername.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Layername.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layername.Location = new System.Drawing.Point(0, 90);
            this.LBL_Layername.Name = "LBL_Layername";
            this.LBL_Layername.Size = new System.Drawing.Size(180, 25);
            this.LBL_Layername.TabIndex = 3;
            this.LBL_Layername.Text = "Layername";
            // 
            // LBL_Attachment
            // 
            this.LBL_Attachment.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Attachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attachment.Location = new System.Drawing.Point(0, 120);
            this.LBL_Attachment.Name = "LBL_Attachment";
            this.LBL_Attachment.Size = new System.Drawing.Size(180, 25);
            this.LBL_Attachment.TabIndex = 4;
            this.LBL_Attachment.Text = "Attachment";
            // 
            // LBL_Symbol
            // 
            this.LBL_Symbol.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Symbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Symbol.Location = new System.Drawing.Point(0, 150);
            this.LBL_Symbol.Name = "LBL_Symbol";
            this.LBL_Symbol.Size = new System.Drawing.Size(180, 25);
            this.LBL_Symbol.TabIndex = 5;
            this.LBL_Symbol.Text = "Symbol";
            // 
            // LBL_Closed
            // 
            this.LBL_Closed.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Closed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Closed.Location = new System.Drawing.Point(0, 180);
            this.LBL_Closed.Name = "LBL_Closed";
            this.LBL_Closed.Size = new System.Drawing.Size(180, 25);
            this.LBL_Closed.TabIndex = 6;
            this.LBL_Closed.Text = "Closed";
            // 
            // LBL_IsArea
            // 
            this.LBL_IsArea.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_IsArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_IsArea.Location = new System.Drawing.Point(0, 210);
            this.LBL_IsArea.Name = "LBL_IsArea";
            this.LBL_IsArea.Size = new System.Drawing.Size(180, 25);
            this.LBL_IsArea.TabIndex = 7;
            this.LBL_IsArea.Text = "IsArea";
            // 
            // LBL_Width
            // 
            this.LBL_Width.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_Width.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Width.Location = new System.Drawing.Point(0, 240);
            this.LBL_Width.Name = "LBL_Width";
            this.LBL_Width.Size = new System.Drawing.Size(180, 25);
            this.LBL_Width.TabIndex = 8;
            this.LBL_Width.Text = "Width";
            // 
            // LBL_CreatedAt
            // 
            this.LBL_CreatedAt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_CreatedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_CreatedAt.Location = new System.Drawing.Point(0, 270);
            this.LBL_CreatedAt.Name = "LBL_CreatedAt";
            this.LBL_CreatedAt.Size = new System.Drawing.Size(180, 25);
            this.LBL_CreatedAt.TabIndex = 9;
            this.LBL_CreatedAt.Text = "CreatedAt";
            // 
            // LBL_LastChangedAt
            // 
            this.LBL_LastChangedAt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LBL_LastChangedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LastChangedAt.Location = new System.Drawing.Point(0, 300);
            this.LBL_LastChangedAt.Name = "LBL_LastChangedAt";
            this.LBL_LastChangedAt.Size = new System.Drawing.Size(180, 25);
            this.LBL_LastChangedAt.TabIndex = 10;
            this.LBL_LastChangedAt.Text = "LastChangedAt";
            // 
            // UC_Linie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LBL_Anzahl_Punkte);
            this.Controls.Add(this.LBL_Code);
            this.Controls.Add(this.LBL_Description);
            this.Controls.Add(this.LBL_Layername);
            this.Controls.Add(this.LBL_Attachment);
            this.Controls.Add(this.LBL_Symbol);
            this.Controls.Add(this.LBL_Closed);
            this.Controls.Add(this.LBL_IsArea);
            this.Controls.Add(this.LBL_Width);
            this.Controls.Add(this.LBL_CreatedAt);
            this.Controls.Add(this.LBL_LastChangedAt);
            this.Name = "UC_Linie";
            this.Size = new System.Drawing.Size(180, 330);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Anzahl_Punkte;
        private System.Windows.Forms.Label LBL_Code;
        private System.Windows.Forms.Label LBL_Description;
        private System.Windows.Forms.Label LBL_Layername;
        private System.Windows.Forms.Label LBL_Attachment;
        private System.Windows.Forms.Label LBL_Symbol;
        private System.Windows.Forms.Label LBL_Closed;
        private System.Windows.Forms.Label LBL_IsArea;
        private System.Windows.Forms.Label LBL_Width;
        private System.Windows.Forms.Label LBL_CreatedAt;
        private System.Windows.Forms.Label LBL_LastChangedAt;
    }
}
