namespace OBMENO_VD_UserInterface
{
    partial class FRM_Hilfe_PDF
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.LBL_Datei = new System.Windows.Forms.Label();
            this.BTN_Oeffnen = new OBMENO_Controls.CustomButton();
            this.BTN_Schliessen = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.LBL_Kopf.Height = 48;
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Text = "Hilfe";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_Datei
            // 
            this.LBL_Datei.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LBL_Datei.Location = new System.Drawing.Point(12, 60);
            this.LBL_Datei.Name = "LBL_Datei";
            this.LBL_Datei.Size = new System.Drawing.Size(500, 80);
            // 
            // BTN_Oeffnen
            // 
            this.BTN_Oeffnen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Oeffnen.CornerRadius = 20;
            this.BTN_Oeffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Oeffnen.Location = new System.Drawing.Point(182, 150);
            this.BTN_Oeffnen.Name = "BTN_Oeffnen";
            this.BTN_Oeffnen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Oeffnen.TabIndex = 0;
            this.BTN_Oeffnen.Text = "Öffnen";
            this.BTN_Oeffnen.Click += new System.EventHandler(this.BTN_Oeffnen_Click);
            // 
            // BTN_Schliessen
            // 
            this.BTN_Schliessen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Schliessen.CornerRadius = 20;
            this.BTN_Schliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Schliessen.Location = new System.Drawing.Point(352, 150);
            this.BTN_Schliessen.Name = "BTN_Schliessen";
            this.BTN_Schliessen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Schliessen.TabIndex = 1;
            this.BTN_Schliessen.Text = "Schließen";
            this.BTN_Schliessen.Click += new System.EventHandler(this.BTN_Schliessen_Click);
            // 
            // FRM_Hilfe_PDF
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(524, 222);
            this.Controls.Add(this.LBL_Datei);
            this.Controls.Add(this.BTN_Oeffnen);
            this.Controls.Add(this.BTN_Schliessen);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Hilfe_PDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hilfe";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Datei;
        private OBMENO_Controls.CustomButton BTN_Oeffnen;
        private OBMENO_Controls.CustomButton BTN_Schliessen;
    }
}
