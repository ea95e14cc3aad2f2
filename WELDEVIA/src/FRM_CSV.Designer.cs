namespace WELDEVIA
{
    partial class FRM_CSV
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_CSV));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.CHK_Punkte = new System.Windows.Forms.CheckBox();
            this.CHK_Linien = new System.Windows.Forms.CheckBox();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.PNL_Auswahl = new System.Windows.Forms.Panel();
            this.LBL_Ueberschrift = new System.Windows.Forms.Label();
            this.LST_Daten = new System.Windows.Forms.ListBox();
            this.PNL_Liste = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PNL_MItte = new System.Windows.Forms.Panel();
            this.PNL_Leer = new System.Windows.Forms.Panel();
            this.LBL_Leer = new System.Windows.Forms.Label();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
            this.PNL_Auswahl.SuspendLayout();
            this.PNL_Liste.SuspendLayout();
            this.PNL_MItte.SuspendLayout();
            this.PNL_Leer.SuspendLayout();
            this.PNL_Unten.SuspendLayout();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(502, 50);
            this.LBL_Kopf.TabIndex = 160;
            this.LBL_Kopf.Text = "CSV speichern";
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
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(448, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 161;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.PIC_OBMENO_Logo_Click);
            // 
            // CHK_Punkte
            // 
            this.CHK_Punkte.AutoSize = true;
            this.CHK_Punkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_Punkte.Location = new System.Drawing.Point(0, 0);
            this.CHK_Punkte.Name = "CHK_Punkte";
            this.CHK_Punkte.Size = new System.Drawing.Size(118, 35);
            this.CHK_Punkte.TabIndex = 168;
            this.CHK_Punkte.Text = "Punkte";
            this.CHK_Punkte.UseVisualStyleBackColor = true;
            this.CHK_Punkte.CheckedChanged += new System.EventHandler(this.CHK_Alle_CheckedChanged);
            // 
            // CHK_Linien
            // 
            this.CHK_Linien.AutoSize = true;
            this.CHK_Linien.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_Linien.Location = new System.Drawing.Point(0, 41);
            this.CHK_Linien.Name = "CHK_Linien";
            this.CHK_Linien.Size = new System.Drawing.Size(105, 35);
            this.CHK_Linien.TabIndex = 169;
            this.CHK_Linien.Text = "Linien";
            this.CHK_Linien.UseVisualStyleBackColor = true;
            this.CHK_Linien.CheckedChanged += new System.EventHandler(this.CHK_Alle_CheckedChanged);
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
            this.BTN_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Cancel.ImageIndex = 2;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 6);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = ((OBMENO_Controls.Corners)(((OBMENO_Controls.Corners.Top | OBMENO_Controls.Corners.Left)
                        | OBMENO_Controls.Corners.Bottom)));
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 171;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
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
            this.BTN_OK.Enabled = false;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.ImageIndex = 2;
            this.BTN_OK.Location = new System.Drawing.Point(426, 6);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = ((OBMENO_Controls.Corners)(((OBMENO_Controls.Corners.Top | OBMENO_Controls.Corners.Right)
                        | OBMENO_Controls.Corners.Bottom)));
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 172;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // PNL_Auswahl
            // 
            this.PNL_Auswahl.Controls.Add(this.CHK_Linien);
            this.PNL_Auswahl.Controls.Add(this.CHK_Punkte);
            this.PNL_Auswahl.Location = new System.Drawing.Point(130, 16);
            this.PNL_Auswahl.Name = "PNL_Auswahl";
            this.PNL_Auswahl.Size = new System.Drawing.Size(250, 240);
            this.PNL_Auswahl.TabIndex = 173;
            this.PNL_Auswahl.Visible = false;
            this.PNL_Auswahl.VisibleChanged += new System.EventHandler(this.PNL_Auswahl_VisibleChanged);
            // 
            // LBL_Ueberschrift
            // 
            this.LBL_Ueberschrift.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Ueberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ueberschrift.Location = new System.Drawing.Point(12, 4);
            this.LBL_Ueberschrift.Name = "LBL_Ueberschrift";
            this.LBL_Ueberschrift.Size = new System.Drawing.Size(474, 23);
            this.LBL_Ueberschrift.TabIndex = 175;
            this.LBL_Ueberschrift.Text = "geladene PAL auswählen";
            this.LBL_Ueberschrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LST_Daten
            // 
            this.LST_Daten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LST_Daten.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LST_Daten.FormattingEnabled = true;
            this.LST_Daten.ItemHeight = 29;
            this.LST_Daten.Location = new System.Drawing.Point(6, 33);
            this.LST_Daten.Name = "LST_Daten";
            this.LST_Daten.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.LST_Daten.Size = new System.Drawing.Size(490, 294);
            this.LST_Daten.TabIndex = 174;
            this.LST_Daten.SelectedIndexChanged += new System.EventHandler(this.LST_Daten_SelectedIndexChanged);
            // 
            // PNL_Liste
            // 
            this.PNL_Liste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNL_Liste.BackColor = System.Drawing.SystemColors.Control;
            this.PNL_Liste.Controls.Add(this.LBL_Ueberschrift);
            this.PNL_Liste.Controls.Add(this.LST_Daten);
            this.PNL_Liste.Location = new System.Drawing.Point(0, 0);
            this.PNL_Liste.Name = "PNL_Liste";
            this.PNL_Liste.Size = new System.Drawing.Size(502, 414);
            this.PNL_Liste.TabIndex = 176;
            // 
            // PNL_MItte
            // 
            this.PNL_MItte.Controls.Add(this.PNL_Auswahl);
            this.PNL_MItte.Controls.Add(this.PNL_Leer);
            this.PNL_MItte.Controls.Add(this.PNL_Liste);
            this.PNL_MItte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MItte.Location = new System.Drawing.Point(0, 50);
            this.PNL_MItte.Name = "PNL_MItte";
            this.PNL_MItte.Size = new System.Drawing.Size(502, 498);
            this.PNL_MItte.TabIndex = 177;
            // 
            // PNL_Leer
            // 
            this.PNL_Leer.Controls.Add(this.LBL_Leer);
            this.PNL_Leer.Location = new System.Drawing.Point(82, 104);
            this.PNL_Leer.Name = "PNL_Leer";
            this.PNL_Leer.Size = new System.Drawing.Size(350, 100);
            this.PNL_Leer.TabIndex = 177;
            this.PNL_Leer.Visible = false;
            // 
            // LBL_Leer
            // 
            this.LBL_Leer.AutoSize = true;
            this.LBL_Leer.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Leer.Location = new System.Drawing.Point(68, 32);
            this.LBL_Leer.Name = "LBL_Leer";
            this.LBL_Leer.Size = new System.Drawing.Size(207, 31);
            this.LBL_Leer.TabIndex = 0;
            this.LBL_Leer.Text = "nicht vorhanden";
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.BackColor = System.Drawing.SystemColors.Control;
            this.PNL_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Unten.Controls.Add(this.BTN_Cancel);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 466);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(502, 82);
            this.PNL_Unten.TabIndex = 178;
            // 
            // FRM_CSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 548);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PNL_MItte);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_CSV";
            this.ShowIcon = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.PNL_Auswahl.ResumeLayout(false);
            this.PNL_Auswahl.PerformLayout();
            this.PNL_Liste.ResumeLayout(false);
            this.PNL_MItte.ResumeLayout(false);
            this.PNL_Leer.ResumeLayout(false);
            this.PNL_Leer.PerformLayout();
            this.PNL_Unten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal System.Windows.Forms.Label LBL_Kopf;
        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        private System.Windows.Forms.CheckBox CHK_Punkte;
        private System.Windows.Forms.CheckBox CHK_Linien;
        protected internal OBMENO_Controls.CustomButton BTN_Cancel;
        protected internal OBMENO_Controls.CustomButton BTN_OK;
        private System.Windows.Forms.Panel PNL_Auswahl;
        private System.Windows.Forms.Label LBL_Ueberschrift;
        private System.Windows.Forms.ListBox LST_Daten;
        private System.Windows.Forms.Panel PNL_Liste;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel PNL_MItte;
        private System.Windows.Forms.Panel PNL_Unten;
        private System.Windows.Forms.Panel PNL_Leer;
        private System.Windows.Forms.Label LBL_Leer;
    }
}
