namespace DradaRel
{
    partial class FRM_Entwicklung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_Empfaenger = new System.Windows.Forms.Label();
            this.TXT_Empfaenger = new System.Windows.Forms.TextBox();
            this.GRP_Versandweg = new System.Windows.Forms.GroupBox();
            this.RDB_Auto = new System.Windows.Forms.RadioButton();
            this.RDB_smtp = new System.Windows.Forms.RadioButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.GRP_Versandweg.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Empfaenger
            // 
            this.LBL_Empfaenger.AutoSize = true;
            this.LBL_Empfaenger.Location = new System.Drawing.Point(12, 15);
            this.LBL_Empfaenger.Name = "LBL_Empfaenger";
            this.LBL_Empfaenger.Size = new System.Drawing.Size(63, 13);
            this.LBL_Empfaenger.TabIndex = 0;
            this.LBL_Empfaenger.Text = "Empfänger :";
            // 
            // TXT_Empfaenger
            // 
            this.TXT_Empfaenger.Location = new System.Drawing.Point(90, 12);
            this.TXT_Empfaenger.Name = "TXT_Empfaenger";
            this.TXT_Empfaenger.Size = new System.Drawing.Size(262, 20);
            this.TXT_Empfaenger.TabIndex = 1;
            // 
            // GRP_Versandweg
            // 
            this.GRP_Versandweg.Controls.Add(this.RDB_Auto);
            this.GRP_Versandweg.Controls.Add(this.RDB_smtp);
            this.GRP_Versandweg.Location = new System.Drawing.Point(12, 44);
            this.GRP_Versandweg.Name = "GRP_Versandweg";
            this.GRP_Versandweg.Size = new System.Drawing.Size(340, 48);
            this.GRP_Versandweg.TabIndex = 2;
            this.GRP_Versandweg.TabStop = false;
            this.GRP_Versandweg.Text = "Versandweg";
            // 
            // RDB_Auto
            // 
            this.RDB_Auto.AutoSize = true;
            this.RDB_Auto.Checked = true;
            this.RDB_Auto.Location = new System.Drawing.Point(12, 20);
            this.RDB_Auto.Name = "RDB_Auto";
            this.RDB_Auto.Size = new System.Drawing.Size(128, 17);
            this.RDB_Auto.TabIndex = 0;
            this.RDB_Auto.TabStop = true;
            this.RDB_Auto.Text = "Auto (Outlook / SMTP)";
            // 
            // RDB_smtp
            // 
            this.RDB_smtp.AutoSize = true;
            this.RDB_smtp.Location = new System.Drawing.Point(180, 20);
            this.RDB_smtp.Name = "RDB_smtp";
            this.RDB_smtp.Size = new System.Drawing.Size(55, 17);
            this.RDB_smtp.TabIndex = 1;
            this.RDB_smtp.Text = "SMTP";
            // 
            // BTN_OK
            // 
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Location = new System.Drawing.Point(272, 104);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(80, 40);
            this.BTN_OK.TabIndex = 3;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = false;
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.CornerRadius = 20;
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 104);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(80, 40);
            this.BTN_Cancel.TabIndex = 4;
            this.BTN_Cancel.Text = "Abbrechen";
            this.BTN_Cancel.UseVisualStyleBackColor = false;
            // 
            // FRM_Entwicklung
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_Cancel;
            this.ClientSize = new System.Drawing.Size(364, 156);
            this.Controls.Add(this.LBL_Empfaenger);
            this.Controls.Add(this.TXT_Empfaenger);
            this.Controls.Add(this.GRP_Versandweg);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Entwicklung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entwicklung: Log senden";
            this.GRP_Versandweg.ResumeLayout(false);
            this.GRP_Versandweg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LBL_Empfaenger;
        private System.Windows.Forms.TextBox TXT_Empfaenger;
        private System.Windows.Forms.GroupBox GRP_Versandweg;
        private System.Windows.Forms.RadioButton RDB_Auto;
        private System.Windows.Forms.RadioButton RDB_smtp;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Cancel;
    }
}
