namespace WELDEVIA
{
    partial class UC_DGMBeschriftung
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

        private void InitializeComponent()
        {
            this.LBL_Anzahl_Punkte_Text = new System.Windows.Forms.Label();
            this.LBL_Code_Text = new System.Windows.Forms.Label();
            this.LBL_Description_Text = new System.Windows.Forms.Label();
            this.LBL_Layername_Text = new System.Windows.Forms.Label();
            this.LBL_Attachment_Text = new System.Windows.Forms.Label();
            this.LBL_Symbol_Text = new System.Windows.Forms.Label();
            this.LBL_obmenoXDataID_Text = new System.Windows.Forms.Label();
            this.LBL_CreatedAt_Text = new System.Windows.Forms.Label();
            this.LBL_LastChangedAt_Text = new System.Windows.Forms.Label();
            this.LBL_Alt_Text = new System.Windows.Forms.Label();
            this.LBL_Long_Text = new System.Windows.Forms.Label();
            this.LBL_Lat_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_Anzahl_Punkte_Text
            // 
            this.LBL_Anzahl_Punkte_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Anzahl_Punkte_Text.Location = new System.Drawing.Point(3, 324);
            this.LBL_Anzahl_Punkte_Text.Name = "LBL_Anzahl_Punkte_Text";
            this.LBL_Anzahl_Punkte_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Anzahl_Punkte_Text.TabIndex = 11;
            this.LBL_Anzahl_Punkte_Text.Text = "Anzahl Punkte";
            // 
            // LBL_Code_Text
            // 
            this.LBL_Code_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Code_Text.Location = new System.Drawing.Point(3, 90);
            this.LBL_Code_Text.Name = "LBL_Code_Text";
            this.LBL_Code_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Code_Text.TabIndex = 3;
            this.LBL_Code_Text.Text = "Code";
            // 
            // LBL_Description_Text
            // 
            this.LBL_Description_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Description_Text.Location = new System.Drawing.Point(3, 120);
            this.LBL_Description_Text.Name = "LBL_Description_Text";
            this.LBL_Description_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Description_Text.TabIndex = 4;
            this.LBL_Description_Text.Text = "Beschreibung";
            // 
            // LBL_Layername_Text
            // 
            this.LBL_Layername_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layername_Text.Location = new System.Drawing.Point(3, 150);
            this.LBL_Layername_Text.Name = "LBL_Layername_Text";
            this.LBL_Layername_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Layername_Text.TabIndex = 5;
            this.LBL_Layername_Text.Text = "Layername";
            // 
            // LBL_Attachment_Text
            // 
            this.LBL_Attachment_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attachment_Text.Location = new System.Drawing.Point(3, 180);
            this.LBL_Attachment_Text.Name = "LBL_Attachment_Text";
            this.LBL_Attachment_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Attachment_Text.TabIndex = 6;
            this.LBL_Attachment_Text.Text = "Anhang";
            // 
            // LBL_Symbol_Text
            // 
            this.LBL_Symbol_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Symbol_Text.Location = new System.Drawing.Point(3, 210);
            this.LBL_Symbol_Text.Name = "LBL_Symbol_Text";
            this.LBL_Symbol_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Symbol_Text.TabIndex = 7;
            this.LBL_Symbol_Text.Text = "Symbol";
            // 
            // LBL_obmenoXDataID_Text
            // 
            this.LBL_obmenoXDataID_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_obmenoXDataID_Text.Location = new System.Drawing.Point(3, 240);
            this.LBL_obmenoXDataID_Text.Name = "LBL_obmenoXDataID_Text";
            this.LBL_obmenoXDataID_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_obmenoXDataID_Text.TabIndex = 8;
            this.LBL_obmenoXDataID_Text.Text = "obmenoXDataID";
            // 
            // LBL_CreatedAt_Text
            // 
            this.LBL_CreatedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_CreatedAt_Text.Location = new System.Drawing.Point(3, 270);
            this.LBL_CreatedAt_Text.Name = "LBL_CreatedAt_Text";
            this.LBL_CreatedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_CreatedAt_Text.TabIndex = 9;
            this.LBL_CreatedAt_Text.Text = "erstellt";
            // 
            // LBL_LastChangedAt_Text
            // 
            this.LBL_LastChangedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_LastChangedAt_Text.Location = new System.Drawing.Point(3, 300);
            this.LBL_LastChangedAt_Text.Name = "LBL_LastChangedAt_Text";
            this.LBL_LastChangedAt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_LastChangedAt_Text.TabIndex = 10;
            this.LBL_LastChangedAt_Text.Text = "letzte Änderung";
            // 
            // LBL_Alt_Text
            // 
            this.LBL_Alt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Alt_Text.Location = new System.Drawing.Point(3, 60);
            this.LBL_Alt_Text.Name = "LBL_Alt_Text";
            this.LBL_Alt_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Alt_Text.TabIndex = 2;
            this.LBL_Alt_Text.Text = "Höhe";
            // 
            // LBL_Long_Text
            // 
            this.LBL_Long_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Long_Text.Location = new System.Drawing.Point(3, 0);
            this.LBL_Long_Text.Name = "LBL_Long_Text";
            this.LBL_Long_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Long_Text.TabIndex = 0;
            this.LBL_Long_Text.Text = "Rechts";
            // 
            // LBL_Lat_Text
            // 
            this.LBL_Lat_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Lat_Text.Location = new System.Drawing.Point(3, 30);
            this.LBL_Lat_Text.Name = "LBL_Lat_Text";
            this.LBL_Lat_Text.Size = new System.Drawing.Size(175, 24);
            this.LBL_Lat_Text.TabIndex = 1;
            this.LBL_Lat_Text.Text = "Hoch";
            // 
            // UC_DGMBeschriftung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LBL_Anzahl_Punkte_Text);
            this.Controls.Add(this.LBL_Code_Text);
            this.Controls.Add(this.LBL_Description_Text);
            this.Controls.Add(this.LBL_Layername_Text);
            this.Controls.Add(this.LBL_Attachment_Text);
            this.Controls.Add(this.LBL_Symbol_Text);
            this.Controls.Add(this.LBL_obmenoXDataID_Text);
            this.Controls.Add(this.LBL_CreatedAt_Text);
            this.Controls.Add(this.LBL_LastChangedAt_Text);
            this.Controls.Add(this.LBL_Alt_Text);
            this.Controls.Add(this.LBL_Long_Text);
            this.Controls.Add(this.LBL_Lat_Text);
            this.Name = "UC_DGMBeschriftung";
            this.Size = new System.Drawing.Size(180, 360);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBL_Anzahl_Punkte_Text;
        private System.Windows.Forms.Label LBL_Code_Text;
        private System.Windows.Forms.Label LBL_Description_Text;
        private System.Windows.Forms.Label LBL_Layername_Text;
        private System.Windows.Forms.Label LBL_Attachment_Text;
        private System.Windows.Forms.Label LBL_Symbol_Text;
        private System.Windows.Forms.Label LBL_obmenoXDataID_Text;
        private System.Windows.Forms.Label LBL_CreatedAt_Text;
        private System.Windows.Forms.Label LBL_LastChangedAt_Text;
        private System.Windows.Forms.Label LBL_Alt_Text;
        private System.Windows.Forms.Label LBL_Long_Text;
        private System.Windows.Forms.Label LBL_Lat_Text;
    }
}
