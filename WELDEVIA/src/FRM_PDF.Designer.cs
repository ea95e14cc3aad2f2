using System;
namespace WELDEVIA
{
    partial class FRM_PDF
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">Ist true, wenn verwaltete Ressourcen gelöscht werden sollen, sonst false.</param>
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
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden .
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_PDF));
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.BTN_Protokoll = new OBMENO_Controls.CustomButton();
            this.BTN_Plan = new OBMENO_Controls.CustomButton();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.CHK_nur_sichtbares = new System.Windows.Forms.CheckBox();
            this.PNL_Protokoll = new System.Windows.Forms.Panel();
            this.CHK_Linie = new System.Windows.Forms.CheckBox();
            this.CHK_Punkte = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.PNL_Protokoll.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.PNL_Unten.SuspendLayout();
            this.SuspendLayout();
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(209, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 159;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(267, 50);
            this.LBL_Kopf.TabIndex = 158;
            this.LBL_Kopf.Text = "PDF speichern";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // BTN_Protokoll
            // 
            this.BTN_Protokoll.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Protokoll.ActiveBackgroundImage = null;
            this.BTN_Protokoll.ActiveImageIndex = -1;
            this.BTN_Protokoll.ActiveText = "";
            this.BTN_Protokoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Protokoll.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Protokoll.BorderColor = System.Drawing.Color.Black;
            this.BTN_Protokoll.CornerRadius = 20;
            this.BTN_Protokoll.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Protokoll.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Protokoll.DisableImage = true;
            this.BTN_Protokoll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Protokoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Protokoll.ImageIndex = 2;
            this.BTN_Protokoll.Location = new System.Drawing.Point(41, 10);
            this.BTN_Protokoll.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Protokoll.Name = "BTN_Protokoll";
            this.BTN_Protokoll.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Protokoll.Size = new System.Drawing.Size(197, 64);
            this.BTN_Protokoll.TabIndex = 162;
            this.BTN_Protokoll.Text = "Protokoll";
            this.BTN_Protokoll.Translate = false;
            this.BTN_Protokoll.UseVisualStyleBackColor = true;
            this.BTN_Protokoll.Click += new System.EventHandler(this.BTN_Protokoll_Click);
            // 
            // BTN_Plan
            // 
            this.BTN_Plan.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Plan.ActiveBackgroundImage = null;
            this.BTN_Plan.ActiveImageIndex = -1;
            this.BTN_Plan.ActiveText = "";
            this.BTN_Plan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Plan.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Plan.BorderColor = System.Drawing.Color.Black;
            this.BTN_Plan.CornerRadius = 20;
            this.BTN_Plan.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Plan.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Plan.DisableImage = true;
            this.BTN_Plan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Plan.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Plan.ImageIndex = 2;
            this.BTN_Plan.Location = new System.Drawing.Point(41, 91);
            this.BTN_Plan.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Plan.Name = "BTN_Plan";
            this.BTN_Plan.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Plan.Size = new System.Drawing.Size(197, 64);
            this.BTN_Plan.TabIndex = 163;
            this.BTN_Plan.Text = "Plan";
            this.BTN_Plan.Translate = false;
            this.BTN_Plan.UseVisualStyleBackColor = true;
            this.BTN_Plan.Click += new System.EventHandler(this.BTN_Plan_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.ActiveBackgroundImage = null;
            this.BTN_Cancel.ActiveImageIndex = -1;
            this.BTN_Cancel.ActiveText = "";
            this.BTN_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Cancel.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Cancel.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.BorderColor = System.Drawing.Color.Black;
            this.BTN_Cancel.CornerRadius = 20;
            this.BTN_Cancel.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Cancel.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Cancel.DisableImage = true;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_Cancel.ImageIndex = 2;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 10);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 164;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // CHK_nur_sichtbares
            // 
            this.CHK_nur_sichtbares.AutoSize = true;
            this.CHK_nur_sichtbares.Enabled = false;
            this.CHK_nur_sichtbares.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.CHK_nur_sichtbares.Location = new System.Drawing.Point(59, 161);
            this.CHK_nur_sichtbares.Name = "CHK_nur_sichtbares";
            this.CHK_nur_sichtbares.Size = new System.Drawing.Size(147, 28);
            this.CHK_nur_sichtbares.TabIndex = 167;
            this.CHK_nur_sichtbares.Text = "nur sichtbares";
            this.CHK_nur_sichtbares.UseVisualStyleBackColor = true;
            // 
            // PNL_Protokoll
            // 
            this.PNL_Protokoll.Controls.Add(this.CHK_Linie);
            this.PNL_Protokoll.Controls.Add(this.CHK_Punkte);
            this.PNL_Protokoll.Location = new System.Drawing.Point(3, 0);
            this.PNL_Protokoll.Name = "PNL_Protokoll";
            this.PNL_Protokoll.Size = new System.Drawing.Size(269, 193);
            this.PNL_Protokoll.TabIndex = 168;
            this.PNL_Protokoll.Visible = false;
            // 
            // CHK_Linie
            // 
            this.CHK_Linie.AutoSize = true;
            this.CHK_Linie.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.CHK_Linie.Location = new System.Drawing.Point(43, 37);
            this.CHK_Linie.Name = "CHK_Linie";
            this.CHK_Linie.Size = new System.Drawing.Size(80, 28);
            this.CHK_Linie.TabIndex = 6;
            this.CHK_Linie.Text = "Linien";
            this.CHK_Linie.UseVisualStyleBackColor = true;
            // 
            // CHK_Punkte
            // 
            this.CHK_Punkte.AutoSize = true;
            this.CHK_Punkte.Checked = true;
            this.CHK_Punkte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHK_Punkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.CHK_Punkte.Location = new System.Drawing.Point(43, 3);
            this.CHK_Punkte.Name = "CHK_Punkte";
            this.CHK_Punkte.Size = new System.Drawing.Size(87, 28);
            this.CHK_Punkte.TabIndex = 5;
            this.CHK_Punkte.Text = "Punkte";
            this.CHK_Punkte.UseVisualStyleBackColor = true;
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.BTN_OK.ImageIndex = 2;
            this.BTN_OK.Location = new System.Drawing.Point(191, 10);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 169;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Visible = false;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.PNL_Protokoll);
            this.PNL_Mitte.Controls.Add(this.CHK_nur_sichtbares);
            this.PNL_Mitte.Controls.Add(this.BTN_Plan);
            this.PNL_Mitte.Controls.Add(this.BTN_Protokoll);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(267, 198);
            this.PNL_Mitte.TabIndex = 170;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Controls.Add(this.BTN_Cancel);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 248);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(267, 86);
            this.PNL_Unten.TabIndex = 171;
            // 
            // FRM_PDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 334);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_PDF";
            this.ShowIcon = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.PNL_Protokoll.ResumeLayout(false);
            this.PNL_Protokoll.PerformLayout();
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Mitte.PerformLayout();
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected internal OBMENO_Controls.CustomButton BTN_Protokoll;
        protected internal OBMENO_Controls.CustomButton BTN_Plan;
        protected internal OBMENO_Controls.CustomButton BTN_Cancel;
        private System.Windows.Forms.CheckBox CHK_nur_sichtbares;
        private System.Windows.Forms.Panel PNL_Protokoll;
        private System.Windows.Forms.ToolTip toolTip1;
        protected internal OBMENO_Controls.CustomButton BTN_OK;
        private System.Windows.Forms.Panel PNL_Mitte;
        private System.Windows.Forms.Panel PNL_Unten;
        private System.Windows.Forms.CheckBox CHK_Linie;
        private System.Windows.Forms.CheckBox CHK_Punkte;
    }
}
