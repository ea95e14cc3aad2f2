/*
 * Shows a modal notice whose OK and back buttons close it with DialogResult OK or Cancel. The
 * constructor builds the designer layout, centres it and adds tooltips. On a PC, PCAnzeige then
 * shrinks the form to 320x240 and scales it by the screen DPI. The header's three mouse handlers
 * share MausPosition and FensterBewegen so the user can drag the window, and the settings button
 * opens FRM_Settings as a nested dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace WELDEVIA
{
    public class FRM_BereinigenHinweis : Form
    {
        #region Membervariablen
        /// <summary>
        /// Cursor offset inside LBL_Kopf, captured on mouse-down and subtracted from the screen
        /// cursor position while dragging.
        /// </summary>
        private Point                   MausPosition;
        /// <summary>
        /// True only between a mouse-down and a mouse-up on the header, and MouseMove moves the
        /// form only while it is set.
        /// </summary>
        private Boolean                 FensterBewegen = false;
        private System.ComponentModel.IContainer components = null;
        protected internal PictureBox   PIC_OBMENO_Logo;
        protected internal Label        LBL_Kopf;
        private Label                   LBL_Hinweis;
        private OBMENO_Controls.CustomButton BTN_Zurueck;
        private OBMENO_Controls.CustomButton BTN_OK;
        private OBMENO_Controls.CustomButton BTN_Einstellungen;
        #endregion Membervariablen

        #region Konstruktor
        public  FRM_BereinigenHinweis()
        {
            InitializeComponent();
            CenterToScreen();
            // Runs after InitializeComponent because the controls must already exist.
            SpracheToolTips.Erstellen(this, null);

            // Without IstPC the 530x325 designer layout stays as built, and PCAnzeige is the only
            // path to the compact layout.
            if (Maincontroller.Daten.IstPC)
            {
                PCAnzeige();
            }
        }
        private void PCAnzeige()
        {
            // Gemeinsame Eigenschaften PC
            Util.FormStandard(this,false);
            // Replaces the designer size. LBL_Kopf is docked to the top and the logo is anchored
            // top-right, so both follow the new width without being placed here.
            Size = new Size(320, 240);

            // Zurück
            BTN_Zurueck.Size         = new Size(45, 45);
            BTN_Zurueck.CornerRadius = 15;
            // Bottom positions use ClientSize, which is smaller than the 320x240 outer Size, so
            // buttons keep a 6 px margin from the inner edge.
            BTN_Zurueck.Location     = new Point(6, (ClientSize.Height - 45) - 6);

            // OK
            BTN_OK.Size         = new Size(45, 45);
            BTN_OK.CornerRadius = 15;
            BTN_OK.Location     = new Point((ClientSize.Width - 45) - 6, (ClientSize.Height - 45) - 6);
            BTN_OK.Font         = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Label Hinweis
            LBL_Hinweis.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LBL_Hinweis.Location = new Point(6, 6);
            LBL_Hinweis.Width = ClientSize.Width - 12;

            // Einstellungen
            BTN_Einstellungen.Size          = new Size(45, 45);
            BTN_Einstellungen.CornerRadius  = 15;
            // Subtracting 22, about half the 45 px width, centres the button horizontally.
            BTN_Einstellungen.Location      = new Point((ClientSize.Width / 2) - 22, (ClientSize.Height - 45) - 6);

            // Skalieren
            float dpiX, dpiY;
            // A Graphics created for handle zero reports the screen's DPI and is disposed as soon
            // as both values are read.
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpiX = graphics.DpiX;
                dpiY = graphics.DpiY;
            }
            // Dividing by 96 turns the screen DPI into a factor against the 96-DPI layout above.
            // At 144 DPI it is 1.5, so a 45 px button becomes about 67 px.
            SizeF factor = new SizeF(dpiX / 96, dpiY / 96);
            // Scaling comes last so that sizes and positions set for 96 DPI grow together and keep
            // their relative spacing.
            Scale(factor);
        }
        #endregion Konstruktor

        #region Maus - Fenster verschieben
        // Maus runter
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: grabbing the header at (100, 20) and moving the cursor to screen point
            // (500, 300) sets the form Location to (400, 280).
            FensterBewegen = true;
            // Keeps the grab point within the header so the window follows the cursor by that
            // offset instead of jumping.
            MausPosition = new Point(e.X, e.Y);
        }
        // Maus bewegen
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            // MousePosition is in screen coordinates, unlike the stored offset.
            if (FensterBewegen)
            {
                // Position des Fensters
                Location = new Point(MousePosition.X - MausPosition.X, MousePosition.Y - MausPosition.Y);
            }
        }
        // Maus hoch
        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            // After release, further mouse moves over the header leave the window where it is
            // until the next mouse-down.
            FensterBewegen = false;
        }
        #endregion Maus - Fenster verschieben

        #region Einstellungen
        private void BTN_Einstellungen_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // The settings form gets the current translation code, parameters and PC flag, and the
            // using block disposes it once ShowDialog returns; its result is not read here.
            using (FRM_Settings f = new FRM_Settings(Maincontroller.Daten.Uebersetzung.Code, Maincontroller.Daten.Parameter, Maincontroller.Daten.IstPC))
            {
                f.ShowDialog();
            }
        }
        #endregion Einstellungen

        #region Weiter Zurück
        /// <summary>
        /// The click also closes the modal dialog with DialogResult.Cancel, set on this button in
        /// InitializeComponent, so the handler only passes the sender and form name to the
        /// protocol.
        /// </summary>
        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
        }

        /// <summary>
        /// Only logs the click; the caller gets the DialogResult set on this button in
        /// InitializeComponent.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
        }
        #endregion Weiter Zurück

        #region Designer-Generated Code
        /// <summary>
        /// Disposes the designer's component container only when disposing is true; the base class
        /// then handles the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton lets Enter trigger BTN_OK, and the paired BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout calls hold back layout until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_BereinigenHinweis));
            this.LBL_Kopf = new Label();
            this.LBL_Hinweis = new Label();
            this.BTN_OK = new OBMENO_Controls.CustomButton();
            this.BTN_Einstellungen = new OBMENO_Controls.CustomButton();
            this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
            this.PIC_OBMENO_Logo = new PictureBox();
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
            this.LBL_Kopf.Size = new System.Drawing.Size(530, 50);
            this.LBL_Kopf.TabIndex = 154;
            this.LBL_Kopf.Text = "Hinweis Bereinigung";
            this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
            this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
            this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
            // 
            // LBL_Hinweis
            // 
            this.LBL_Hinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Hinweis.Location = new System.Drawing.Point(12, 64);
            this.LBL_Hinweis.Name = "LBL_Hinweis";
            this.LBL_Hinweis.Size = new System.Drawing.Size(515, 186);
            this.LBL_Hinweis.TabIndex = 156;
            this.LBL_Hinweis.Text = resources.GetString("LBL_Hinweis.Text");
            this.LBL_Hinweis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BTN_OK
            // 
            this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.ActiveBackgroundImage = null;
            this.BTN_OK.ActiveImageIndex = -1;
            this.BTN_OK.ActiveText = "";
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
            this.BTN_OK.BorderColor = System.Drawing.Color.Black;
            this.BTN_OK.CornerRadius = 20;
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_OK.DisableImage = true;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK.Location = new System.Drawing.Point(458, 249);
            this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_OK.Size = new System.Drawing.Size(64, 64);
            this.BTN_OK.TabIndex = 158;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.Translate = false;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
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
            this.BTN_Einstellungen.CornerRadius = 20;
            this.BTN_Einstellungen.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Einstellungen.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Einstellungen.DisableImage = true;
            this.BTN_Einstellungen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Einstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Einstellungen.Location = new System.Drawing.Point(235, 249);
            this.BTN_Einstellungen.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Einstellungen.Name = "BTN_Einstellungen";
            this.BTN_Einstellungen.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Einstellungen.Size = new System.Drawing.Size(64, 64);
            this.BTN_Einstellungen.TabIndex = 159;
            this.BTN_Einstellungen.Translate = false;
            this.BTN_Einstellungen.UseVisualStyleBackColor = true;
            this.BTN_Einstellungen.Click += new System.EventHandler(this.BTN_Einstellungen_Click);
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
            this.BTN_Zurueck.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
            this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
            this.BTN_Zurueck.DisableImage = true;
            this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Zurueck.Location = new System.Drawing.Point(12, 249);
            this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
            this.BTN_Zurueck.Name = "BTN_Zurueck";
            this.BTN_Zurueck.RoundCorners = OBMENO_Controls.Corners.All;
            this.BTN_Zurueck.Size = new System.Drawing.Size(64, 64);
            this.BTN_Zurueck.TabIndex = 157;
            this.BTN_Zurueck.Translate = false;
            this.BTN_Zurueck.UseVisualStyleBackColor = true;
            this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
            // 
            // PIC_OBMENO_Logo
            // 
            this.PIC_OBMENO_Logo.Anchor = ((AnchorStyles)(AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.PIC_OBMENO_Logo.BackColor = System.Drawing.Color.Black;
            this.PIC_OBMENO_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PIC_OBMENO_Logo.BackgroundImage")));
            this.PIC_OBMENO_Logo.BackgroundImageLayout = ImageLayout.Zoom;
            this.PIC_OBMENO_Logo.Location = new System.Drawing.Point(468, 0);
            this.PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            this.PIC_OBMENO_Logo.Size = new System.Drawing.Size(50, 50);
            this.PIC_OBMENO_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.PIC_OBMENO_Logo.TabIndex = 155;
            this.PIC_OBMENO_Logo.TabStop = false;
            // 
            // FRM_BereinigenHinweis
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 325);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_Einstellungen);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Zurueck);
            this.Controls.Add(this.LBL_Hinweis);
            this.Controls.Add(this.PIC_OBMENO_Logo);
            this.Controls.Add(this.LBL_Kopf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FRM_BereinigenHinweis";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_OBMENO_Logo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer-Generated Code
    }
}
