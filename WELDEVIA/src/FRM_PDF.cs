/*
 * Offers two PDF exports from one small dialog. Plan asks for a target file, sets up the printer
 * of the shared drawing's active layout and saves the drawing as a PDF. Protokoll instead shows a
 * panel with point and line checkboxes plus the OK button, which passes those choices to
 * Messprotokoll. The Protokoll flag records whether that panel is open, so the back button and the
 * logo first close the panel and only then the form. Dragging the header label moves the window,
 * and on a PC the touch-sized layout is shrunk.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using OBMENO_ExplorerSelect;
using System.IO;
using OBMENOMessageBoxen;

namespace WELDEVIA
{
    public partial class FRM_PDF : Form
    {
        /// <summary>
        /// These are declared here rather than in the designer part, but InitializeComponent still
        /// creates them; clicking the logo also runs BTN_Cancel_Click.
        /// </summary>
        protected internal PictureBox PIC_OBMENO_Logo;
        protected internal Label LBL_Kopf;
        public FRM_PDF()
        {
            // Must run first, because every later line uses controls it creates.
            InitializeComponent();
            CenterToScreen();
            // The form starts in plan mode; the panel only appears through BTN_Protokoll_Click.
            PNL_Protokoll.Visible = false;
            SpracheToolTips.Erstellen(this, toolTip1);
            // Off the PC, the designer's touch sizes stay as they are (64 px buttons, 14.25 pt
            // fonts).
            if (Maincontroller.Daten.IstPC)
            {
                PCAnzeige();
            }
        }
        /// <summary>
        /// Shrinks the touch layout: 64 px buttons become 45 px, corner radius 20 becomes 15, and
        /// fonts drop to 9 pt. Protokoll and Plan stack at y 6 and 57 (45 height + 6 gap), and the
        /// checkbox follows at 108 (57 + 51).
        /// </summary>
        private void PCAnzeige()
        {

            Util.FormStandard(this, false);
            PNL_Unten.Height = 57;
            BTN_Cancel.Size = new Size(45, 45);
            BTN_Cancel.CornerRadius = 15;
            BTN_Cancel.Location = new Point(6, 6);
            BTN_OK.Size = new Size(45, 45);
            BTN_OK.CornerRadius = 15;
            BTN_Protokoll.Size = new Size(135, 45);
            BTN_Protokoll.CornerRadius = 15;
            BTN_Protokoll.Location = new Point(BTN_Protokoll.Location.X, 6);
            BTN_Plan.Size = new Size(135, 45);
            BTN_Plan.CornerRadius = 15;
            BTN_Plan.Location = new Point(BTN_Plan.Location.X, 57);
            CHK_nur_sichtbares.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            CHK_nur_sichtbares.Location = new Point(CHK_nur_sichtbares.Location.X, 108);
            CHK_Punkte.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            CHK_Punkte.Location = new Point(40, 6);
            // Fits the checkbox height to the smaller font plus 5 px.
            CHK_Punkte.Height = CHK_Punkte.Font.Height + 5;
            CHK_Linie.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            CHK_Linie.Location = new Point(40, 58);
            CHK_Linie.Height = CHK_Linie.Font.Height + 5;
            // The form size must be set before BTN_OK is placed, since its X is taken from the
            // resized panel width.
            this.Height = 242;
            this.Width = 225;
            // 51 = 45 button width + 6 margin, right-aligning OK in the bottom panel once the form
            // has its PC width (hidden, OK would not follow the panel under Mono).
            BTN_OK.Location = new Point(PNL_Unten.Width - 51, 6);
        }
        /// <summary>
        /// Cursor offset inside the header at press time. For example, a press at (30,10) with the
        /// cursor later at screen (530,210) moves the form to (500,200), keeping the grabbed point
        /// under the cursor.
        /// </summary>
        Point MausPosition;
        private bool FensterBewegen = false;
        /// <summary>
        /// True while the protocol panel is shown; BTN_Cancel_Click reads it to choose between
        /// going back and closing.
        /// </summary>
        bool Protokoll = false;


        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                Location = new Point((Control.MousePosition.X - MausPosition.X), (Control.MousePosition.Y - MausPosition.Y));
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            // Logs the click before acting, whether it came from the button or the logo.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            if (Protokoll)
            {
                PNL_Protokoll.Visible = false;
                BTN_OK.Visible = false;
                Protokoll = false;
            }
            else
            {
                this.Close();
            }
        }
        private void BTN_Protokoll_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the panel above the Plan button and checkbox that it overlaps
            // inside PNL_Mitte.
            BTN_OK.Visible = true;
            PNL_Protokoll.Visible = true;
            PNL_Protokoll.BringToFront();
            Protokoll = true;
        }

        private void BTN_Plan_Click(object sender, EventArgs e)
        {
            string Datetext = String.Empty;
            PrinterScale Scale = new PrinterScale(1, 1);
            MARGINS margins = new MARGINS(10, 15, 10, 10);
            Datetext = Path.GetFileNameWithoutExtension(Maincontroller.Daten.vdDocument.FileName);
            // The suggested name is a date-time stamp in the form yyyyMMdd_HHmmss followed by
            // .pdf.
            Datetext = string.Format("{0:yyyyMMdd_HHmmss}.pdf", DateTime.Now);
            String dateityp = "PDF Datei (*.pdf)|*.pdf";

            Explorer DateiDlg = new Explorer();
            DateiDlg.Title = Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_PDF_Speichern", "PDF speichern");
            DateiDlg.Filter = dateityp;
            DateiDlg.AddExtension = true;
            DateiDlg.DefaultExt = "pdf";
            DateiDlg.FileName = Datetext;
            DateiDlg.ThisHandle = this.Handle;
            DateiDlg.WindowsExplorer = Maincontroller.Daten.IstPC;
            DateiDlg.InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisSpeichern;
            DateiDlg.Save = true;

            // Cancelling the dialog leaves the form open and the printer settings untouched.
            if (DateiDlg.ShowDialog() != DialogResult.OK) return;
            Datetext = DateiDlg.FileName;
            String filename = Datetext;
            // The printer setup happens after the file is chosen and before SaveAs, so the PDF
            // uses landscape, these margins and a fit to the drawing extents.
            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.PrintScale = Scale;
            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.LandScape = true; //comment this line for portrait print
            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.margins = margins;

            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.InitializePreviewFormProperties(true, true, false, false);
            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.PrintExtents();
            Maincontroller.Daten.vdDocument.Document.ActiveLayOut.Printer.PrintScaleToFit();

            Maincontroller.Daten.vdDocument.Document.FileProperties.PDFExportProperties = VectorDraw.Professional.vdObjects.vdFileProperties.PDFExportPropertiesFlags.OptimizeForReader;

            try
            {
                // If the name is not a valid save format, nothing is saved and no message appears,
                // yet the form still closes below.
                if (Maincontroller.Daten.vdDocument.Document.IsvalidSaveFormat(filename))
                {
                    // The splash runs only around SaveAs and is stopped on both the success path
                    // and the error path.
                    Util.SplashStart(this);
                    Maincontroller.Daten.vdDocument.Document.SaveAs(filename);
                    SplashScreenClientLib.SplashScreenClient.Stop();
                    Util.MeldungAnzeigen(MsgTitle.Information, ButLayout.OK, Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_DateiGespeichert", "Datei gespeichert") + "\r\n\r\n" + Path.GetDirectoryName(filename) + " :\r\n\r\n" + Path.GetFileName(filename));
                }
            }
            catch (Exception ex)
            {
                SplashScreenClientLib.SplashScreenClient.Stop();
                // Walks the exception chain from the outermost exception inward, showing each
                // message in its own modal box.
                while (ex != null)
                {
                    using (ObmenoMessageBox mb = new ObmenoMessageBox(MsgTitle.Fehler, ButLayout.OK,
                                ex.Message, new Point(0, 0), new Size(720, 560), Maincontroller.Daten.Uebersetzung.aktuellesLand.Code))
                    {
                        mb.ShowDialog();
                        mb.Dispose();
                    }

                    ex = ex.InnerException;
                }
            }

            // Reached after a save, a rejected format or an error alike; only cancelling the file
            // dialog keeps the form open.
            Close();


        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            Messprotokoll MP = new Messprotokoll();
            // The form is TopMost, so it is hidden before the protocol is created and closed
            // afterwards.
            this.Hide();
            // Only the point and line choices come from the checkboxes; the other two arguments
            // are fixed.
            MP.ProtokollErstellen(CHK_Punkte.Checked, true, CHK_Linie.Checked, false);
            Close();
        }
    }
}
