namespace WELDEVIA
{
    partial class FRM_PunktListe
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_PunktListe));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_Zentrieren = new OBMENO_Controls.CustomButton();
            this.BTN_CollapseExpand = new OBMENO_Controls.CustomButton();
            this.BTN_Einstellungen = new OBMENO_Controls.CustomButton();
            this.BTN_Filter = new OBMENO_Controls.CustomButton();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.IMG = new System.Windows.Forms.ImageList(this.components);
            this.PNL_Liste = new System.Windows.Forms.Panel();
            this.SCB_Vertikal = new System.Windows.Forms.VScrollBar();
            this.SCB_Horizontal = new System.Windows.Forms.HScrollBar();
            this.PIC_CollapseExpand = new System.Windows.Forms.PictureBox();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.PNL_Unten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CollapseExpand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).BeginInit();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(810, 50);
            this.LBL_Kopf.TabIndex = 152;
            this.LBL_Kopf.Text = "Objektliste";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Zentrieren);
            this.PNL_Unten.Controls.Add(this.BTN_CollapseExpand);
            this.PNL_Unten.Controls.Add(this.BTN_Einstellungen);
            this.PNL_Unten.Controls.Add(this.BTN_Filter);
            this.PNL_Unten.Controls.Add(this.BTN_Zurueck);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 475);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(810, 88);
            this.PNL_Unten.TabIndex = 154;
            // 
            // BTN_Zentrieren
            // 
            this.BTN_Zentrieren.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zentrieren.ActiveBackgroundImage = null;
            this.BTN_Zentrieren.ActiveImageIndex = 0;
            this.BTN_Zentrieren.ActiveText = "";
            this.BTN_Zentrieren.BackgroundImage = global::WELDEVIA.Properties.Resources.zentrierenPunkt;
            this.BTN_Zentrieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Zentrieren.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zentrieren.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zentrieren.CornerRadius = 20;
            this.BTN_Zentrieren.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zentrieren.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zentrieren.DisableImage = false;
            this.BTN_Zentrieren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zentrieren.IsToggle = true;
            this.BTN_Zentrieren.Location = new System.Drawing.Point(254, 12);
            this.BTN_Zentrieren.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zentrieren.Name = "BTN_Zentrieren";
            this.BTN_Zentrieren.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Zentrieren.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zentrieren.TabIndex = 159;
            this.BTN_Zentrieren.Translate = false;
            this.BTN_Zentrieren.UseVisualStyleBackColor = true;
            this.BTN_Zentrieren.Click += new System.EventHandler(this.BTN_Zentrieren_Click);
            // 
            // BTN_CollapseExpand
            // 
            this.BTN_CollapseExpand.ActiveBackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_CollapseExpand.ActiveBackgroundImage = null;
            this.BTN_CollapseExpand.ActiveImageIndex = 0;
            this.BTN_CollapseExpand.ActiveText = "";
            this.BTN_CollapseExpand.BackgroundImage = global::WELDEVIA.Properties.Resources.Expand1;
            this.BTN_CollapseExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_CollapseExpand.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_CollapseExpand.BorderColor = System.Drawing.Color.Black;
            this.BTN_CollapseExpand.CornerRadius = 20;
            this.BTN_CollapseExpand.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_CollapseExpand.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_CollapseExpand.DisableImage = true;
            this.BTN_CollapseExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CollapseExpand.IsToggle = true;
            this.BTN_CollapseExpand.Location = new System.Drawing.Point(82, 12);
            this.BTN_CollapseExpand.MarkerColor = System.Drawing.Color.Red;
            this.BTN_CollapseExpand.Name = "BTN_CollapseExpand";
            this.BTN_CollapseExpand.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_CollapseExpand.Size = new System.Drawing.Size(64, 64);
            this.BTN_CollapseExpand.TabIndex = 158;
            this.BTN_CollapseExpand.Translate = false;
            this.BTN_CollapseExpand.UseVisualStyleBackColor = true;
            this.BTN_CollapseExpand.Click += new System.EventHandler(this.BTN_CollapseExpand_Click);
            // 
            // BTN_Einstellungen
            // 
            this.BTN_Einstellungen.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Einstellungen.ActiveBackgroundImage = null;
            this.BTN_Einstellungen.ActiveImageIndex = -1;
            this.BTN_Einstellungen.ActiveText = "";
            this.BTN_Einstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Einstellungen.BackgroundImage = global::WELDEVIA.Properties.Resources.Settings;
            this.BTN_Einstellungen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Einstellungen.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Einstellungen.BorderColor = System.Drawing.Color.Black;
            this.BTN_Einstellungen.CornerRadius = 15;
            this.BTN_Einstellungen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Einstellungen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Einstellungen.DisableImage = true;
            this.BTN_Einstellungen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Einstellungen.Location = new System.Drawing.Point(203, 31);
            this.BTN_Einstellungen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Einstellungen.Name = "BTN_Einstellungen";
            this.BTN_Einstellungen.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Einstellungen.Size = new System.Drawing.Size(45, 45);
            this.BTN_Einstellungen.TabIndex = 157;
            this.BTN_Einstellungen.Translate = false;
            this.BTN_Einstellungen.UseVisualStyleBackColor = true;
            this.BTN_Einstellungen.Visible = false;
            this.BTN_Einstellungen.Click += new System.EventHandler(this.BTN_Einstellungen_Click);
            // 
            // BTN_Filter
            // 
            this.BTN_Filter.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Filter.ActiveBackgroundImage = null;
            this.BTN_Filter.ActiveImageIndex = -1;
            this.BTN_Filter.ActiveText = "";
            this.BTN_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Filter.BackgroundImage = global::WELDEVIA.Properties.Resources.filter_add;
            this.BTN_Filter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Filter.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Filter.BorderColor = System.Drawing.Color.Black;
            this.BTN_Filter.CornerRadius = 15;
            this.BTN_Filter.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Filter.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Filter.DisableImage = true;
            this.BTN_Filter.Enabled = false;
            this.BTN_Filter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Filter.Location = new System.Drawing.Point(152, 31);
            this.BTN_Filter.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Filter.Name = "BTN_Filter";
            this.BTN_Filter.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Filter.Size = new System.Drawing.Size(45, 45);
            this.BTN_Filter.TabIndex = 156;
            this.BTN_Filter.Translate = false;
            this.BTN_Filter.UseVisualStyleBackColor = true;
            this.BTN_Filter.Visible = false;
            this.BTN_Filter.Click += new System.EventHandler(this.BTN_Filter_Click);
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Zurueck.ActiveImageIndex = -1;
            this.BTN_Zurueck.ActiveText = "";
            this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 20;
            this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zurueck.DisableImage = true;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 12);
            this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.Both;
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 154;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.TransparentColor = System.Drawing.Color.Transparent;
            this.IMG.Images.SetKeyName(0, "collapse.png");
            this.IMG.Images.SetKeyName(1, "Expand1.png");
            this.IMG.Images.SetKeyName(2, "Settings.png");
            this.IMG.Images.SetKeyName(3, "rueckpfeil.png");
            this.IMG.Images.SetKeyName(4, "filter_add.png");
            this.IMG.Images.SetKeyName(5, "filter_delete.png");
            // 
            // PNL_Liste
            // 
            this.PNL_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Liste.Location = new System.Drawing.Point(0, 0);
            this.PNL_Liste.Name = "PNL_Liste";
            this.PNL_Liste.Size = new System.Drawing.Size(765, 380);
            this.PNL_Liste.TabIndex = 156;
            // 
            // SCB_Vertikal
            // 
            this.SCB_Vertikal.Dock = System.Windows.Forms.DockStyle.Right;
            this.SCB_Vertikal.Location = new System.Drawing.Point(765, 0);
            this.SCB_Vertikal.Name = "SCB_Vertikal";
            this.SCB_Vertikal.Size = new System.Drawing.Size(45, 425);
            this.SCB_Vertikal.TabIndex = 0;
            this.SCB_Vertikal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SCB_Vertikal_Scroll);
            // 
            // SCB_Horizontal
            // 
            this.SCB_Horizontal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SCB_Horizontal.Location = new System.Drawing.Point(0, 380);
            this.SCB_Horizontal.Name = "SCB_Horizontal";
            this.SCB_Horizontal.Size = new System.Drawing.Size(765, 45);
            this.SCB_Horizontal.TabIndex = 1;
            this.SCB_Horizontal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SCB_Horizontal_Scroll);
            // 
            // PIC_CollapseExpand
            // 
            this.PIC_CollapseExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_CollapseExpand.BackColor = System.Drawing.Color.Black;
            this.PIC_CollapseExpand.BackgroundImage = global::WELDEVIA.Properties.Resources.Full_Size;
            this.PIC_CollapseExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PIC_CollapseExpand.Location = new System.Drawing.Point(679, 0);
            this.PIC_CollapseExpand.Name = "PIC_CollapseExpand";
            this.PIC_CollapseExpand.Size = new System.Drawing.Size(50, 50);
            this.PIC_CollapseExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_CollapseExpand.TabIndex = 158;
            this.PIC_CollapseExpand.TabStop = false;
            this.PIC_CollapseExpand.Click += new System.EventHandler(this.PIC_CollapseExpand_Click);
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(748, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 153;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.PNL_Liste);
            this.PNL_Mitte.Controls.Add(this.SCB_Horizontal);
            this.PNL_Mitte.Controls.Add(this.SCB_Vertikal);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(810, 425);
            this.PNL_Mitte.TabIndex = 159;
            // 
            // FRM_PunktListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(810, 563);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PIC_CollapseExpand);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_PunktListe";
            this.ShowIcon = false;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_PunktListe_FormClosing);
            this.Load += new System.EventHandler(this.FRM_PunktListe_Load);
            this.PNL_Unten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CollapseExpand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.PNL_Mitte.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Panel PNL_Unten;
        private System.Windows.Forms.ImageList IMG;
        private OBMENO_Controls.CustomButton BTN_Filter;
        private System.Windows.Forms.Panel PNL_Liste;
        private System.Windows.Forms.PictureBox PIC_CollapseExpand;
        private System.Windows.Forms.VScrollBar SCB_Vertikal;
        private System.Windows.Forms.HScrollBar SCB_Horizontal;
        private OBMENO_Controls.CustomButton BTN_CollapseExpand;
        private OBMENO_Controls.CustomButton BTN_Einstellungen;
        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private System.Windows.Forms.Panel PNL_Mitte;
        private OBMENO_Controls.CustomButton BTN_Zentrieren;
    }
}
