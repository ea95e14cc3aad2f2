namespace WELDEVIA
{
    partial class FRM_PALSpeichern
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_PALSpeichern));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.LBL_Medien = new System.Windows.Forms.Label();
            this.LBL_Hinweis = new System.Windows.Forms.Label();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.CHK_Medien = new System.Windows.Forms.CheckBox();
            this.CHK_eigeneDGM = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(380, 50);
            this.LBL_Kopf.TabIndex = 154;
            this.LBL_Kopf.Text = "PointsAndLines speichern";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(318, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 155;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Controls.Add(this.BTN_Zurueck);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 366);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(380, 84);
            this.PNL_Unten.TabIndex = 156;
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(304, 8);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.Bottom_Left | OBMENO_Controls.Corners.Top_Left) 
            | OBMENO_Controls.Corners.Top_Right) 
            | OBMENO_Controls.Corners.Bottom_Right)));
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 156;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Zurueck.ActiveImageIndex = -1;
            this.BTN_Zurueck.ActiveText = "";
            this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 20;
            this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zurueck.DisableImage = true;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.ImageIndex = 1;
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 8);
            this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.Bottom_Left | OBMENO_Controls.Corners.Top_Left) 
            | OBMENO_Controls.Corners.Top_Right) 
            | OBMENO_Controls.Corners.Bottom_Right)));
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 155;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // LBL_Medien
            // 
            this.LBL_Medien.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Medien.Location = new System.Drawing.Point(9, 12);
            this.LBL_Medien.Name = "LBL_Medien";
            this.LBL_Medien.Size = new System.Drawing.Size(360, 82);
            this.LBL_Medien.TabIndex = 160;
            this.LBL_Medien.Text = "Im dem Ordner in dem man die PAL speichert werden die Ordner \"Medien\"/\"EigeneDGM\" " +
    "angelegt und die entsprechenden Dateien abgelegt.";
            this.LBL_Medien.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LBL_Hinweis
            // 
            this.LBL_Hinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hinweis.Location = new System.Drawing.Point(13, 110);
            this.LBL_Hinweis.Name = "LBL_Hinweis";
            this.LBL_Hinweis.Size = new System.Drawing.Size(356, 65);
            this.LBL_Hinweis.TabIndex = 161;
            this.LBL_Hinweis.Text = "DGM1 / DGM2 und Ebenen müssen bei Bedarf manuell kopiert werden.";
            this.LBL_Hinweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.CHK_Medien);
            this.PNL_Mitte.Controls.Add(this.CHK_eigeneDGM);
            this.PNL_Mitte.Controls.Add(this.LBL_Hinweis);
            this.PNL_Mitte.Controls.Add(this.LBL_Medien);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(380, 316);
            this.PNL_Mitte.TabIndex = 162;
            // 
            // CHK_Medien
            // 
            this.CHK_Medien.AutoSize = true;
            this.CHK_Medien.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_Medien.Location = new System.Drawing.Point(78, 260);
            this.CHK_Medien.Name = "CHK_Medien";
            this.CHK_Medien.Size = new System.Drawing.Size(169, 28);
            this.CHK_Medien.TabIndex = 163;
            this.CHK_Medien.Text = "mit Mediendaten";
            this.CHK_Medien.UseVisualStyleBackColor = true;
            // 
            // CHK_eigeneDGM
            // 
            this.CHK_eigeneDGM.AutoSize = true;
            this.CHK_eigeneDGM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_eigeneDGM.Location = new System.Drawing.Point(78, 213);
            this.CHK_eigeneDGM.Name = "CHK_eigeneDGM";
            this.CHK_eigeneDGM.Size = new System.Drawing.Size(185, 28);
            this.CHK_eigeneDGM.TabIndex = 162;
            this.CHK_eigeneDGM.Text = "mit eigenen DGMs";
            this.CHK_eigeneDGM.UseVisualStyleBackColor = true;
            // 
            // FRM_PALSpeichern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 450);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_PALSpeichern";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Mitte.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PNL_Unten;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private System.Windows.Forms.Label LBL_Medien;
        private System.Windows.Forms.Label LBL_Hinweis;
        private System.Windows.Forms.Panel PNL_Mitte;
        private System.Windows.Forms.CheckBox CHK_Medien;
        private System.Windows.Forms.CheckBox CHK_eigeneDGM;
    }
}
