namespace OBMENOMessageBoxen
{
    partial class ObmenoMessageBox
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
            this.TXT_Meldung = new System.Windows.Forms.TextBox();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_1 = new OBMENO_Controls.CustomButton();
            this.BTN_2 = new OBMENO_Controls.CustomButton();
            this.BTN_3 = new OBMENO_Controls.CustomButton();
            this.PNL_Unten.SuspendLayout();
            this.SuspendLayout();
            // 
            // TXT_Meldung
            // 
            this.TXT_Meldung.BackColor = System.Drawing.Color.White;
            this.TXT_Meldung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TXT_Meldung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_Meldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.TXT_Meldung.Multiline = true;
            this.TXT_Meldung.Name = "TXT_Meldung";
            this.TXT_Meldung.ReadOnly = true;
            this.TXT_Meldung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Meldung.TabStop = false;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.BackColor = System.Drawing.Color.White;
            this.PNL_Unten.Controls.Add(this.BTN_1);
            this.PNL_Unten.Controls.Add(this.BTN_2);
            this.PNL_Unten.Controls.Add(this.BTN_3);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Size = new System.Drawing.Size(686, 84);
            this.PNL_Unten.Name = "PNL_Unten";
            // 
            // BTN_1
            // 
            this.BTN_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_1.CornerRadius = 20;
            this.BTN_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_1.Location = new System.Drawing.Point(174, 12);
            this.BTN_1.Name = "BTN_1";
            this.BTN_1.Size = new System.Drawing.Size(160, 60);
            this.BTN_1.TabIndex = 0;
            // 
            // BTN_2
            // 
            this.BTN_2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_2.CornerRadius = 20;
            this.BTN_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_2.Location = new System.Drawing.Point(344, 12);
            this.BTN_2.Name = "BTN_2";
            this.BTN_2.Size = new System.Drawing.Size(160, 60);
            this.BTN_2.TabIndex = 1;
            // 
            // BTN_3
            // 
            this.BTN_3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_3.CornerRadius = 20;
            this.BTN_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_3.Location = new System.Drawing.Point(514, 12);
            this.BTN_3.Name = "BTN_3";
            this.BTN_3.Size = new System.Drawing.Size(160, 60);
            this.BTN_3.TabIndex = 2;
            // 
            // ObmenoMessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(718, 389);
            this.Controls.Add(this.TXT_Meldung);
            this.Controls.Add(this.PNL_Unten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObmenoMessageBox";
            this.Padding = new System.Windows.Forms.Padding(16);
            this.ShowInTaskbar = false;
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox TXT_Meldung;
        private System.Windows.Forms.Panel PNL_Unten;
        private OBMENO_Controls.CustomButton BTN_1;
        private OBMENO_Controls.CustomButton BTN_2;
        private OBMENO_Controls.CustomButton BTN_3;
    }
}
