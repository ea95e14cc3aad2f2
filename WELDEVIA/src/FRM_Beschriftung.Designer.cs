namespace WELDEVIA
{
  partial class FRM_Beschriftung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Beschriftung));
      this.LBL_Kopf = new System.Windows.Forms.Label();
      this.PNL_Unten = new System.Windows.Forms.Panel();
      this.BTN_UNDO = new OBMENO_Controls.CustomButton();
      this.BTN_OK = new OBMENO_Controls.CustomButton();
      this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
      this.PNL_Mitte = new System.Windows.Forms.Panel();
      this.LBL_TXT2 = new System.Windows.Forms.Label();
      this.PIC_2 = new System.Windows.Forms.PictureBox();
      this.LBL_TXT3 = new System.Windows.Forms.Label();
      this.PIC_3 = new System.Windows.Forms.PictureBox();
      this.LBL_TXT1 = new System.Windows.Forms.Label();
      this.PIC_1 = new System.Windows.Forms.PictureBox();
      this.PIC_Bild = new System.Windows.Forms.PictureBox();
      this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
      this.PNL_Unten.SuspendLayout();
      this.PNL_Mitte.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_Bild)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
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
      this.LBL_Kopf.Size = new System.Drawing.Size(630, 50);
      this.LBL_Kopf.TabIndex = 152;
      this.LBL_Kopf.Text = "Beschriftung";
      this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
      this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
      this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
      // 
      // PNL_Unten
      // 
      this.PNL_Unten.Controls.Add(this.BTN_UNDO);
      this.PNL_Unten.Controls.Add(this.BTN_OK);
      this.PNL_Unten.Controls.Add(this.BTN_Zurueck);
      this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.PNL_Unten.Location = new System.Drawing.Point(0, 424);
      this.PNL_Unten.Name = "PNL_Unten";
      this.PNL_Unten.Size = new System.Drawing.Size(630, 100);
      this.PNL_Unten.TabIndex = 155;
      // 
      // BTN_UNDO
      // 
      this.BTN_UNDO.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_UNDO.ActiveBackgroundImage = null;
      this.BTN_UNDO.ActiveImageIndex = -1;
      this.BTN_UNDO.ActiveText = "";
      this.BTN_UNDO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.BTN_UNDO.BackgroundImage = global::WELDEVIA.Properties.Resources.Zurueck;
      this.BTN_UNDO.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_UNDO.BorderColor = System.Drawing.Color.Black;
      this.BTN_UNDO.CornerRadius = 20;
      this.BTN_UNDO.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_UNDO.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_UNDO.DisableImage = true;
      this.BTN_UNDO.Enabled = false;
      this.BTN_UNDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_UNDO.ImageIndex = 1;
      this.BTN_UNDO.Location = new System.Drawing.Point(82, 24);
      this.BTN_UNDO.MarkerColor = System.Drawing.Color.Red;
      this.BTN_UNDO.Name = "BTN_UNDO";
      this.BTN_UNDO.RoundCorners = OBMENO_Controls.Corners.All;
      this.BTN_UNDO.Size = new System.Drawing.Size(64, 64);
      this.BTN_UNDO.TabIndex = 157;
      this.BTN_UNDO.Translate = false;
      this.BTN_UNDO.UseVisualStyleBackColor = true;
      this.BTN_UNDO.Visible = false;
      this.BTN_UNDO.Click += new System.EventHandler(this.BTN_UNDO_Click);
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
      this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_OK.DisableImage = true;
      this.BTN_OK.Enabled = false;
      this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BTN_OK.Location = new System.Drawing.Point(554, 24);
      this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
      this.BTN_OK.Name = "BTN_OK";
      this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.All;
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
      this.BTN_Zurueck.Location = new System.Drawing.Point(12, 24);
      this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
      this.BTN_Zurueck.Name = "BTN_Zurueck";
      this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.All;
      this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
      this.BTN_Zurueck.TabIndex = 155;
      this.BTN_Zurueck.Translate = false;
      this.BTN_Zurueck.UseVisualStyleBackColor = true;
      this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
      // 
      // PNL_Mitte
      // 
      this.PNL_Mitte.Controls.Add(this.LBL_TXT2);
      this.PNL_Mitte.Controls.Add(this.PIC_2);
      this.PNL_Mitte.Controls.Add(this.LBL_TXT3);
      this.PNL_Mitte.Controls.Add(this.PIC_3);
      this.PNL_Mitte.Controls.Add(this.LBL_TXT1);
      this.PNL_Mitte.Controls.Add(this.PIC_1);
      this.PNL_Mitte.Controls.Add(this.PIC_Bild);
      this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
      this.PNL_Mitte.Name = "PNL_Mitte";
      this.PNL_Mitte.Size = new System.Drawing.Size(630, 374);
      this.PNL_Mitte.TabIndex = 156;
      // 
      // LBL_TXT2
      // 
      this.LBL_TXT2.BackColor = System.Drawing.SystemColors.Control;
      this.LBL_TXT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_TXT2.Location = new System.Drawing.Point(350, 118);
      this.LBL_TXT2.Name = "LBL_TXT2";
      this.LBL_TXT2.Size = new System.Drawing.Size(207, 110);
      this.LBL_TXT2.TabIndex = 160;
      this.LBL_TXT2.Text = "Position für die Pfeilspitze auswählen";
      // 
      // PIC_2
      // 
      this.PIC_2.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.PIC_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PIC_2.Location = new System.Drawing.Point(580, 118);
      this.PIC_2.Name = "PIC_2";
      this.PIC_2.Size = new System.Drawing.Size(32, 32);
      this.PIC_2.TabIndex = 159;
      this.PIC_2.TabStop = false;
      // 
      // LBL_TXT3
      // 
      this.LBL_TXT3.BackColor = System.Drawing.SystemColors.Control;
      this.LBL_TXT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_TXT3.Location = new System.Drawing.Point(350, 258);
      this.LBL_TXT3.Name = "LBL_TXT3";
      this.LBL_TXT3.Size = new System.Drawing.Size(207, 110);
      this.LBL_TXT3.TabIndex = 158;
      this.LBL_TXT3.Text = "Position für die Textposition auswählen";
      // 
      // PIC_3
      // 
      this.PIC_3.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.PIC_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PIC_3.Location = new System.Drawing.Point(580, 258);
      this.PIC_3.Name = "PIC_3";
      this.PIC_3.Size = new System.Drawing.Size(32, 32);
      this.PIC_3.TabIndex = 157;
      this.PIC_3.TabStop = false;
      // 
      // LBL_TXT1
      // 
      this.LBL_TXT1.BackColor = System.Drawing.Color.Green;
      this.LBL_TXT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_TXT1.ForeColor = System.Drawing.Color.White;
      this.LBL_TXT1.Location = new System.Drawing.Point(350, 8);
      this.LBL_TXT1.Name = "LBL_TXT1";
      this.LBL_TXT1.Size = new System.Drawing.Size(207, 72);
      this.LBL_TXT1.TabIndex = 156;
      this.LBL_TXT1.Text = "Wählen Sie ein Objekt aus";
      // 
      // PIC_1
      // 
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.PIC_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PIC_1.Location = new System.Drawing.Point(580, 8);
      this.PIC_1.Name = "PIC_1";
      this.PIC_1.Size = new System.Drawing.Size(32, 32);
      this.PIC_1.TabIndex = 155;
      this.PIC_1.TabStop = false;
      // 
      // PIC_Bild
      // 
      this.PIC_Bild.BackgroundImage = global::WELDEVIA.Properties.Resources.Punkt2;
      this.PIC_Bild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PIC_Bild.Location = new System.Drawing.Point(4, 8);
      this.PIC_Bild.Name = "PIC_Bild";
      this.PIC_Bild.Size = new System.Drawing.Size(340, 360);
      this.PIC_Bild.TabIndex = 154;
      this.PIC_Bild.TabStop = false;
      this.PIC_Bild.Visible = false;
      // 
      // PIC_OBMENO_Logo
      // 
      this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
      this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
      this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(568, 0);
      this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
      this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
      this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.PIC_OBMENO_Logo.TabIndex = 153;
      this.PIC_OBMENO_Logo.TabStop = false;
      this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Zurueck_Click);
      // 
      // FRM_Beschriftung
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(630, 524);
      this.ControlBox = false;
      this.Controls.Add(this.PNL_Mitte);
      this.Controls.Add(this.PNL_Unten);
      this.Controls.Add(this.PIC_OBMENO_Logo);
      this.Controls.Add(this.LBL_Kopf);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Name = "FRM_Beschriftung";
      this.ShowIcon = false;
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Beschriftung_FormClosing);
      this.VisibleChanged += new System.EventHandler(this.FRM_Beschriftung_VisibleChanged);
      this.PNL_Unten.ResumeLayout(false);
      this.PNL_Mitte.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.PIC_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_Bild)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
      this.ResumeLayout(false);

    }

        #endregion

    protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
    protected internal System.Windows.Forms.Label LBL_Kopf;
    protected internal System.Windows.Forms.PictureBox PIC_Bild;
    protected internal System.Windows.Forms.Panel PNL_Unten;
    protected internal System.Windows.Forms.Panel PNL_Mitte;
    protected internal System.Windows.Forms.Label LBL_TXT3;
    protected internal System.Windows.Forms.PictureBox PIC_3;
    protected internal System.Windows.Forms.Label LBL_TXT1;
    protected internal System.Windows.Forms.PictureBox PIC_1;
    protected internal OBMENO_Controls.CustomButton BTN_OK;
    protected internal OBMENO_Controls.CustomButton BTN_Zurueck;
    protected internal System.Windows.Forms.Label LBL_TXT2;
    protected internal System.Windows.Forms.PictureBox PIC_2;
    protected internal OBMENO_Controls.CustomButton BTN_UNDO;
  }
}
