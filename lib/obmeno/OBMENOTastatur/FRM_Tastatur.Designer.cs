namespace OBMENOTastatur
{
    partial class FRM_Tastatur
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
            this.TXT_Eingabe = new System.Windows.Forms.TextBox();
            this.PNL_Tasten = new System.Windows.Forms.Panel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Abbrechen = new OBMENO_Controls.CustomButton();
            this.SuspendLayout();
            // 
            // TXT_Eingabe
            // 
            this.TXT_Eingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.TXT_Eingabe.Location = new System.Drawing.Point(12, 12);
            this.TXT_Eingabe.Name = "TXT_Eingabe";
            this.TXT_Eingabe.Size = new System.Drawing.Size(760, 38);
            this.TXT_Eingabe.TabIndex = 0;
            // 
            // PNL_Tasten
            // 
            this.PNL_Tasten.Location = new System.Drawing.Point(6, 60);
            this.PNL_Tasten.Name = "PNL_Tasten";
            this.PNL_Tasten.Size = new System.Drawing.Size(780, 356);
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_OK.Location = new System.Drawing.Point(442, 424);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(160, 60);
            this.BTN_OK.TabIndex = 1;
            // 
            // BTN_Abbrechen
            // 
            this.BTN_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Abbrechen.CornerRadius = 20;
            this.BTN_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Abbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Abbrechen.Location = new System.Drawing.Point(612, 424);
            this.BTN_Abbrechen.Name = "BTN_Abbrechen";
            this.BTN_Abbrechen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Abbrechen.TabIndex = 2;
            // 
            // FRM_Tastatur
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Abbrechen;
            this.ClientSize = new System.Drawing.Size(784, 496);
            this.Controls.Add(this.TXT_Eingabe);
            this.Controls.Add(this.PNL_Tasten);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Tastatur";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox TXT_Eingabe;
        private System.Windows.Forms.Panel PNL_Tasten;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Abbrechen;
        private OBMENO_Controls.CustomButton BTN_Umschalt;
    }
}
