namespace WELDEVIA
{
    partial class FRM_Bereinigen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Bereinigen));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Merge_Unten = new System.Windows.Forms.Panel();
            this.LBL_Merge_Zaehler = new System.Windows.Forms.Label();
            this.LBL_Behalten = new System.Windows.Forms.Label();
            this.BTN_AufKarte = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.PNL_Flow = new System.Windows.Forms.Panel();
            this.SCB_2 = new System.Windows.Forms.HScrollBar();
            this.FLOW_Punkte = new System.Windows.Forms.FlowLayoutPanel();
            this.PNL_Beschriftung = new System.Windows.Forms.Panel();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Merge_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.PNL_Flow.SuspendLayout();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(740, 50);
            this.LBL_Kopf.TabIndex = 154;
            this.LBL_Kopf.Text = "identische Punkte: ";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PNL_Merge_Unten
            // 
            this.PNL_Merge_Unten.Controls.Add(this.LBL_Merge_Zaehler);
            this.PNL_Merge_Unten.Controls.Add(this.LBL_Behalten);
            this.PNL_Merge_Unten.Controls.Add(this.BTN_AufKarte);
            this.PNL_Merge_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Merge_Unten.Controls.Add(this.BTN_Cancel);
            this.PNL_Merge_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Merge_Unten.Location = new System.Drawing.Point(0, 651);
            this.PNL_Merge_Unten.Name = "PNL_Merge_Unten";
            this.PNL_Merge_Unten.Size = new System.Drawing.Size(740, 89);
            this.PNL_Merge_Unten.TabIndex = 160;
            // 
            // LBL_Merge_Zaehler
            // 
            this.LBL_Merge_Zaehler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Merge_Zaehler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_Merge_Zaehler.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Merge_Zaehler.Location = new System.Drawing.Point(589, 24);
            this.LBL_Merge_Zaehler.Name = "LBL_Merge_Zaehler";
            this.LBL_Merge_Zaehler.Size = new System.Drawing.Size(69, 40);
            this.LBL_Merge_Zaehler.TabIndex = 167;
            this.LBL_Merge_Zaehler.Text = "99 / 99";
            this.LBL_Merge_Zaehler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBL_Behalten
            // 
            this.LBL_Behalten.BackColor = System.Drawing.Color.Green;
            this.LBL_Behalten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Behalten.ForeColor = System.Drawing.Color.White;
            this.LBL_Behalten.Location = new System.Drawing.Point(127, 16);
            this.LBL_Behalten.Name = "LBL_Behalten";
            this.LBL_Behalten.Size = new System.Drawing.Size(342, 56);
            this.LBL_Behalten.TabIndex = 166;
            this.LBL_Behalten.Text = "Wählen Sie einen odere mehrere Punkte, die Sie übernommen wollen.";
            this.LBL_Behalten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_AufKarte
            // 
            this.BTN_AufKarte.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_AufKarte.ActiveBackgroundImage = null;
            this.BTN_AufKarte.ActiveImageIndex = -1;
            this.BTN_AufKarte.ActiveText = "";
            this.BTN_AufKarte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_AufKarte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_AufKarte.BackgroundImage = global::WELDEVIA.Properties.Resources.zentrierenPunkt;
            this.BTN_AufKarte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_AufKarte.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_AufKarte.BorderColor = System.Drawing.Color.Black;
            this.BTN_AufKarte.CornerRadius = 20;
            this.BTN_AufKarte.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_AufKarte.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_AufKarte.DisableImage = true;
            this.BTN_AufKarte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_AufKarte.Location = new System.Drawing.Point(519, 13);
            this.BTN_AufKarte.MarkerColor = System.Drawing.Color.Red;
            this.BTN_AufKarte.Name = "BTN_AufKarte";
            this.BTN_AufKarte.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_AufKarte.Size = new System.Drawing.Size(64, 64);
            this.BTN_AufKarte.TabIndex = 14;
            this.BTN_AufKarte.Translate = false;
            this.BTN_AufKarte.UseVisualStyleBackColor = false;
            this.BTN_AufKarte.Click += new System.EventHandler(this.BTN_AufKarte_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Location = new System.Drawing.Point(664, 13);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 13;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = false;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ActiveBackColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Cancel.ActiveBackgroundImage = null;
            this.BTN_Cancel.ActiveImageIndex = -1;
            this.BTN_Cancel.ActiveText = "";
            this.BTN_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Cancel.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Cancel.BlinkColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.BTN_Cancel.BorderColor = System.Drawing.Color.Black;
            this.BTN_Cancel.CornerRadius = 20;
            this.BTN_Cancel.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Cancel.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Cancel.DisableImage = true;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 13);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 10;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = false;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.PNL_Flow);
            this.PNL_Mitte.Controls.Add(this.PNL_Beschriftung);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 50);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(740, 601);
            this.PNL_Mitte.TabIndex = 161;
            // 
            // PNL_Flow
            // 
            this.PNL_Flow.Controls.Add(this.SCB_2);
            this.PNL_Flow.Controls.Add(this.FLOW_Punkte);
            this.PNL_Flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Flow.Location = new System.Drawing.Point(180, 0);
            this.PNL_Flow.Name = "PNL_Flow";
            this.PNL_Flow.Size = new System.Drawing.Size(560, 601);
            this.PNL_Flow.TabIndex = 2;
            // 
            // SCB_2
            // 
            this.SCB_2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SCB_2.Location = new System.Drawing.Point(0, 556);
            this.SCB_2.Name = "SCB_2";
            this.SCB_2.Size = new System.Drawing.Size(560, 45);
            this.SCB_2.TabIndex = 0;
            this.SCB_2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SCB_2_Scroll);
            // 
            // FLOW_Punkte
            // 
            this.FLOW_Punkte.AutoSize = true;
            this.FLOW_Punkte.Location = new System.Drawing.Point(0, 0);
            this.FLOW_Punkte.Name = "FLOW_Punkte";
            this.FLOW_Punkte.Size = new System.Drawing.Size(558, 553);
            this.FLOW_Punkte.TabIndex = 0;
            // 
            // PNL_Beschriftung
            // 
            this.PNL_Beschriftung.Dock = System.Windows.Forms.DockStyle.Left;
            this.PNL_Beschriftung.Location = new System.Drawing.Point(0, 0);
            this.PNL_Beschriftung.Name = "PNL_Beschriftung";
            this.PNL_Beschriftung.Size = new System.Drawing.Size(180, 601);
            this.PNL_Beschriftung.TabIndex = 1;
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(690, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 155;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Visible = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // FRM_Bereinigen
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 740);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Merge_Unten);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRM_Bereinigen";
            this.ShowIcon = false;
            this.TopMost = true;
            this.PNL_Merge_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Flow.ResumeLayout(false);
            this.PNL_Flow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);

        }

        protected internal System.Windows.Forms.PictureBox PIC_OBMENO_Logo;
        protected internal System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Panel PNL_Merge_Unten;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Cancel;
        private System.Windows.Forms.Panel PNL_Mitte;
        private System.Windows.Forms.FlowLayoutPanel FLOW_Punkte;
        private OBMENO_Controls.CustomButton BTN_AufKarte;
        private System.Windows.Forms.Panel PNL_Flow;
        private System.Windows.Forms.Panel PNL_Beschriftung;
        protected internal System.Windows.Forms.Label LBL_Behalten;
        private System.Windows.Forms.Label LBL_Merge_Zaehler;
        private System.Windows.Forms.HScrollBar SCB_2;
    }
}
