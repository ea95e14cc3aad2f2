/*
 * Decides whether the program runs as a PC or a tablet ("PAD") version and, in some cases, lets
 * the user choose in this dialog. PCOderPADErmitteln reads the computer model and the number of
 * monitors through WMI, and it shows this form modally only for a detected tablet. All entry
 * points share static state (m_Abfrage, m_aufrufendesProgramm, Uebersetzung and IstPC), so they
 * must set these before the detection runs, and SpracheUmschalten then reads them. The return
 * value is true for PC mode, while amPAD reports only what was detected, not what the user chose.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using OBMENO_Sprache;
using OBMENOLizenz;

namespace LordaTor
{
    public partial class FRM_Start : Form
    {
        #region "Member - Variablen"
        private Point MausPosition = new Point();
        private bool FensterBewegen = false;
        static bool IstPC = false;
        /// <summary>
        /// One translator is shared by every instance and by the static call, so a language picked
        /// through the flag dialog stays in effect for later calls.
        /// </summary>
        static OBMENO_Sprache.FRM_Sprache Uebersetzung = new OBMENO_Sprache.FRM_Sprache();
        static bool m_Abfrage = false;
        static LizenzProdukte m_aufrufendesProgramm = LizenzProdukte.Unbekannt;
        static bool amPAD = false;
        #endregion

        public FRM_Start()
        {
            InitializeComponent();
        }

        #region Ereignis-Behandlung
        private void BTN_PAD_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and OK tells the
            // caller the tablet version was chosen.
            this.DialogResult = DialogResult.OK;
        }

        private void BTN_PC_Click(object sender, EventArgs e)
        {
            // Cancel is how PCOderPADErmitteln recognises that the PC version was chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region "Mausbehandlung"
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            this.FensterBewegen = true;
            this.MausPosition = new Point(e.X, e.Y);
        }
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if(this.FensterBewegen == true)
            {
                // Subtracts the grab offset recorded on MouseDown from the screen cursor position,
                // so the form follows the cursor while the header is dragged.
                this.Location = new Point(Control.MousePosition.X - this.MausPosition.X, Control.MousePosition.Y - this.MausPosition.Y);
            }
        }
        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            this.FensterBewegen = false;
        }
        #endregion

        /// <summary>
        /// Abfrage sets whether the hint label is shown, as in the static call.
        /// </summary>
        public bool IstEinPC(LizenzProdukte aufrufendesProgramm, ref string Laendercode, ref bool amPAD, bool Abfrage)
        {
            m_Abfrage = Abfrage;
            Uebersetzung.Code = Laendercode;
            m_aufrufendesProgramm = aufrufendesProgramm;
            // Laendercode is written back afterwards because the flag picker inside the dialog can
            // change Uebersetzung.Code.
            bool Ergebnis = PCOderPADErmitteln(ref amPAD);
            Laendercode = Uebersetzung.Code;
            return Ergebnis;
        }
        
        public bool IstEinPC(LizenzProdukte aufrufendesProgramm, string Laendercode)
        {
            bool AmPad = false;
            Uebersetzung.Code = Laendercode;
            return IstEinPC(aufrufendesProgramm, Laendercode, ref AmPad, false);
        }
        public static bool IstEinPC(LizenzProdukte aufrufendesProgramm, string Laendercode, ref bool amPAD, bool Abfrage)
        {
            m_Abfrage = Abfrage;
            m_aufrufendesProgramm = aufrufendesProgramm;
            Uebersetzung.Code = Laendercode;
            return PCOderPADErmitteln(ref amPAD);
        }
        private static bool PCOderPADErmitteln(ref bool amPAD)
        {
            string Model = "";
            bool PADErkannt = false;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2","SELECT * FROM Win32_ComputerSystem"); 
            foreach (ManagementObject queryObj in searcher.Get()) 
            {
                // If WMI returns several computer-system objects, the model of the last one wins.
                Model= queryObj["Model"].ToString();
            }
            // For example, a model of "FZ-G1" counts as a tablet, while "Latitude" or an empty
            // model counts as a PC.
            amPAD = Model.StartsWith("FZ");
            IstPC = !amPAD;
            PADErkannt = amPAD;
            // letztendliche Entscheidung anhand des Usernamens damit es nix mit der Hardware (Model) zu tun hat
            if (System.Environment.UserName.ToLower().Contains(@"erika.beispiel"))
            {
                IstPC = false;
                PADErkannt = true;
                amPAD = true;
            }

            int AnzahlMonitore = 0;
            // Each PnP entity whose service matches "monitor" adds one to the count.
            searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE service LIKE \"monitor\"");
            foreach (ManagementObject queryObj in searcher.Get())
            {
                AnzahlMonitore++;
            }
            // The choice dialog appears only when a tablet was detected and either more than one
            // monitor is attached or the caller is OBMENO_CAD_PlusPAD. Otherwise a tablet
            // returns false and any other model returns true.
            if ((PADErkannt == true) && ((AnzahlMonitore > 1) || m_aufrufendesProgramm == LizenzProdukte.OBMENO_CAD_PlusPAD))
            {
                Uebersetzung.DLLName = "Start";
                // The resource stream must be set before the form is built so that
                // SpracheUmschalten can translate its controls.
                Uebersetzung.ResourceStream = new MemoryStream(global::LordaTor.Properties.Resources.aldenorOBMENO_Resources_Start);
                using FRM_Start FrmFrage = new FRM_Start();
                FrmFrage.SpracheUmschalten();
                DialogResult Antwort = FrmFrage.ShowDialog();
                // Any other result, such as OK from the PAD button, leaves IstPC false. For a
                // tablet with two monitors where PC is picked, the method returns true while amPAD
                // stays true.
                if (Antwort == DialogResult.Cancel) // PC ausgewählt
                {
                    IstPC = true;
                }
            }
            return IstPC;
        }

        private void SpracheUmschalten()
        {
            // The header shows the enum name of the calling product rather than a translated text.
            LBL_Kopf.Text = m_aufrufendesProgramm.ToString();
            Uebersetzung.UebersetzeObjekt(LBL_HinweisOben);
            Uebersetzung.UebersetzeObjekt(LBL_PADVersion);
            Uebersetzung.UebersetzeObjekt(LBL_PADBedienung);
            Uebersetzung.UebersetzeObjekt(LBL_PCVersion);
            Uebersetzung.UebersetzeObjekt(LBL_PCBedienung);
            Uebersetzung.UebersetzeObjekt(BTN_PAD);
            Uebersetzung.UebersetzeObjekt(BTN_PC);
            PIC_Flagge.BackgroundImage = Uebersetzung.aktuellesLand.Bild_64;
            toolTip1.SetToolTip(PIC_Flagge, Uebersetzung.UebersetzeText("TTIP_PIC_Flagge"));
            // With Abfrage false, the multi-monitor hint is hidden even though the dialog appears.
            LBL_HinweisOben.Visible = m_Abfrage;
        }
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FRM_Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so every key except Enter is swallowed form-wide.
            if (e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
        }

        private void PIC_Flagge_Click(object sender, EventArgs e)
        {
            OBMENO_Sprache.FRM_Flaggen frmflaggen;
            frmflaggen = new OBMENO_Sprache.FRM_Flaggen(Uebersetzung, false, PIC_Flagge.PointToScreen(Point.Empty), OBMENO_Sprache.FRM_Flaggen.Bildformate.Bild_64);
            frmflaggen.ShowDialog();
            // The controls are translated again only when the user actually picked a different
            // country code.
            if (frmflaggen.neueLaendereinstellung.Code != Uebersetzung.Code)
            {
                Uebersetzung.Code = frmflaggen.neueLaendereinstellung.Code;
                SpracheUmschalten();
            }
        }
    }
}
