/*
 * Shows the attributes of a single point or line in a fixed, always-on-top window with no control
 * box. The caller passes the translator to the constructor, then assigns Punkt or Linie. Each
 * setter stores the object, records which kind it is and calls InfoDatenUpdate to refill the
 * labels and show or hide the line-only panels. The header label drags the window, and the image
 * hides it. The save button opens a separate window for the current line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;
using obmeno.PaL;

namespace RenvaLio {




	public class FRM_Info : Form {
		private OBMENO_Sprache.FRM_Sprache m_Uebersetzung;
		private PictureBox PIC_Kugel;
		private Label LBL_Kopf;
		private Panel PNL_Linie_2;
		private Panel PNL_Linie_1;
		private Label LBL_Width;
		private Label LBL_Closed;
		private Label LBL_IsArea;
		private Label LBL_Width_Text;
		private Label LBL_Closed_Text;
		private Label LBL_IsArea_Text;
		private Panel PNL_Punkt;
		private Label LBL_PointNr;
		private Label LBL_Scale;
		private Label LBL_Precision;
		private Label LBL_DeviceInfo;
		private Label LBL_Code;
		private Label LBL_Description;
		private Label LBL_Layname;
		private Label LBL_Attachment;
		private Label LBL_Symbol;
		private Label LBL_obmenoXDataID;
		private Label LBL_CreatedAt;
		private Label LBL_LastChangedAt;
		private Label LBL_Alt;
		private Label LBL_Long;
		private Label LBL_Lat;
		private Label LBL_PointNo_Text;
		private Label LBL_Scale_Text;
		private Label LBL_Precision_Text;
		private Label LBL_DeviceInfo_Text;
		private Label LBL_Code_Text;
		private Label LBL_Description_Text;
		private Label LBL_Layername_Text;
		private Label LBL_Attachment_Text;
		private Label LBL_Symbol_Text;
		private Label LBL_obmenoXDataID_Text;
		private Label LBL_CreatedAt_Text;
		private Label LBL_LastChangedAt_Text;
		private Label LBL_Alt_Text;
		private Label LBL_Long_Text;
		private Label LBL_Lat_Text;
		/// <summary>
		/// Where the cursor sat inside the header label at mouse-down, used as the drag offset.
		/// </summary>
		internal Point MausPosition;
		/// <summary>
		/// True only between mouse-down and mouse-up on the header, so plain hovering does not move
		/// the window.
		/// </summary>
		internal bool FensterBewegen = false;
		private CL_obmenoPoint m_Punkt = null;
		private CL_obmenoLine m_Linie = null;
        /// <summary>
        /// Records which setter ran last; InfoDatenUpdate reads only the matching field, while the
        /// other field keeps its earlier value.
        /// </summary>
        private bool IstEinPunkt = false;
        private CustomButton BTN_Speichern;
        private System.ComponentModel.IContainer components = null;
		public FRM_Info(OBMENO_Sprache.FRM_Sprache Uebersetzung) {
			m_Uebersetzung = Uebersetzung;
			InitializeComponent();
		}
		/// <summary>
		/// Write-only; the value must not be null, because InfoDatenUpdate reads its members at
		/// once.
		/// </summary>
		public CL_obmenoPoint Punkt {
			set {
				m_Punkt = value;
				IstEinPunkt = true;
				InfoDatenUpdate();
			}
		}
		public CL_obmenoLine Linie {
			set {
				m_Linie = value;
				IstEinPunkt = false;
				InfoDatenUpdate();
			}
		}
		private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e) {
			FensterBewegen = true;
			MausPosition = new Point(e.X, e.Y);
		}
		private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e) {
			if (FensterBewegen) {
				// MousePosition is in screen coordinates, so subtracting the grab offset keeps the
				// grabbed spot under the cursor: grabbed at (20,10) with the cursor at (500,300),
				// the window moves to (480,290).
				Location = new Point(MousePosition.X - MausPosition.X, MousePosition.Y - MausPosition.Y);
			}
		}
		private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e) {
			FensterBewegen = false;
		}
		private void InfoDatenUpdate() {
			// The first argument is the translation key and the second the fallback text.
			LBL_Kopf.Text = IstEinPunkt ? m_Uebersetzung.UebersetzeText("LBL_Info_Punkt", "Punkt Info") : m_Uebersetzung.UebersetzeText("LBL_Info_Linie", "Info Linie");
			if (IstEinPunkt) {
				// PNL_Punkt lies below the line panels in z-order, so hiding them uncovers every
				// point row.
				PNL_Linie_1.Visible = false;
				PNL_Linie_2.Visible = false;
                LBL_Long.Text = m_Punkt.obmenoPoint.X.ToString();
                LBL_Lat.Text = m_Punkt.obmenoPoint.Y.ToString();
                LBL_Alt.Text = m_Punkt.obmenoPoint.Z.ToString();
                LBL_Code.Text = m_Punkt.Attributes.Code;
                LBL_Description.Text = m_Punkt.Attributes.Description;
                LBL_Layname.Text = m_Punkt.Attributes.Layername;
                LBL_Attachment.Text = m_Punkt.Attributes.Attachment;
                LBL_Symbol.Text = m_Punkt.Attributes.Symbol;
                LBL_obmenoXDataID.Text = "??";
                // Only the date is shown, formatted in the current culture; the time of day is
                // dropped.
                LBL_CreatedAt.Text = m_Punkt.Attributes.CreatedAt.ToLongDateString();
                LBL_LastChangedAt.Text = m_Punkt.Attributes.LastChangedAt.ToLongDateString();
                LBL_PointNr.Text = m_Punkt.Attributes.PointNo;
                LBL_Scale.Text = m_Punkt.Attributes.Scale.ToString();
                LBL_Precision.Text = m_Punkt.Attributes.Precision;
                LBL_DeviceInfo.Text = m_Punkt.Attributes.DeviceInfo;
            } else {
				// On top, the two panels hide the coordinate rows and the lower point-only rows,
				// while the shared rows from Code to last change stay visible between them.
				PNL_Linie_1.BringToFront();
				PNL_Linie_2.BringToFront();
				PNL_Linie_1.Visible = true;
				PNL_Linie_2.Visible = true;
                // The boolean's text serves as both the translation key and the fallback.
                LBL_Closed.Text = m_Uebersetzung.UebersetzeText(m_Linie.Attributes.Closed.ToString(), m_Linie.Attributes.Closed.ToString());
                LBL_IsArea.Text = m_Uebersetzung.UebersetzeText(m_Linie.Attributes.IsArea.ToString(), m_Linie.Attributes.IsArea.ToString());
                LBL_Width.Text = m_Linie.Attributes.Width.ToString();
                LBL_Code.Text = m_Linie.Attributes.Code;
                LBL_Description.Text = m_Linie.Attributes.Description;
                LBL_Layname.Text = m_Linie.Attributes.Layername;
                LBL_Attachment.Text = m_Linie.Attributes.Attachment;
                LBL_Symbol.Text = m_Linie.Attributes.Symbol;
                LBL_obmenoXDataID.Text = "??";
                LBL_CreatedAt.Text = m_Linie.Attributes.CreatedAt.ToLongDateString();
                LBL_LastChangedAt.Text = m_Linie.Attributes.LastChangedAt.ToLongDateString();
            }
		}
		private void PIC_Kugel_Click(object sender, EventArgs e) {
			// Hides instead of closing, so the same instance can be filled again through Punkt or
			// Linie.
			this.Hide();
		}
		private void BTN_Speichern_Click(object sender, EventArgs e) {
			// The button sits inside PNL_Linie_2, which is hidden in point mode, so m_Linie is the
			// line currently shown.
			FRM_LinieSpeichern frm = new FRM_LinieSpeichern(m_Linie);
			frm.Show();
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The order of Controls.Add sets the starting z-order; the earliest added ends up on top.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Info));
			this.LBL_Kopf = new System.Windows.Forms.Label();
			this.PIC_Kugel = new System.Windows.Forms.PictureBox();
			this.PNL_Linie_2 = new System.Windows.Forms.Panel();
			this.BTN_Speichern = new OBMENO_Controls.CustomButton();
			this.PNL_Linie_1 = new System.Windows.Forms.Panel();
			this.LBL_Width = new System.Windows.Forms.Label();
			this.LBL_Closed = new System.Windows.Forms.Label();
			this.LBL_IsArea = new System.Windows.Forms.Label();
			this.LBL_Width_Text = new System.Windows.Forms.Label();
			this.LBL_Closed_Text = new System.Windows.Forms.Label();
			this.LBL_IsArea_Text = new System.Windows.Forms.Label();
			this.PNL_Punkt = new System.Windows.Forms.Panel();
			this.LBL_PointNr = new System.Windows.Forms.Label();
			this.LBL_Scale = new System.Windows.Forms.Label();
			this.LBL_Precision = new System.Windows.Forms.Label();
			this.LBL_DeviceInfo = new System.Windows.Forms.Label();
			this.LBL_Code = new System.Windows.Forms.Label();
			this.LBL_Description = new System.Windows.Forms.Label();
			this.LBL_Layname = new System.Windows.Forms.Label();
			this.LBL_Attachment = new System.Windows.Forms.Label();
			this.LBL_Symbol = new System.Windows.Forms.Label();
			this.LBL_obmenoXDataID = new System.Windows.Forms.Label();
			this.LBL_CreatedAt = new System.Windows.Forms.Label();
			this.LBL_LastChangedAt = new System.Windows.Forms.Label();
			this.LBL_Alt = new System.Windows.Forms.Label();
			this.LBL_Long = new System.Windows.Forms.Label();
			this.LBL_Lat = new System.Windows.Forms.Label();
			this.LBL_PointNo_Text = new System.Windows.Forms.Label();
			this.LBL_Scale_Text = new System.Windows.Forms.Label();
			this.LBL_Precision_Text = new System.Windows.Forms.Label();
			this.LBL_DeviceInfo_Text = new System.Windows.Forms.Label();
			this.LBL_Code_Text = new System.Windows.Forms.Label();
			this.LBL_Description_Text = new System.Windows.Forms.Label();
			this.LBL_Layername_Text = new System.Windows.Forms.Label();
			this.LBL_Attachment_Text = new System.Windows.Forms.Label();
			this.LBL_Symbol_Text = new System.Windows.Forms.Label();
			this.LBL_obmenoXDataID_Text = new System.Windows.Forms.Label();
			this.LBL_CreatedAt_Text = new System.Windows.Forms.Label();
			this.LBL_LastChangedAt_Text = new System.Windows.Forms.Label();
			this.LBL_Alt_Text = new System.Windows.Forms.Label();
			this.LBL_Long_Text = new System.Windows.Forms.Label();
			this.LBL_Lat_Text = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.PIC_Kugel)).BeginInit();
			this.PNL_Linie_2.SuspendLayout();
			this.PNL_Linie_1.SuspendLayout();
			this.PNL_Punkt.SuspendLayout();
			this.SuspendLayout();
			// 
			// LBL_Kopf
			// 
			this.LBL_Kopf.BackColor = System.Drawing.Color.Black;
			this.LBL_Kopf.Dock = System.Windows.Forms.DockStyle.Top;
			this.LBL_Kopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Kopf.ForeColor = System.Drawing.Color.White;
			this.LBL_Kopf.Location = new System.Drawing.Point(0, 0);
			this.LBL_Kopf.Name = "LBL_Kopf";
			this.LBL_Kopf.Size = new System.Drawing.Size(404, 33);
			this.LBL_Kopf.TabIndex = 34;
			this.LBL_Kopf.Text = "Info Punkt";
			this.LBL_Kopf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LBL_Kopf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseDown);
			this.LBL_Kopf.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseMove);
			this.LBL_Kopf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LBL_Kopf_MouseUp);
			// 
			// PIC_Kugel
			// 
			this.PIC_Kugel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PIC_Kugel.BackColor = System.Drawing.Color.Black;
			this.PIC_Kugel.Image = ((System.Drawing.Image) (resources.GetObject("PIC_Kugel.Image")));
			this.PIC_Kugel.Location = new System.Drawing.Point(367, 0);
			this.PIC_Kugel.Name = "PIC_Kugel";
			this.PIC_Kugel.Size = new System.Drawing.Size(33, 33);
			this.PIC_Kugel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PIC_Kugel.TabIndex = 35;
			this.PIC_Kugel.TabStop = false;
			this.PIC_Kugel.Click += new System.EventHandler(this.PIC_Kugel_Click);
			// 
			// PNL_Linie_2
			// 
			this.PNL_Linie_2.Controls.Add(this.BTN_Speichern);
			this.PNL_Linie_2.Location = new System.Drawing.Point(0, 400);
			this.PNL_Linie_2.Name = "PNL_Linie_2";
			this.PNL_Linie_2.Size = new System.Drawing.Size(418, 110);
			this.PNL_Linie_2.TabIndex = 36;
			// 
			// BTN_Speichern
			// 
			this.BTN_Speichern.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BTN_Speichern.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BTN_Speichern.CornerRadius = 20;
			this.BTN_Speichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.BTN_Speichern.Location = new System.Drawing.Point(115, 23);
			this.BTN_Speichern.Name = "BTN_Speichern";
			this.BTN_Speichern.RoundCorners = OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight | OBMENO_Controls.Corners.BottomLeft | OBMENO_Controls.Corners.BottomRight;
			this.BTN_Speichern.Size = new System.Drawing.Size(188, 64);
			this.BTN_Speichern.TabIndex = 2;
			this.BTN_Speichern.Text = "Speichern";
			this.BTN_Speichern.Click += new System.EventHandler(this.BTN_Speichern_Click);
			// 
			// PNL_Linie_1
			// 
			this.PNL_Linie_1.Controls.Add(this.LBL_Width);
			this.PNL_Linie_1.Controls.Add(this.LBL_Closed);
			this.PNL_Linie_1.Controls.Add(this.LBL_IsArea);
			this.PNL_Linie_1.Controls.Add(this.LBL_Width_Text);
			this.PNL_Linie_1.Controls.Add(this.LBL_Closed_Text);
			this.PNL_Linie_1.Controls.Add(this.LBL_IsArea_Text);
			this.PNL_Linie_1.Location = new System.Drawing.Point(0, 34);
			this.PNL_Linie_1.Name = "PNL_Linie_1";
			this.PNL_Linie_1.Size = new System.Drawing.Size(418, 110);
			this.PNL_Linie_1.TabIndex = 37;
			// 
			// LBL_Width
			// 
			this.LBL_Width.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Width.Location = new System.Drawing.Point(140, 75);
			this.LBL_Width.Name = "LBL_Width";
			this.LBL_Width.Size = new System.Drawing.Size(250, 16);
			this.LBL_Width.TabIndex = 23;
			this.LBL_Width.Text = "Höhe";
			// 
			// LBL_Closed
			// 
			this.LBL_Closed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Closed.Location = new System.Drawing.Point(140, 15);
			this.LBL_Closed.Name = "LBL_Closed";
			this.LBL_Closed.Size = new System.Drawing.Size(250, 16);
			this.LBL_Closed.TabIndex = 22;
			this.LBL_Closed.Text = "Rechts";
			// 
			// LBL_IsArea
			// 
			this.LBL_IsArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_IsArea.Location = new System.Drawing.Point(140, 45);
			this.LBL_IsArea.Name = "LBL_IsArea";
			this.LBL_IsArea.Size = new System.Drawing.Size(250, 16);
			this.LBL_IsArea.TabIndex = 21;
			this.LBL_IsArea.Text = "Hoch";
			// 
			// LBL_Width_Text
			// 
			this.LBL_Width_Text.AutoSize = true;
			this.LBL_Width_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Width_Text.Location = new System.Drawing.Point(15, 75);
			this.LBL_Width_Text.Name = "LBL_Width_Text";
			this.LBL_Width_Text.Size = new System.Drawing.Size(43, 16);
			this.LBL_Width_Text.TabIndex = 20;
			this.LBL_Width_Text.Text = "Breite";
			// 
			// LBL_Closed_Text
			// 
			this.LBL_Closed_Text.AutoSize = true;
			this.LBL_Closed_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Closed_Text.Location = new System.Drawing.Point(15, 15);
			this.LBL_Closed_Text.Name = "LBL_Closed_Text";
			this.LBL_Closed_Text.Size = new System.Drawing.Size(85, 16);
			this.LBL_Closed_Text.TabIndex = 19;
			this.LBL_Closed_Text.Text = "geschlossen";
			// 
			// LBL_IsArea_Text
			// 
			this.LBL_IsArea_Text.AutoSize = true;
			this.LBL_IsArea_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_IsArea_Text.Location = new System.Drawing.Point(15, 45);
			this.LBL_IsArea_Text.Name = "LBL_IsArea_Text";
			this.LBL_IsArea_Text.Size = new System.Drawing.Size(65, 16);
			this.LBL_IsArea_Text.TabIndex = 18;
			this.LBL_IsArea_Text.Text = "ist Fläche";
			// 
			// PNL_Punkt
			// 
			this.PNL_Punkt.Controls.Add(this.LBL_PointNr);
			this.PNL_Punkt.Controls.Add(this.LBL_Scale);
			this.PNL_Punkt.Controls.Add(this.LBL_Precision);
			this.PNL_Punkt.Controls.Add(this.LBL_DeviceInfo);
			this.PNL_Punkt.Controls.Add(this.LBL_Code);
			this.PNL_Punkt.Controls.Add(this.LBL_Description);
			this.PNL_Punkt.Controls.Add(this.LBL_Layname);
			this.PNL_Punkt.Controls.Add(this.LBL_Attachment);
			this.PNL_Punkt.Controls.Add(this.LBL_Symbol);
			this.PNL_Punkt.Controls.Add(this.LBL_obmenoXDataID);
			this.PNL_Punkt.Controls.Add(this.LBL_CreatedAt);
			this.PNL_Punkt.Controls.Add(this.LBL_LastChangedAt);
			this.PNL_Punkt.Controls.Add(this.LBL_Alt);
			this.PNL_Punkt.Controls.Add(this.LBL_Long);
			this.PNL_Punkt.Controls.Add(this.LBL_Lat);
			this.PNL_Punkt.Controls.Add(this.LBL_PointNo_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Scale_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Precision_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_DeviceInfo_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Code_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Description_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Layername_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Attachment_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Symbol_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_obmenoXDataID_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_CreatedAt_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_LastChangedAt_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Alt_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Long_Text);
			this.PNL_Punkt.Controls.Add(this.LBL_Lat_Text);
			this.PNL_Punkt.Location = new System.Drawing.Point(0, 34);
			this.PNL_Punkt.Name = "PNL_Punkt";
			this.PNL_Punkt.Size = new System.Drawing.Size(418, 483);
			this.PNL_Punkt.TabIndex = 38;
			// 
			// LBL_PointNr
			// 
			this.LBL_PointNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_PointNr.Location = new System.Drawing.Point(140, 365);
			this.LBL_PointNr.Name = "LBL_PointNr";
			this.LBL_PointNr.Size = new System.Drawing.Size(250, 16);
			this.LBL_PointNr.TabIndex = 29;
			this.LBL_PointNr.Text = "PointNo";
			// 
			// LBL_Scale
			// 
			this.LBL_Scale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Scale.Location = new System.Drawing.Point(140, 395);
			this.LBL_Scale.Name = "LBL_Scale";
			this.LBL_Scale.Size = new System.Drawing.Size(250, 16);
			this.LBL_Scale.TabIndex = 28;
			this.LBL_Scale.Text = "Scale";
			// 
			// LBL_Precision
			// 
			this.LBL_Precision.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Precision.Location = new System.Drawing.Point(140, 425);
			this.LBL_Precision.Name = "LBL_Precision";
			this.LBL_Precision.Size = new System.Drawing.Size(250, 16);
			this.LBL_Precision.TabIndex = 27;
			this.LBL_Precision.Text = "Precision";
			// 
			// LBL_DeviceInfo
			// 
			this.LBL_DeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_DeviceInfo.Location = new System.Drawing.Point(140, 455);
			this.LBL_DeviceInfo.Name = "LBL_DeviceInfo";
			this.LBL_DeviceInfo.Size = new System.Drawing.Size(250, 16);
			this.LBL_DeviceInfo.TabIndex = 26;
			this.LBL_DeviceInfo.Text = "DeviceInfo";
			// 
			// LBL_Code
			// 
			this.LBL_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Code.Location = new System.Drawing.Point(140, 125);
			this.LBL_Code.Name = "LBL_Code";
			this.LBL_Code.Size = new System.Drawing.Size(250, 16);
			this.LBL_Code.TabIndex = 25;
			this.LBL_Code.Text = "Code";
			// 
			// LBL_Description
			// 
			this.LBL_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Description.Location = new System.Drawing.Point(140, 155);
			this.LBL_Description.Name = "LBL_Description";
			this.LBL_Description.Size = new System.Drawing.Size(250, 16);
			this.LBL_Description.TabIndex = 24;
			this.LBL_Description.Text = "Description";
			// 
			// LBL_Layname
			// 
			this.LBL_Layname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Layname.Location = new System.Drawing.Point(140, 185);
			this.LBL_Layname.Name = "LBL_Layname";
			this.LBL_Layname.Size = new System.Drawing.Size(250, 16);
			this.LBL_Layname.TabIndex = 23;
			this.LBL_Layname.Text = "Layername";
			// 
			// LBL_Attachment
			// 
			this.LBL_Attachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Attachment.Location = new System.Drawing.Point(140, 215);
			this.LBL_Attachment.Name = "LBL_Attachment";
			this.LBL_Attachment.Size = new System.Drawing.Size(250, 16);
			this.LBL_Attachment.TabIndex = 22;
			this.LBL_Attachment.Text = "Attachment";
			// 
			// LBL_Symbol
			// 
			this.LBL_Symbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Symbol.Location = new System.Drawing.Point(140, 245);
			this.LBL_Symbol.Name = "LBL_Symbol";
			this.LBL_Symbol.Size = new System.Drawing.Size(250, 16);
			this.LBL_Symbol.TabIndex = 21;
			this.LBL_Symbol.Text = "Symbol";
			// 
			// LBL_obmenoXDataID
			// 
			this.LBL_obmenoXDataID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_obmenoXDataID.Location = new System.Drawing.Point(140, 275);
			this.LBL_obmenoXDataID.Name = "LBL_obmenoXDataID";
			this.LBL_obmenoXDataID.Size = new System.Drawing.Size(250, 16);
			this.LBL_obmenoXDataID.TabIndex = 20;
			this.LBL_obmenoXDataID.Text = "obmenoXDataID";
			// 
			// LBL_CreatedAt
			// 
			this.LBL_CreatedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_CreatedAt.Location = new System.Drawing.Point(140, 305);
			this.LBL_CreatedAt.Name = "LBL_CreatedAt";
			this.LBL_CreatedAt.Size = new System.Drawing.Size(250, 16);
			this.LBL_CreatedAt.TabIndex = 19;
			this.LBL_CreatedAt.Text = "CreatedAt";
			// 
			// LBL_LastChangedAt
			// 
			this.LBL_LastChangedAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_LastChangedAt.Location = new System.Drawing.Point(140, 335);
			this.LBL_LastChangedAt.Name = "LBL_LastChangedAt";
			this.LBL_LastChangedAt.Size = new System.Drawing.Size(250, 16);
			this.LBL_LastChangedAt.TabIndex = 18;
			this.LBL_LastChangedAt.Text = "LastChangedAt";
			// 
			// LBL_Alt
			// 
			this.LBL_Alt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Alt.Location = new System.Drawing.Point(140, 75);
			this.LBL_Alt.Name = "LBL_Alt";
			this.LBL_Alt.Size = new System.Drawing.Size(250, 16);
			this.LBL_Alt.TabIndex = 17;
			this.LBL_Alt.Text = "Höhe";
			// 
			// LBL_Long
			// 
			this.LBL_Long.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Long.Location = new System.Drawing.Point(140, 15);
			this.LBL_Long.Name = "LBL_Long";
			this.LBL_Long.Size = new System.Drawing.Size(250, 16);
			this.LBL_Long.TabIndex = 16;
			this.LBL_Long.Text = "Rechts";
			// 
			// LBL_Lat
			// 
			this.LBL_Lat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Lat.Location = new System.Drawing.Point(140, 45);
			this.LBL_Lat.Name = "LBL_Lat";
			this.LBL_Lat.Size = new System.Drawing.Size(250, 16);
			this.LBL_Lat.TabIndex = 15;
			this.LBL_Lat.Text = "Hoch";
			// 
			// LBL_PointNo_Text
			// 
			this.LBL_PointNo_Text.AutoSize = true;
			this.LBL_PointNo_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_PointNo_Text.Location = new System.Drawing.Point(15, 365);
			this.LBL_PointNo_Text.Name = "LBL_PointNo_Text";
			this.LBL_PointNo_Text.Size = new System.Drawing.Size(59, 16);
			this.LBL_PointNo_Text.TabIndex = 14;
			this.LBL_PointNo_Text.Text = "Nummer";
			// 
			// LBL_Scale_Text
			// 
			this.LBL_Scale_Text.AutoSize = true;
			this.LBL_Scale_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Scale_Text.Location = new System.Drawing.Point(15, 395);
			this.LBL_Scale_Text.Name = "LBL_Scale_Text";
			this.LBL_Scale_Text.Size = new System.Drawing.Size(67, 16);
			this.LBL_Scale_Text.TabIndex = 13;
			this.LBL_Scale_Text.Text = "Massstab";
			// 
			// LBL_Precision_Text
			// 
			this.LBL_Precision_Text.AutoSize = true;
			this.LBL_Precision_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Precision_Text.Location = new System.Drawing.Point(14, 425);
			this.LBL_Precision_Text.Name = "LBL_Precision_Text";
			this.LBL_Precision_Text.Size = new System.Drawing.Size(80, 16);
			this.LBL_Precision_Text.TabIndex = 12;
			this.LBL_Precision_Text.Text = "Genauigkeit";
			// 
			// LBL_DeviceInfo_Text
			// 
			this.LBL_DeviceInfo_Text.AutoSize = true;
			this.LBL_DeviceInfo_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_DeviceInfo_Text.Location = new System.Drawing.Point(15, 455);
			this.LBL_DeviceInfo_Text.Name = "LBL_DeviceInfo_Text";
			this.LBL_DeviceInfo_Text.Size = new System.Drawing.Size(70, 16);
			this.LBL_DeviceInfo_Text.TabIndex = 11;
			this.LBL_DeviceInfo_Text.Text = "Geräteinfo";
			// 
			// LBL_Code_Text
			// 
			this.LBL_Code_Text.AutoSize = true;
			this.LBL_Code_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Code_Text.Location = new System.Drawing.Point(15, 125);
			this.LBL_Code_Text.Name = "LBL_Code_Text";
			this.LBL_Code_Text.Size = new System.Drawing.Size(41, 16);
			this.LBL_Code_Text.TabIndex = 10;
			this.LBL_Code_Text.Text = "Code";
			// 
			// LBL_Description_Text
			// 
			this.LBL_Description_Text.AutoSize = true;
			this.LBL_Description_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Description_Text.Location = new System.Drawing.Point(14, 155);
			this.LBL_Description_Text.Name = "LBL_Description_Text";
			this.LBL_Description_Text.Size = new System.Drawing.Size(91, 16);
			this.LBL_Description_Text.TabIndex = 9;
			this.LBL_Description_Text.Text = "Beschreibung";
			// 
			// LBL_Layername_Text
			// 
			this.LBL_Layername_Text.AutoSize = true;
			this.LBL_Layername_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Layername_Text.Location = new System.Drawing.Point(15, 185);
			this.LBL_Layername_Text.Name = "LBL_Layername_Text";
			this.LBL_Layername_Text.Size = new System.Drawing.Size(76, 16);
			this.LBL_Layername_Text.TabIndex = 8;
			this.LBL_Layername_Text.Text = "Layername";
			// 
			// LBL_Attachment_Text
			// 
			this.LBL_Attachment_Text.AutoSize = true;
			this.LBL_Attachment_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Attachment_Text.Location = new System.Drawing.Point(14, 215);
			this.LBL_Attachment_Text.Name = "LBL_Attachment_Text";
			this.LBL_Attachment_Text.Size = new System.Drawing.Size(54, 16);
			this.LBL_Attachment_Text.TabIndex = 7;
			this.LBL_Attachment_Text.Text = "Anhang";
			// 
			// LBL_Symbol_Text
			// 
			this.LBL_Symbol_Text.AutoSize = true;
			this.LBL_Symbol_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Symbol_Text.Location = new System.Drawing.Point(15, 245);
			this.LBL_Symbol_Text.Name = "LBL_Symbol_Text";
			this.LBL_Symbol_Text.Size = new System.Drawing.Size(54, 16);
			this.LBL_Symbol_Text.TabIndex = 6;
			this.LBL_Symbol_Text.Text = "Symbol";
			// 
			// LBL_obmenoXDataID_Text
			// 
			this.LBL_obmenoXDataID_Text.AutoSize = true;
			this.LBL_obmenoXDataID_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_obmenoXDataID_Text.Location = new System.Drawing.Point(14, 275);
			this.LBL_obmenoXDataID_Text.Name = "LBL_obmenoXDataID_Text";
			this.LBL_obmenoXDataID_Text.Size = new System.Drawing.Size(79, 16);
			this.LBL_obmenoXDataID_Text.TabIndex = 5;
			this.LBL_obmenoXDataID_Text.Text = "obmenoXDataID";
			// 
			// LBL_CreatedAt_Text
			// 
			this.LBL_CreatedAt_Text.AutoSize = true;
			this.LBL_CreatedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_CreatedAt_Text.Location = new System.Drawing.Point(15, 305);
			this.LBL_CreatedAt_Text.Name = "LBL_CreatedAt_Text";
			this.LBL_CreatedAt_Text.Size = new System.Drawing.Size(47, 16);
			this.LBL_CreatedAt_Text.TabIndex = 4;
			this.LBL_CreatedAt_Text.Text = "erstellt";
			// 
			// LBL_LastChangedAt_Text
			// 
			this.LBL_LastChangedAt_Text.AutoSize = true;
			this.LBL_LastChangedAt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_LastChangedAt_Text.Location = new System.Drawing.Point(15, 335);
			this.LBL_LastChangedAt_Text.Name = "LBL_LastChangedAt_Text";
			this.LBL_LastChangedAt_Text.Size = new System.Drawing.Size(100, 16);
			this.LBL_LastChangedAt_Text.TabIndex = 3;
			this.LBL_LastChangedAt_Text.Text = "letzte Änderung";
			// 
			// LBL_Alt_Text
			// 
			this.LBL_Alt_Text.AutoSize = true;
			this.LBL_Alt_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Alt_Text.Location = new System.Drawing.Point(15, 75);
			this.LBL_Alt_Text.Name = "LBL_Alt_Text";
			this.LBL_Alt_Text.Size = new System.Drawing.Size(41, 16);
			this.LBL_Alt_Text.TabIndex = 2;
			this.LBL_Alt_Text.Text = "Höhe";
			// 
			// LBL_Long_Text
			// 
			this.LBL_Long_Text.AutoSize = true;
			this.LBL_Long_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Long_Text.Location = new System.Drawing.Point(15, 15);
			this.LBL_Long_Text.Name = "LBL_Long_Text";
			this.LBL_Long_Text.Size = new System.Drawing.Size(50, 16);
			this.LBL_Long_Text.TabIndex = 1;
			this.LBL_Long_Text.Text = "Rechts";
			// 
			// LBL_Lat_Text
			// 
			this.LBL_Lat_Text.AutoSize = true;
			this.LBL_Lat_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.LBL_Lat_Text.Location = new System.Drawing.Point(15, 45);
			this.LBL_Lat_Text.Name = "LBL_Lat_Text";
			this.LBL_Lat_Text.Size = new System.Drawing.Size(40, 16);
			this.LBL_Lat_Text.TabIndex = 0;
			this.LBL_Lat_Text.Text = "Hoch";
			// 
			// FRM_Info
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(404, 503);
			this.ControlBox = false;
			this.Controls.Add(this.PNL_Linie_1);
			this.Controls.Add(this.PNL_Linie_2);
			this.Controls.Add(this.PIC_Kugel);
			this.Controls.Add(this.LBL_Kopf);
			this.Controls.Add(this.PNL_Punkt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FRM_Info";
			this.ShowIcon = false;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize) (this.PIC_Kugel)).EndInit();
			this.PNL_Linie_2.ResumeLayout(false);
			this.PNL_Linie_1.ResumeLayout(false);
			this.PNL_Linie_1.PerformLayout();
			this.PNL_Punkt.ResumeLayout(false);
			this.PNL_Punkt.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
