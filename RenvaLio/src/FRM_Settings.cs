/*
 * Shows the base settings dialog: a checkbox for the program's VectorDraw menu parameter, with the
 * settings control of the DLL placed below it at runtime. OK first lets the embedded control write
 * its parameters. Only if that succeeds is the checkbox copied into the shared Parameter object
 * and the dialog closed with OK. The back button closes with Cancel and changes nothing here.
 * Dragging the green header moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBMENOMessageBoxen;
using WELDEVIA;

namespace RenvaLio
{
    /// <summary>
    /// Grundeinstellungen: das VectorDraw-Menü des Programms und die Einstellungen der PAL-Funktionen (UC_Settings der DLL)
    /// </summary>
    public partial class FRM_Settings : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;
        /// <summary>
        /// The caller's Parameter object; it is written only on a successful OK, so Cancel leaves
        /// it untouched.
        /// </summary>
        private Parameter m_Parameter;
        private string m_Sprachcode;
        private UC_Settings Einstellungen;

        /// <summary>
        /// OK übernimmt VDMenue in die Parameter des Programms (gespeichert beim Beenden, wirksam beim nächsten Start)
        /// und schreibt die Einstellungen der DLL
        /// </summary>
        public FRM_Settings(string Sprachcode, Parameter Parameter, bool IstPC)
        {
            InitializeComponent();
            CenterToScreen();
            m_Parameter = Parameter;
            m_Sprachcode = Sprachcode;
            CHK_VDMenue.Checked = m_Parameter.VDMenue;
            Einstellungen = new UC_Settings(Sprachcode, false);
            // Placed 6 pixels under the checkbox; with the designer values (Y 60, height 24) this
            // gives Y 90.
            Einstellungen.Location = new Point(12, CHK_VDMenue.Bottom + 6);
            Controls.Add(Einstellungen);
            // On PC the window takes the header text as its title and gets back the control box
            // that the designer switched off.
            if (IstPC)
            {
                Text = LBL_Kopf.Text;
                ControlBox = true;
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // A FormatException from writing the DLL settings is shown in a message box and the
            // method returns, so the dialog stays open and VDMenue keeps its old value.
            try
            {
                Einstellungen.ParameterSchreiben();
            }
            catch (FormatException Fehler)
            {
                using (ObmenoMessageBox Meldung = new ObmenoMessageBox(MsgTitle.Fehler, ButLayout.OK, Fehler.Message, new Point(0, 0), new Size(0, 0), m_Sprachcode))
                { Meldung.ShowDialog(); }
                return;
            }
            m_Parameter.VDMenue = CHK_VDMenue.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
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
                // Keeps the grabbed point under the cursor: grabbed at (30, 10) with the cursor at
                // screen (500, 300), the window moves to (470, 290).
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
    }
}
