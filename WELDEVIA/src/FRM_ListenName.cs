/*
 * Shows a dialog that asks for a list name and hands the chosen name back through Bezeichnung. The
 * constructor suggests the name of the given path's parent folder, adding a counter until the name
 * is not a key in Maincontroller.Daten.PAL_Liste. Each edit of the text box re-measures the text,
 * widens the form when the text no longer fits, and enables OK only for non-empty text. OK stores
 * the typed text and closes with DialogResult.OK. Cancel, or a click on the logo, closes with
 * DialogResult.Cancel. Dragging the header label moves the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using OBMENO_Controls;

namespace WELDEVIA
{
    public class FRM_ListenName : Form
    {
        /// <summary>
        /// Cursor offset inside the header, taken at mouse down; FensterBewegen is true only
        /// between MouseDown and MouseUp on the header.
        /// </summary>
        internal Point MausPosition;
        internal bool FensterBewegen = false;
        /// <summary>
        /// Replaces the 60x60 designer size of both buttons in the PC layout.
        /// </summary>
        internal Size PCButtons = new Size(45, 45);

        protected internal PictureBox PIC_OBMENO_Logo;
        protected internal Label LBL_Kopf;
        protected internal CustomButton BTN_NameListe_OK;
        protected internal CustomButton BTN_NameListe_Cancel;
        private TextBox TXT_NameListe;
        private Label LBL_NameListe;
        private Panel PNL_Mitte;
        private Panel PNL_Unten;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Callers read the result here after the dialog has closed.
        /// </summary>
        internal string m_Bezeichnung = "";
        public string Bezeichnung
        {
            get => m_Bezeichnung;
            set
            {
                // The text box is updated as well, which raises TextChanged.
                m_Bezeichnung = value;
                TXT_NameListe.Text = m_Bezeichnung;
            }
        }

        /// <summary>
        /// Dateiname is a path; only the name of its parent directory is used, so
        /// "C:\Daten\Liste\a.xml" suggests "Liste". The path must have a parent directory.
        /// </summary>
        public FRM_ListenName(string Dateiname)
        {
            InitializeComponent();
            CenterToScreen();
            SpracheToolTips.Erstellen(this, null);
            // The PC layout shrinks the buttons and fonts, moves OK to the right edge of the
            // bottom panel and recomputes the form height from the controls' new sizes.
            if (Maincontroller.Daten.IstPC)
            {
                Util.FormStandard(this, false);
                PNL_Unten.Height = 57;
                BTN_NameListe_Cancel.Size = PCButtons;
                BTN_NameListe_Cancel.CornerRadius = 5;
                BTN_NameListe_Cancel.Location = new Point(6, 6);
                BTN_NameListe_OK.Size = PCButtons;
                BTN_NameListe_OK.CornerRadius = 15;
                // 51 is the 45-pixel button plus a 6-pixel margin, matching Cancel's left margin.
                BTN_NameListe_OK.Location = new Point(PNL_Unten.Width - 51, 6);
                LBL_NameListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Regular);
                TXT_NameListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Regular);
                // Places the text box 6 pixels below one line of the smaller label font.
                TXT_NameListe.Location = new Point(TXT_NameListe.Location.X, (LBL_NameListe.Font.Height + 6));
                // The extra 50 leaves room for the 50-pixel header.
                Height = TXT_NameListe.Location.Y + TXT_NameListe.Height + PNL_Unten.Height + 50;
            }
            
                m_Bezeichnung = new DirectoryInfo(Dateiname).Parent.Name;
                // Suffix counter; it stays 0 when the folder name is free.
                int I = 0;
                // A taken "Liste" becomes "Liste1", then "Liste2", until the name is not a key in
                // PAL_Liste.
                while (Maincontroller.Daten.PAL_Liste.ContainsKey(m_Bezeichnung))
                {
                    I++;
                    m_Bezeichnung = $"{new DirectoryInfo(Dateiname).Parent.Name}{I}";
                }
                // Setting Text raises TextChanged, so the width check and the OK enabling run for
                // the suggested name too.
                TXT_NameListe.Text = m_Bezeichnung;
            
        }
        private void BTN_NameListe_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            DialogResult = DialogResult.OK;
            // The name is read back only on OK; Cancel keeps the suggested value.
            m_Bezeichnung = TXT_NameListe.Text;
            Close();
        }
        private void BTN_NameListe_Cancel_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Example: text measuring 300 pixels in a 256-pixel box sets the form width to 340.
        /// </summary>
        private void TXT_NameListe_TextChanged(object sender, EventArgs e)
        {
            Size size = TextRenderer.MeasureText(TXT_NameListe.Text, TXT_NameListe.Font);
            if (size.Width > TXT_NameListe.Width)
            {
                // The form only ever widens here; shorter text never shrinks it.
                Width = size.Width + 10 + 30;
            }
            // Enter goes through AcceptButton to OK, so an empty name cannot confirm either way.
            BTN_NameListe_OK.Enabled = !string.IsNullOrEmpty(TXT_NameListe.Text);
        }
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // Stores the grab offset inside the header so the move handler can keep that point
            // under the screen cursor.
            MausPosition = new Point(e.X, e.Y);
        }
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // Control.MousePosition is in screen coordinates. If the header was grabbed at
                // (20,10) and the cursor is at (500,300), the form moves to (480,290).
                Location = new Point((Control.MousePosition.X - MausPosition.X), Control.MousePosition.Y - MausPosition.Y);
            }
        }
        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the header at the top, the buttons' panel at the bottom and the name panel in
        /// between. OK is set as AcceptButton, and the logo's Click runs the Cancel handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ListenName));
            LBL_Kopf = new Label();
            PIC_OBMENO_Logo = new PictureBox();
            TXT_NameListe = new TextBox();
            LBL_NameListe = new Label();
            BTN_NameListe_OK = new CustomButton();
            BTN_NameListe_Cancel = new CustomButton();
            PNL_Mitte = new Panel();
            PNL_Unten = new Panel();
            ((System.ComponentModel.ISupportInitialize)PIC_OBMENO_Logo).BeginInit();
            PNL_Mitte.SuspendLayout();
            PNL_Unten.SuspendLayout();
            SuspendLayout();
            // 
            // LBL_Kopf
            // 
            LBL_Kopf.BackColor = Color.Black;
            LBL_Kopf.Dock = DockStyle.Top;
            LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBL_Kopf.ForeColor = Color.White;
            LBL_Kopf.Location = new Point(0, 0);
            LBL_Kopf.Name = "LBL_Kopf";
            LBL_Kopf.Size = new Size(280, 50);
            LBL_Kopf.TabIndex = 156;
            LBL_Kopf.Text = "Name Liste";
            LBL_Kopf.TextAlign = ContentAlignment.MiddleLeft;
            LBL_Kopf.MouseDown += new MouseEventHandler(LBL_Kopf_MouseDown);
            LBL_Kopf.MouseMove += new MouseEventHandler(LBL_Kopf_MouseMove);
            LBL_Kopf.MouseUp += new MouseEventHandler(LBL_Kopf_MouseUp);
            // 
            // PIC_OBMENO_Logo
            // 
            PIC_OBMENO_Logo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PIC_OBMENO_Logo.BackColor = Color.Black;
            PIC_OBMENO_Logo.BackgroundImage = (Image)resources.GetObject("PIC_OBMENO_Logo.BackgroundImage");
            PIC_OBMENO_Logo.BackgroundImageLayout = ImageLayout.Zoom;
            PIC_OBMENO_Logo.Location = new Point(218, 0);
            PIC_OBMENO_Logo.Name = "PIC_OBMENO_Logo";
            PIC_OBMENO_Logo.Size = new Size(50, 50);
            PIC_OBMENO_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            PIC_OBMENO_Logo.TabIndex = 157;
            PIC_OBMENO_Logo.TabStop = false;
            PIC_OBMENO_Logo.Click += new EventHandler(BTN_NameListe_Cancel_Click);
            // 
            // TXT_NameListe
            // 
            TXT_NameListe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TXT_NameListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TXT_NameListe.Location = new Point(12, 67);
            TXT_NameListe.Name = "TXT_NameListe";
            TXT_NameListe.Size = new Size(256, 29);
            TXT_NameListe.TabIndex = 159;
            TXT_NameListe.TextChanged += new EventHandler(TXT_NameListe_TextChanged);
            // 
            // LBL_NameListe
            // 
            LBL_NameListe.Dock = DockStyle.Top;
            LBL_NameListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LBL_NameListe.Location = new Point(0, 0);
            LBL_NameListe.Name = "LBL_NameListe";
            LBL_NameListe.Size = new Size(280, 55);
            LBL_NameListe.TabIndex = 158;
            LBL_NameListe.Text = "geben Sie einen Namen für die Liste ein";
            LBL_NameListe.TextAlign = ContentAlignment.TopCenter;
            // 
            // BTN_NameListe_OK
            // 
            BTN_NameListe_OK.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_NameListe_OK.ActiveBackgroundImage = null;
            BTN_NameListe_OK.ActiveImageIndex = -1;
            BTN_NameListe_OK.ActiveText = "";
            BTN_NameListe_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BTN_NameListe_OK.BackColor = Color.WhiteSmoke;
            BTN_NameListe_OK.BackgroundImage = (Image)resources.GetObject("BTN_NameListe_OK.BackgroundImage");
            BTN_NameListe_OK.BlinkColor = Color.FromArgb(255, 204, 0);
            BTN_NameListe_OK.BorderColor = Color.Black;
            BTN_NameListe_OK.CornerRadius = 30;
            BTN_NameListe_OK.DisabledBackColor = Color.LightGray;
            BTN_NameListe_OK.DisabledTextColor = Color.White;
            BTN_NameListe_OK.DisableImage = true;
            BTN_NameListe_OK.FlatStyle = FlatStyle.Flat;
            BTN_NameListe_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_NameListe_OK.ImageIndex = 2;
            BTN_NameListe_OK.Location = new Point(208, 8);
            BTN_NameListe_OK.MarkerColor = Color.Red;
            BTN_NameListe_OK.Name = "BTN_NameListe_OK";
            BTN_NameListe_OK.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            BTN_NameListe_OK.Size = new Size(60, 60);
            BTN_NameListe_OK.TabIndex = 0;
            BTN_NameListe_OK.Translate = false;
            BTN_NameListe_OK.UseVisualStyleBackColor = false;
            BTN_NameListe_OK.Click += new EventHandler(BTN_NameListe_OK_Click);
            // 
            // BTN_NameListe_Cancel
            // 
            BTN_NameListe_Cancel.ActiveBackColor = Color.FromArgb(255, 204, 0);
            BTN_NameListe_Cancel.ActiveBackgroundImage = null;
            BTN_NameListe_Cancel.ActiveImageIndex = -1;
            BTN_NameListe_Cancel.ActiveText = "";
            BTN_NameListe_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BTN_NameListe_Cancel.BackColor = Color.WhiteSmoke;
            BTN_NameListe_Cancel.BackgroundImage = (Image)resources.GetObject("BTN_NameListe_Cancel.BackgroundImage");
            BTN_NameListe_Cancel.BlinkColor = Color.FromArgb(255, 204, 0);
            BTN_NameListe_Cancel.BorderColor = Color.Black;
            BTN_NameListe_Cancel.CornerRadius = 30;
            BTN_NameListe_Cancel.DisabledBackColor = Color.LightGray;
            BTN_NameListe_Cancel.DisabledTextColor = Color.White;
            BTN_NameListe_Cancel.DisableImage = true;
            BTN_NameListe_Cancel.FlatStyle = FlatStyle.Flat;
            BTN_NameListe_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTN_NameListe_Cancel.ImageIndex = 2;
            BTN_NameListe_Cancel.Location = new Point(12, 8);
            BTN_NameListe_Cancel.MarkerColor = Color.Red;
            BTN_NameListe_Cancel.Name = "BTN_NameListe_Cancel";
            BTN_NameListe_Cancel.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            BTN_NameListe_Cancel.Size = new Size(60, 60);
            BTN_NameListe_Cancel.TabIndex = 160;
            BTN_NameListe_Cancel.TabStop = false;
            BTN_NameListe_Cancel.Translate = false;
            BTN_NameListe_Cancel.UseVisualStyleBackColor = false;
            BTN_NameListe_Cancel.Click += new EventHandler(BTN_NameListe_Cancel_Click);
            // 
            // PNL_Mitte
            // 
            PNL_Mitte.Controls.Add(TXT_NameListe);
            PNL_Mitte.Controls.Add(LBL_NameListe);
            PNL_Mitte.Dock = DockStyle.Fill;
            PNL_Mitte.Location = new Point(0, 50);
            PNL_Mitte.Name = "PNL_Mitte";
            PNL_Mitte.Size = new Size(280, 131);
            PNL_Mitte.TabIndex = 162;
            // 
            // PNL_Unten
            // 
            PNL_Unten.Controls.Add(BTN_NameListe_OK);
            PNL_Unten.Controls.Add(BTN_NameListe_Cancel);
            PNL_Unten.Dock = DockStyle.Bottom;
            PNL_Unten.Location = new Point(0, 181);
            PNL_Unten.Name = "PNL_Unten";
            PNL_Unten.Size = new Size(280, 79);
            PNL_Unten.TabIndex = 163;
            // 
            // FRM_ListenName
            // 
            AcceptButton = BTN_NameListe_OK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 260);
            ControlBox = false;
            Controls.Add(PNL_Mitte);
            Controls.Add(PNL_Unten);
            Controls.Add(PIC_OBMENO_Logo);
            Controls.Add(LBL_Kopf);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Name = "FRM_ListenName";
            ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)PIC_OBMENO_Logo).EndInit();
            PNL_Mitte.ResumeLayout(false);
            PNL_Mitte.PerformLayout();
            PNL_Unten.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
