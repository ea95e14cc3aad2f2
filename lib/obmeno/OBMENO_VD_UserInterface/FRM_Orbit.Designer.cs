namespace OBMENO_VD_UserInterface
{
    partial class FRM_Orbit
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
            this.BTN_Drehen = new OBMENO_Controls.CustomButton();
            this.BTN_Draufsicht = new OBMENO_Controls.CustomButton();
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
            this.LBL_Kopf.Text = "Orbit";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTN_Drehen
            // 
            this.BTN_Drehen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Drehen.CornerRadius = 20;
            this.BTN_Drehen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Drehen.IsToggle = true;
            this.BTN_Drehen.Location = new System.Drawing.Point(12, 60);
            this.BTN_Drehen.Name = "BTN_Drehen";
            this.BTN_Drehen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Drehen.TabIndex = 0;
            this.BTN_Drehen.Text = "Drehen";
            this.BTN_Drehen.Click += new System.EventHandler(this.BTN_Drehen_Click);
            // 
            // BTN_Draufsicht
            // 
            this.BTN_Draufsicht.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Draufsicht.CornerRadius = 20;
            this.BTN_Draufsicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Draufsicht.Location = new System.Drawing.Point(182, 60);
            this.BTN_Draufsicht.Name = "BTN_Draufsicht";
            this.BTN_Draufsicht.Size = new System.Drawing.Size(160, 60);
            this.BTN_Draufsicht.TabIndex = 1;
            this.BTN_Draufsicht.Text = "Draufsicht";
            this.BTN_Draufsicht.Click += new System.EventHandler(this.BTN_Draufsicht_Click);
            // 
            // BTN_Schliessen
            // 
            this.BTN_Schliessen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Schliessen.CornerRadius = 20;
            this.BTN_Schliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Schliessen.Location = new System.Drawing.Point(352, 60);
            this.BTN_Schliessen.Name = "BTN_Schliessen";
            this.BTN_Schliessen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Schliessen.TabIndex = 2;
            this.BTN_Schliessen.Text = "Schließen";
            this.BTN_Schliessen.Click += new System.EventHandler(this.BTN_Schliessen_Click);
            // 
            // FRM_Orbit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(524, 132);
            this.Controls.Add(this.BTN_Drehen);
            this.Controls.Add(this.BTN_Draufsicht);
            this.Controls.Add(this.BTN_Schliessen);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FRM_Orbit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orbit";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Orbit_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private OBMENO_Controls.CustomButton BTN_Drehen;
        private OBMENO_Controls.CustomButton BTN_Draufsicht;
        private OBMENO_Controls.CustomButton BTN_Schliessen;
    }
}
