/*
 * Shows a start notice dialog whose checkbox holds Parameter.StartHinweis inverted. Dragging the
 * header label moves the window: MouseDown records the grab point in label coordinates and sets
 * FensterBewegen, MouseMove repositions the form while that flag is set, and MouseUp clears it. OK
 * logs the click, stores the inverted checkbox and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Hinweis beim Start; mit dem Haken erscheint er beim nächsten Start nicht mehr (Parameter.StartHinweis)
    /// </summary>
    public partial class FRM_StartHinweis : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;

        public FRM_StartHinweis()
        {
            InitializeComponent();
            CenterToScreen();
            SpracheToolTips.Erstellen(this, null);
            CHK_HinweisStart.Checked = !Maincontroller.Daten.Parameter.StartHinweis;
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // The top-left corner goes to the screen cursor minus the grab point, e.g. grab
                // (10,5) and cursor (300,200) give (290,195).
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            Maincontroller.Daten.Parameter.StartHinweis = !CHK_HinweisStart.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
