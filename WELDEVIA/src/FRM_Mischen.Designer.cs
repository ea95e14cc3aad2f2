using System;
using System.Windows.Forms;

using OBMENO_Controls;

namespace WELDEVIA
{
    partial class FRM_Mischen : Form
    {
#pragma warning disable IDE0044 // Modifizierer "readonly" hinzufügen

        protected internal PictureBox PIC_OBMENO_Logo;
        protected internal Label LBL_Kopf;

        Panel PNL_Oben;
        Panel  PNL_Merge_Unten;
        Panel  PNL_UntenAusblenden;
        CustomButton BTN_Zurueck;
        CustomButton BTN_Vor;
        Label  LBL_Merge_Zaehler;
        CustomButton BTN_AufKarte;
        CustomButton BTN_OK;
        CustomButton BTN_Cancel;


        Panel PNL_Mitte;
        Panel  PNL_Flow;
        FlowLayoutPanel FLOW_Punkte;
        HScrollBar SCB_1;
        Label LBL_Datum;
        Panel PNL_Ergebnis;
        Panel PNL_Beschriftung;


        Label  LBL_Ergebnis;

        Label LBL_Attribute;
        Label LBL_Messwerte;

#pragma warning restore IDE0044 // Modifizierer "readonly" hinzufügen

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Mischen));
            this.LBL_Kopf = new System.Windows.Forms.Label();
            this.PNL_Oben = new System.Windows.Forms.Panel();
            this.LBL_Attribute = new System.Windows.Forms.Label();
            this.LBL_Messwerte = new System.Windows.Forms.Label();
            this.LBL_Ergebnis = new System.Windows.Forms.Label();
            this.PNL_Merge_Unten = new System.Windows.Forms.Panel();
            this.PNL_UntenAusblenden = new System.Windows.Forms.Panel();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.BTN_Vor = new OBMENO_Controls.CustomButton();
            this.LBL_Merge_Zaehler = new System.Windows.Forms.Label();
            this.BTN_AufKarte = new OBMENO_Controls.CustomButton();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Cancel = new OBMENO_Controls.CustomButton();
            this.PNL_Mitte = new System.Windows.Forms.Panel();
            this.PNL_Flow = new System.Windows.Forms.Panel();
            this.SCB_1 = new System.Windows.Forms.HScrollBar();
            this.FLOW_Punkte = new System.Windows.Forms.FlowLayoutPanel();
            this.LBL_Datum = new System.Windows.Forms.Label();
            this.PNL_Ergebnis = new System.Windows.Forms.Panel();
            this.PNL_Beschriftung = new System.Windows.Forms.Panel();
            this.PIC_OBMENO_Logo = new System.Windows.Forms.PictureBox();
            this.PNL_Oben.SuspendLayout();
            this.PNL_Merge_Unten.SuspendLayout();
            this.PNL_UntenAusblenden.SuspendLayout();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(896, 50);
            this.LBL_Kopf.TabIndex = 154;
            this.LBL_Kopf.Text = "identische Objekte ";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // PNL_Oben
            // 
            this.PNL_Oben.Controls.Add(this.LBL_Attribute);
            this.PNL_Oben.Controls.Add(this.LBL_Messwerte);
            this.PNL_Oben.Controls.Add(this.LBL_Ergebnis);
            this.PNL_Oben.Dock = System.Windows.Forms.DockStyle.Top;
            this.PNL_Oben.Location = new System.Drawing.Point(0, 50);
            this.PNL_Oben.Name = "PNL_Oben";
            this.PNL_Oben.Size = new System.Drawing.Size(896, 40);
            this.PNL_Oben.TabIndex = 159;
            // 
            // LBL_Attribute
            // 
            this.LBL_Attribute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Attribute.Location = new System.Drawing.Point(0, 13);
            this.LBL_Attribute.Name = "LBL_Attribute";
            this.LBL_Attribute.Size = new System.Drawing.Size(180, 24);
            this.LBL_Attribute.TabIndex = 2;
            this.LBL_Attribute.Text = "Attribute";
            this.LBL_Attribute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Attribute.Visible = false;
            // 
            // LBL_Messwerte
            // 
            this.LBL_Messwerte.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Messwerte.Location = new System.Drawing.Point(181, 13);
            this.LBL_Messwerte.Name = "LBL_Messwerte";
            this.LBL_Messwerte.Size = new System.Drawing.Size(570, 24);
            this.LBL_Messwerte.TabIndex = 1;
            this.LBL_Messwerte.Text = "Messwerte";
            this.LBL_Messwerte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_Messwerte.Visible = false;
            // 
            // LBL_Ergebnis
            // 
            this.LBL_Ergebnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ergebnis.Location = new System.Drawing.Point(750, 13);
            this.LBL_Ergebnis.Name = "LBL_Ergebnis";
            this.LBL_Ergebnis.Size = new System.Drawing.Size(180, 24);
            this.LBL_Ergebnis.TabIndex = 0;
            this.LBL_Ergebnis.Text = "Ergebnis";
            this.LBL_Ergebnis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Ergebnis.Visible = false;
            // 
            // PNL_Merge_Unten
            // 
            this.PNL_Merge_Unten.Controls.Add(this.PNL_UntenAusblenden);
            this.PNL_Merge_Unten.Controls.Add(this.BTN_OK);
            this.PNL_Merge_Unten.Controls.Add(this.BTN_Cancel);
            this.PNL_Merge_Unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_Merge_Unten.Location = new System.Drawing.Point(0, 611);
            this.PNL_Merge_Unten.Name = "PNL_Merge_Unten";
            this.PNL_Merge_Unten.Size = new System.Drawing.Size(896, 89);
            this.PNL_Merge_Unten.TabIndex = 160;
            // 
            // PNL_UntenAusblenden
            // 
            this.PNL_UntenAusblenden.Controls.Add(this.BTN_Zurueck);
            this.PNL_UntenAusblenden.Controls.Add(this.BTN_Vor);
            this.PNL_UntenAusblenden.Controls.Add(this.LBL_Merge_Zaehler);
            this.PNL_UntenAusblenden.Controls.Add(this.BTN_AufKarte);
            this.PNL_UntenAusblenden.Location = new System.Drawing.Point(265, 8);
            this.PNL_UntenAusblenden.Name = "PNL_UntenAusblenden";
            this.PNL_UntenAusblenden.Size = new System.Drawing.Size(525, 81);
            this.PNL_UntenAusblenden.TabIndex = 18;
            this.PNL_UntenAusblenden.Visible = false;
            // 
            // BTN_Zurueck
            // 
            this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.ActiveBackgroundImage = null;
            this.BTN_Zurueck.ActiveImageIndex = -1;
            this.BTN_Zurueck.ActiveText = "";
            this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Zurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.green_left;
            this.BTN_Zurueck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
            this.BTN_Zurueck.CornerRadius = 20;
            this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zurueck.DisableImage = true;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Location = new System.Drawing.Point(251, 6);
            this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 17;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = false;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // BTN_Vor
            // 
            this.BTN_Vor.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Vor.ActiveBackgroundImage = null;
            this.BTN_Vor.ActiveImageIndex = -1;
            this.BTN_Vor.ActiveText = "";
            this.BTN_Vor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Vor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Vor.BackgroundImage = global::WELDEVIA.Properties.Resources.green_right;
            this.BTN_Vor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Vor.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Vor.BorderColor = System.Drawing.Color.Black;
            this.BTN_Vor.CornerRadius = 20;
            this.BTN_Vor.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Vor.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Vor.DisableImage = true;
            this.BTN_Vor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Vor.Location = new System.Drawing.Point(461, 5);
            this.BTN_Vor.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Vor.Name = "BTN_Vor";
            this.BTN_Vor.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Vor.Size = new System.Drawing.Size(64, 64);
            this.BTN_Vor.TabIndex = 16;
            this.BTN_Vor.Translate = false;
            this.BTN_Vor.UseVisualStyleBackColor = false;
            this.BTN_Vor.Click += new System.EventHandler(this.BTN_Vor_Click);
            // 
            // LBL_Merge_Zaehler
            // 
            this.LBL_Merge_Zaehler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Merge_Zaehler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_Merge_Zaehler.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Merge_Zaehler.Location = new System.Drawing.Point(337, 16);
            this.LBL_Merge_Zaehler.Name = "LBL_Merge_Zaehler";
            this.LBL_Merge_Zaehler.Size = new System.Drawing.Size(105, 40);
            this.LBL_Merge_Zaehler.TabIndex = 15;
            this.LBL_Merge_Zaehler.Text = "9999 / 9999";
            this.LBL_Merge_Zaehler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_AufKarte
            // 
            this.BTN_AufKarte.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_AufKarte.ActiveBackgroundImage = null;
            this.BTN_AufKarte.ActiveImageIndex = -1;
            this.BTN_AufKarte.ActiveText = "";
            this.BTN_AufKarte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_AufKarte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_AufKarte.BackgroundImage = global::WELDEVIA.Properties.Resources.zentrierenPunkt;
            this.BTN_AufKarte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_AufKarte.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_AufKarte.BorderColor = System.Drawing.Color.Black;
            this.BTN_AufKarte.CornerRadius = 20;
            this.BTN_AufKarte.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_AufKarte.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_AufKarte.DisableImage = true;
            this.BTN_AufKarte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_AufKarte.IsToggle = true;
            this.BTN_AufKarte.Location = new System.Drawing.Point(51, 6);
            this.BTN_AufKarte.MarkerColor = System.Drawing.Color.Red;
            this.BTN_AufKarte.Name = "BTN_AufKarte";
            this.BTN_AufKarte.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_AufKarte.Size = new System.Drawing.Size(64, 64);
            this.BTN_AufKarte.TabIndex = 14;
            this.BTN_AufKarte.Translate = false;
            this.BTN_AufKarte.UseVisualStyleBackColor = false;
            this.BTN_AufKarte.Click += new System.EventHandler(this.BTN_AufKarte_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_OK.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
            this.BTN_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Location = new System.Drawing.Point(820, 13);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 13;
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = false;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.ActiveBackgroundImage = null;
            this.BTN_Cancel.ActiveImageIndex = -1;
            this.BTN_Cancel.ActiveText = "";
            this.BTN_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Cancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_Cancel.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
            this.BTN_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BTN_Cancel.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_Cancel.BorderColor = System.Drawing.Color.Black;
            this.BTN_Cancel.CornerRadius = 20;
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Cancel.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Cancel.DisableImage = true;
            this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Cancel.Location = new System.Drawing.Point(12, 13);
            this.BTN_Cancel.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Cancel.Size = new System.Drawing.Size(64, 64);
            this.BTN_Cancel.TabIndex = 10;
            this.BTN_Cancel.Translate = false;
            this.BTN_Cancel.UseVisualStyleBackColor = false;
            this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.PNL_Flow);
            this.PNL_Mitte.Controls.Add(this.PNL_Ergebnis);
            this.PNL_Mitte.Controls.Add(this.PNL_Beschriftung);
            this.PNL_Mitte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Mitte.Location = new System.Drawing.Point(0, 90);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new System.Drawing.Size(896, 521);
            this.PNL_Mitte.TabIndex = 161;
            // 
            // PNL_Flow
            // 
            this.PNL_Flow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_Flow.Controls.Add(this.SCB_1);
            this.PNL_Flow.Controls.Add(this.FLOW_Punkte);
            this.PNL_Flow.Controls.Add(this.LBL_Datum);
            this.PNL_Flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_Flow.Location = new System.Drawing.Point(180, 0);
            this.PNL_Flow.Name = "PNL_Flow";
            this.PNL_Flow.Size = new System.Drawing.Size(536, 521);
            this.PNL_Flow.TabIndex = 2;
            // 
            // SCB_1
            // 
            this.SCB_1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SCB_1.Enabled = false;
            this.SCB_1.Location = new System.Drawing.Point(0, 474);
            this.SCB_1.Name = "SCB_1";
            this.SCB_1.Size = new System.Drawing.Size(534, 45);
            this.SCB_1.TabIndex = 0;
            this.SCB_1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SCB_1_Scroll);
            // 
            // FLOW_Punkte
            // 
            this.FLOW_Punkte.AutoSize = true;
            this.FLOW_Punkte.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLOW_Punkte.Location = new System.Drawing.Point(0, 0);
            this.FLOW_Punkte.Name = "FLOW_Punkte";
            this.FLOW_Punkte.Size = new System.Drawing.Size(540, 478);
            this.FLOW_Punkte.TabIndex = 0;
            // 
            // LBL_Datum
            // 
            this.LBL_Datum.BackColor = System.Drawing.Color.Green;
            this.LBL_Datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Datum.ForeColor = System.Drawing.Color.White;
            this.LBL_Datum.Location = new System.Drawing.Point(3, 0);
            this.LBL_Datum.Name = "LBL_Datum";
            this.LBL_Datum.Size = new System.Drawing.Size(265, 34);
            this.LBL_Datum.TabIndex = 0;
            this.LBL_Datum.Text = "Datum eingrenzen und bestätigen";
            this.LBL_Datum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PNL_Ergebnis
            // 
            this.PNL_Ergebnis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_Ergebnis.Dock = System.Windows.Forms.DockStyle.Right;
            this.PNL_Ergebnis.Location = new System.Drawing.Point(716, 0);
            this.PNL_Ergebnis.Name = "PNL_Ergebnis";
            this.PNL_Ergebnis.Size = new System.Drawing.Size(180, 521);
            this.PNL_Ergebnis.TabIndex = 2;
            // 
            // PNL_Beschriftung
            // 
            this.PNL_Beschriftung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_Beschriftung.Dock = System.Windows.Forms.DockStyle.Left;
            this.PNL_Beschriftung.Location = new System.Drawing.Point(0, 0);
            this.PNL_Beschriftung.Name = "PNL_Beschriftung";
            this.PNL_Beschriftung.Size = new System.Drawing.Size(180, 521);
            this.PNL_Beschriftung.TabIndex = 1;
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(838, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 155;
            this.PIC_OBMENO_Logo.TabStop = false;
            this.PIC_OBMENO_Logo.Click += new System.EventHandler(this.BTN_Cancel_Click);
            // 
            // FRM_Mischen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 700);
            this.ControlBox = false;
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Merge_Unten);
            this.Controls.Add(this.PNL_Oben);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_Mischen";
            this.ShowIcon = false;
            this.TopMost = true;
            this.PNL_Oben.ResumeLayout(false);
            this.PNL_Merge_Unten.ResumeLayout(false);
            this.PNL_UntenAusblenden.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.PNL_Flow.ResumeLayout(false);
            this.PNL_Flow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
