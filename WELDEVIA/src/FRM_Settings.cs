/*
 * Hosts a UC_Settings editor under a translated header, and closes with OK only once the editor
 * has written its values without a format error. The constructor installs the passed Parameter as
 * the shared Maincontroller.Daten.Parameter first, before the editor is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Einstellungen der PAL-Funktionen (UC_Settings); OK übernimmt sie und schreibt DLLParameter.xml
    /// </summary>
    internal partial class FRM_Settings : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;
        private UC_Settings Einstellungen;

        public FRM_Settings(string Sprachcode, Parameter Einstellungen, bool IstPC)
        {
            InitializeComponent();
            CenterToScreen();
            Maincontroller.Daten.Parameter = Einstellungen;
            LBL_Kopf.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Settings_LBL_Kopf", LBL_Kopf.Text);
            this.Einstellungen = new UC_Settings(Sprachcode, false);
            this.Einstellungen.Location = new Point(12, LBL_Kopf.Bottom + 4);
            Controls.Add(this.Einstellungen);
            // Uses the IstPC argument, not Maincontroller.Daten.IstPC, to decide whether to show a
            // title and control box.
            if (IstPC)
            {
                Text = LBL_Kopf.Text;
                ControlBox = true;
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // A FormatException from the editor is shown as an error message, and the return keeps
            // the form open with no DialogResult so the user can correct the input; other
            // exceptions are not caught here.
            try
            {
                Einstellungen.ParameterSchreiben();
            }
            catch (FormatException Fehler)
            {
                Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.Fehler, OBMENOMessageBoxen.ButLayout.OK, Fehler.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // Cancel closes without calling ParameterSchreiben, so the editor's values are not
            // applied.
            DialogResult = DialogResult.Cancel;
            Close();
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
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
    }
}
