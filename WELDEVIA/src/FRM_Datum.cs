/*
 * Lets the user pick a date on a calendar control placed under the green header. Picking a date
 * closes the dialog with OK and puts the calendar's date in AuswahlDatum. The cancel picture
 * closes with Cancel and leaves AuswahlDatum at the date passed in. On PC, Util.FormStandard is
 * applied, the calendar moves to the top and the client area shrinks by the header height.
 * Dragging the header moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Auswahl eines Datums über ein Kalenderblatt. Die Uhrzeit des übergebenen Datums bleibt erhalten.
    /// </summary>
    public partial class FRM_Datum : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;
        private UC_Calendar Kalender;

        public FRM_Datum(DateTime Datum, string Sprachcode, bool IstPC)
        {
            InitializeComponent();
            CenterToScreen();
            SpracheToolTips.Erstellen(this, null);
            // Set before the calendar exists, so a cancelled dialog still returns the input date.
            AuswahlDatum = Datum;
            Kalender = new UC_Calendar(Datum, Maincontroller.Daten.Uebersetzung);
            Kalender.Location = new Point(5, LBL_Kopf.Height + 5);
            Kalender.DatumGewaehlt += Kalender_DatumGewaehlt;
            Controls.Add(Kalender);
            if (IstPC)
            {
                Util.FormStandard(this, false);
                Kalender.Location = new Point(5, 5);
                // With the designer values the height becomes 422 − 50 = 372 pixels.
                ClientSize = new Size(ClientSize.Width, ClientSize.Height - LBL_Kopf.Height);
            }
        }

        /// <summary>
        /// das gewählte Datum nach OK
        /// </summary>
        public DateTime AuswahlDatum { get; private set; }

        private void Kalender_DatumGewaehlt(object sender, EventArgs e)
        {
            AuswahlDatum = Kalender.Datum;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PIC_OBMENO_Logo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // Grab point relative to the header; MouseMove subtracts it from the screen cursor
            // position to place the window.
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
    }
}
