namespace RenvaLio
{
    partial class FRM_LinieSpeichern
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_LinieSpeichern));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PIC_Kugel = new System.Windows.Forms.PictureBox();
            this.LBL_Name = new System.Windows.Forms.Label();
            this.LBL_Rechts = new System.Windows.Forms.Label();
            this.LBL_Hoch = new System.Windows.Forms.Label();
            this.LBL_Hoehe = new System.Windows.Forms.Label();
            this.LBL_Layer = new System.Windows.Forms.Label();
            this.PNL_Oben = new System.Windows.Forms.Panel();
            this.PNL_Unten = new System.Windows.Forms.Panel();
            this.BTN_Schliessen = new OBMENO_Controls.CustomButton();
            this.BTN_Speichern = new OBMENO_Controls.CustomButton();
            this.PNL_MitteLinks = new System.Windows.Forms.Panel();
            this.LST_Punkte = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Kugel)).BeginInit();
            this.PNL_Oben.SuspendLayout();
            this.PNL_Unten.SuspendLayout();
            this.PNL_MitteLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // LBL_Kopf
            // 
            this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
            this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
            this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
            this.LBL_Kopf.Name = "LBL_Kopf";
            this.LBL_Kopf.Size = new System.Drawing.Size(863, 33);
            this.LBL_Kopf.TabIndex = 36;
            this.LBL_Kopf.Text = "Linie als Punkte speichern";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PIC_Kugel
            // 
            this.PIC_Kugel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_Kugel.BackColor = System.Drawing.Color.Black;
            this.PIC_Kugel.Image = ((System.Drawing.Image)(resources.GetObject("PIC_Kugel.Image")));
            this.PIC_Kugel.Location = new System.Drawing.Point(818, 0);
            this.PIC_Kugel.Name = "PIC_Kugel";
            this.PIC_Kugel.Size = new System.Drawing.Size(33, 33);
            this.PIC_Kugel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_Kugel.TabIndex = 37;
            this.PIC_Kugel.TabStop = false;
            this.PIC_Kugel.Click += new System.EventHandler(this.BTN_Schliessen_Click);
            // 
            // LBL_Name
            // 
            this.LBL_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Name.Location = new System.Drawing.Point(0, 0);
            this.LBL_Name.Name = "LBL_Name";
            this.LBL_Name.Size = new System.Drawing.Size(100, 20);
            this.LBL_Name.TabIndex = 38;
            this.LBL_Name.Text = "Name";
            // 
            // LBL_Rechts
            // 
            this.LBL_Rechts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Rechts.Location = new System.Drawing.Point(100, 0);
            this.LBL_Rechts.Name = "LBL_Rechts";
            this.LBL_Rechts.Size = new System.Drawing.Size(100, 20);
            this.LBL_Rechts.TabIndex = 39;
            this.LBL_Rechts.Text = "Rechts";
            // 
            // LBL_Hoch
            // 
            this.LBL_Hoch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hoch.Location = new System.Drawing.Point(222, 0);
            this.LBL_Hoch.Name = "LBL_Hoch";
            this.LBL_Hoch.Size = new System.Drawing.Size(100, 20);
            this.LBL_Hoch.TabIndex = 40;
            this.LBL_Hoch.Text = "Hoch";
            // 
            // LBL_Hoehe
            // 
            this.LBL_Hoehe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hoehe.Location = new System.Drawing.Point(328, 0);
            this.LBL_Hoehe.Name = "LBL_Hoehe";
            this.LBL_Hoehe.Size = new System.Drawing.Size(100, 20);
            this.LBL_Hoehe.TabIndex = 41;
            this.LBL_Hoehe.Text = "Höhe";
            // 
            // LBL_Layer
            // 
            this.LBL_Layer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Layer.Location = new System.Drawing.Point(434, 0);
            this.LBL_Layer.Name = "LBL_Layer";
            this.LBL_Layer.Size = new System.Drawing.Size(100, 20);
            this.LBL_Layer.TabIndex = 42;
            this.LBL_Layer.Text = "Layer";
            // 
            // PNL_Oben
            // 
            this.PNL_Oben.Controls.Add(this.LBL_Layer);
            this.PNL_Oben.Controls.Add(this.LBL_Hoehe);
            this.PNL_Oben.Controls.Add(this.LBL_Name);
            this.PNL_Oben.Controls.Add(this.LBL_Hoch);
            this.PNL_Oben.Controls.Add(this.LBL_Rechts);
            this.PNL_Oben.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Oben.Location = new System.Drawing.Point(0, 33);
            this.PNL_Oben.Name = "PNL_Oben";
            this.PNL_Oben.Size = new System.Drawing.Size(863, 22);
            this.PNL_Oben.TabIndex = 152;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Schliessen);
            this.PNL_Unten.Controls.Add(this.BTN_Speichern);
            this.PNL_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Unten.Location = new System.Drawing.Point(0, 533);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new System.Drawing.Size(863, 100);
            this.PNL_Unten.TabIndex = 153;
            // 
            // BTN_Schliessen
            // 
            this.BTN_Schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Schliessen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Schliessen.CornerRadius = 20;
            this.BTN_Schliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Schliessen.Location = new System.Drawing.Point(12, 24);
            this.BTN_Schliessen.Name = "BTN_Schliessen";
            this.BTN_Schliessen.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Schliessen.Size = new System.Drawing.Size(188, 64);
            this.BTN_Schliessen.TabIndex = 4;
            this.BTN_Schliessen.Text = "Schliessen";
            this.BTN_Schliessen.Click += new System.EventHandler(this.BTN_Schliessen_Click);
            // 
            // BTN_Speichern
            // 
            this.BTN_Speichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Speichern.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Speichern.CornerRadius = 20;
            this.BTN_Speichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Speichern.Location = new System.Drawing.Point(663, 24);
            this.BTN_Speichern.Name = "BTN_Speichern";
            this.BTN_Speichern.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
            this.BTN_Speichern.Size = new System.Drawing.Size(188, 64);
            this.BTN_Speichern.TabIndex = 3;
            this.BTN_Speichern.Text = "Speichern";
            this.BTN_Speichern.Click += new System.EventHandler(this.BTN_Speichern_Click);
            // 
            // PNL_MitteLinks
            // 
            this.PNL_MitteLinks.Controls.Add(this.LST_Punkte);
            this.PNL_MitteLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MitteLinks.Location = new System.Drawing.Point(0, 55);
            this.PNL_MitteLinks.Name = "PNL_MitteLinks";
            this.PNL_MitteLinks.Size = new System.Drawing.Size(863, 478);
            this.PNL_MitteLinks.TabIndex = 155;
            // 
            // LST_Punkte
            // 
            this.LST_Punkte.BackColor = System.Drawing.SystemColors.Control;
            this.LST_Punkte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LST_Punkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LST_Punkte.FormattingEnabled = true;
            this.LST_Punkte.ItemHeight = 20;
            this.LST_Punkte.Location = new System.Drawing.Point(0, 0);
            this.LST_Punkte.Name = "LST_Punkte";
            this.LST_Punkte.Size = new System.Drawing.Size(863, 478);
            this.LST_Punkte.TabIndex = 142;
            // 
            // FRM_LinieSpeichern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 633);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_MitteLinks);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PNL_Oben);
            this.Controls.Add(this.PIC_Kugel);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_LinieSpeichern";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Kugel)).EndInit();
            this.PNL_Oben.ResumeLayout(false);
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_MitteLinks.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox PIC_Kugel;
        private System.Windows.Forms.Label LBL_Kopf;
        private System.Windows.Forms.Label LBL_Name;
        private System.Windows.Forms.Label LBL_Rechts;
        private System.Windows.Forms.Label LBL_Hoch;
        private System.Windows.Forms.Label LBL_Hoehe;
        private System.Windows.Forms.Label LBL_Layer;
        private System.Windows.Forms.Panel PNL_Oben;
        private System.Windows.Forms.Panel PNL_Unten;
        private System.Windows.Forms.Panel PNL_MitteLinks;
        private System.Windows.Forms.ListBox LST_Punkte;
        private OBMENO_Controls.CustomButton BTN_Schliessen;
        private OBMENO_Controls.CustomButton BTN_Speichern;
    }
}
