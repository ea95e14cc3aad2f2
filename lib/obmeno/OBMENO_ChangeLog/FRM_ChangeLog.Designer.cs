namespace OBMENO_ChangeLog
{
    partial class FRM_ChangeLog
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
            this.TXT_Inhalt = new System.Windows.Forms.TextBox();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.PNL_Unten.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.LBL_Kopf.Height = 48;
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Inhalt
            // 
            this.TXT_Inhalt.BackColor = System.Drawing.Color.White;
            this.TXT_Inhalt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TXT_Inhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXT_Inhalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.TXT_Inhalt.Multiline = true;
            this.TXT_Inhalt.Name = "TXT_Inhalt";
            this.TXT_Inhalt.ReadOnly = true;
            this.TXT_Inhalt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Inhalt.TabStop = false;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Size = new System.Drawing.Size(550, 84);
            this.PNL_Unten.Name = "PNL_Unten";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_OK.Location = new System.Drawing.Point(378, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(160, 60);
            this.BTN_OK.TabIndex = 0;
            this.BTN_OK.Text = "OK";
            // 
            // FRM_ChangeLog
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_OK;
            this.ClientSize = new System.Drawing.Size(550, 360);
            this.Controls.Add(this.TXT_Inhalt);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.PNL_Unten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_ChangeLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangeLog";
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.TextBox TXT_Inhalt;
        private System.Windows.Forms.Panel PNL_Unten;
        private OBMENO_Controls.CustomButton BTN_OK;
    }
}
