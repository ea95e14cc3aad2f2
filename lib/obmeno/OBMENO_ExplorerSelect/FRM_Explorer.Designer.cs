namespace OBMENO_ExplorerSelect
{
    partial class FRM_Explorer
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
            this.LBL_Pfad = new System.Windows.Forms.Label();
            this.LST_Eintraege = new System.Windows.Forms.ListBox();
            this.TXT_Dateiname = new System.Windows.Forms.TextBox();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_Hoch = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Abbrechen = new OBMENO_Controls.CustomButton();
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
            // LBL_Pfad
            // 
            this.LBL_Pfad.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Pfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.LBL_Pfad.Height = 36;
            this.LBL_Pfad.Name = "LBL_Pfad";
            this.LBL_Pfad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LST_Eintraege
            // 
            this.LST_Eintraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LST_Eintraege.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.LST_Eintraege.IntegralHeight = false;
            this.LST_Eintraege.Name = "LST_Eintraege";
            this.LST_Eintraege.TabIndex = 0;
            this.LST_Eintraege.Click += new System.EventHandler(this.LST_Eintraege_Click);
            // 
            // TXT_Dateiname
            // 
            this.TXT_Dateiname.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TXT_Dateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.TXT_Dateiname.Name = "TXT_Dateiname";
            this.TXT_Dateiname.TabIndex = 1;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Hoch);
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Controls.Add(this.BTN_Abbrechen);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Size = new System.Drawing.Size(790, 84);
            this.PNL_Unten.Name = "PNL_Unten";
            // 
            // BTN_Hoch
            // 
            this.BTN_Hoch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Hoch.CornerRadius = 20;
            this.BTN_Hoch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Hoch.Location = new System.Drawing.Point(12, 12);
            this.BTN_Hoch.Name = "BTN_Hoch";
            this.BTN_Hoch.Size = new System.Drawing.Size(160, 60);
            this.BTN_Hoch.TabIndex = 2;
            this.BTN_Hoch.Text = "▲ ..";
            this.BTN_Hoch.Click += new System.EventHandler(this.BTN_Hoch_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_OK.Location = new System.Drawing.Point(448, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(160, 60);
            this.BTN_OK.TabIndex = 3;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_Abbrechen
            // 
            this.BTN_Abbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_Abbrechen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Abbrechen.CornerRadius = 20;
            this.BTN_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Abbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Abbrechen.Location = new System.Drawing.Point(618, 12);
            this.BTN_Abbrechen.Name = "BTN_Abbrechen";
            this.BTN_Abbrechen.Size = new System.Drawing.Size(160, 60);
            this.BTN_Abbrechen.TabIndex = 4;
            this.BTN_Abbrechen.Text = "X";
            // 
            // FRM_Explorer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Abbrechen;
            this.ClientSize = new System.Drawing.Size(790, 600);
            this.Controls.Add(this.LST_Eintraege);
            this.Controls.Add(this.TXT_Dateiname);
            this.Controls.Add(this.LBL_Pfad);
            this.Controls.Add(this.LBL_Kopf);
            this.Controls.Add(this.PNL_Unten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Explorer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Pfad;
        private System.Windows.Forms.ListBox LST_Eintraege;
        private System.Windows.Forms.TextBox TXT_Dateiname;
        private System.Windows.Forms.Panel PNL_Unten;
        private OBMENO_Controls.CustomButton BTN_Hoch;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Abbrechen;
    }
}
