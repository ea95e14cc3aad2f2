namespace RenvaLio
{
    partial class FRM_Settings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.CHK_VDMenue = new System.Windows.Forms.CheckBox();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Green;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(549, 50);
            this.LBL_Kopf.Text = "Grundeinstellungen";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // CHK_VDMenue
            // 
            this.CHK_VDMenue.AutoSize = true;
            this.CHK_VDMenue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_VDMenue.Location = new System.Drawing.Point(18, 60);
            this.CHK_VDMenue.Name = "CHK_VDMenue";
            this.CHK_VDMenue.Size = new System.Drawing.Size(320, 24);
            this.CHK_VDMenue.TabIndex = 0;
            this.CHK_VDMenue.Text = "VectorDraw-Menü und Statusleiste (PC)";
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Zurueck.BackgroundImage = global::RenvaLio.Properties.Resources.rueckpfeil;
            this.BTN_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 15;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 501);
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 2;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 15;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(473, 501);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // FRM_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 577);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.CHK_VDMenue);
            this.Controls.Add(this.BTN_Zurueck);
            this.Controls.Add(this.BTN_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FRM_Settings";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.CheckBox CHK_VDMenue;
        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private OBMENO_Controls.CustomButton BTN_OK;
    }
}
