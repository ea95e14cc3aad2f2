/*
 * A dialog for choosing a log file of the current application to send. On construction it loads
 * the "Mail" translation resources, then Init picks the newest file under the application's Log
 * folder as the default and, on PC, rebuilds the layout around the system title bar.
 * BTN_andereDatei lets the user browse for another file, accepting only paths inside that Log
 * folder. The chosen path is exposed through AusgewaehlteDatei; BTN_Senden closes the form with
 * DialogResult.OK through its designer setting, and cancel or logo click closes with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using OBMENOMessageBoxen;
using OBMENO_Controls;
using OBMENO_Sprache;
using OBMENO_ExplorerSelect;

namespace DradaRel
{   
    public partial class FRM_Main : Form
    {
        private string m_AusgewaehlteDatei;

        /// <summary>
        /// Null when no log was found and none was picked, even after OK.
        /// </summary>
        public string AusgewaehlteDatei { get { return m_AusgewaehlteDatei; } }

        private bool m_anSupport = false;
        public bool anSupport { get { return m_anSupport; } }
        

        protected internal PictureBox PIC_OBMENO_Logo;
        protected internal Label LBL_Kopf;

        internal Point MausPosition;
        internal bool FensterBewegen = false;
        private CustomButton BTN_Senden;

        private TextBox TXT_LetztesLog;
        private Label LBL_letztesLog;
        private CustomButton BTN_andereDatei;
        private ToolTip toolTip1;
        private CustomButton BTN_Cancel;
        private Panel PNL_Unten;
        private Panel PNL_Mitte;

        /// <summary>
        /// Base folder; letztesLog extends it in place to the Log folder, which the file browser
        /// then opens.
        /// </summary>
        private string Pfad = "C:\\obmeno-pilot-data";
 
        public FRM_Main()
        {
            // Must run first, because Init reads and resizes the designer's controls.
            InitializeComponent();

            Maincontroller.Daten.Uebersetzung.DLLName = "Mail";
            Maincontroller.Daten.Uebersetzung.ResourceStream = new MemoryStream(Properties.Resources.aldenorOBMENO_Resources_Mail);
            Maincontroller.Daten.Uebersetzung.Code = Maincontroller.Daten.Uebersetzung.Code;
            Init();
        }

        private void Init()
        {
            SpracheToolTips.Erstellen(this, toolTip1);
            letztesLog();
            if (Maincontroller.Daten.IstPC)
            {
                LBL_Kopf.Visible = false;
                PIC_OBMENO_Logo.Visible = false;
                Text = LBL_Kopf.Text;
                ControlBox = true;

                BTN_Cancel.Size = new Size(48, 48);
                BTN_Cancel.Location = new Point(6, 0);
                BTN_Senden.Size = new Size(48, 48);
                // The send button sits 6 pixels from the panel's right edge: on a 573-wide panel
                // it lands at X 519.
                BTN_Senden.Location = new Point(PNL_Unten.Width - 48 - 6, 0);

                BTN_andereDatei.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                BTN_andereDatei.Size = new Size(96, 48);
                BTN_andereDatei.Location = new Point(Width - 12 - 96, 6);
                PNL_Unten.Height = 52;

                LBL_letztesLog.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                LBL_letztesLog.Location = new Point(6, 30 - LBL_letztesLog.Height /2);

                TXT_LetztesLog.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                TXT_LetztesLog.Location = new Point(6 + LBL_letztesLog.Width + 6, 30 - TXT_LetztesLog.Height / 2);

                // The form width is the text box's right edge plus 6, 96 for the browse button, 6,
                // and 20 more; with the text box at X 120 and width 216, that gives 464.
                Width = TXT_LetztesLog.Location.X + TXT_LetztesLog.Width + 6 + 96 + 6 + 20;
                Height = 60 + PNL_Unten.Height + 50;
            }
        }

        private FileInfo GetNewestFile(DirectoryInfo directory)
        {
            // Recursive: each subfolder contributes only its own newest file, or null if it holds
            // none, and nulls sort as DateTime.MinValue so real files win. An empty tree yields
            // null.
            return directory.GetFiles().Union(directory.GetDirectories().Select(d => GetNewestFile(d)))
                        .OrderByDescending(f => (f == null ? DateTime.MinValue : f.LastWriteTime))
                        .FirstOrDefault();
        }

        private void letztesLog()
        {
            // For example, C:\obmeno-pilot-data\OBMENO-<app>\Log.
            Pfad = Path.Combine(Pfad, "OBMENO-" + Maincontroller.Daten.welcheAnwendung, "Log");
            // letztesLog runs once from Init; a second call would append the subfolders to Pfad
            // again.
            FileInfo letzte = Directory.Exists(Pfad) ? GetNewestFile(new DirectoryInfo(Pfad)) : null;
            // With no folder or no file, the selection stays null and the text box stays empty.
            if (letzte == null)
                return;

            m_AusgewaehlteDatei = letzte.FullName;
            TXT_LetztesLog.Text = Path.GetFileNameWithoutExtension(m_AusgewaehlteDatei);
        }

        private void BTN_andereDatei_Click(object sender, EventArgs e)
        {
            Explorer ddl = new Explorer
            {
                InitialDirectory = Pfad,
                Filter = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Main_TXT_LogDateien") + " " + Maincontroller.Daten.welcheAnwendung + " (*.log)|*.log",
                Save = false,
                WindowsExplorer = Maincontroller.Daten.IstPC
            };

            // A canceled dialog leaves the current selection unchanged.
            if (ddl.ShowDialog() == DialogResult.OK)
            {
                if (DateiPruefen(ddl.FileName))
                {
                    m_AusgewaehlteDatei = ddl.FileName;
                    TXT_LetztesLog.Text = Path.GetFileNameWithoutExtension(m_AusgewaehlteDatei);
                }
                else
                { 
                    // A rejected file keeps the previous selection; the message box is placed at
                    // an offset from the center of the primary screen's working area.
                    using (OBMENOMessageBoxen.ObmenoMessageBox Msg = new ObmenoMessageBox(MsgTitle.Information, ButLayout.OK, "Derzeit können nur Log-Dateien der aktuellen Anwendung versendet werden.",
                        new Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - 367, Screen.PrimaryScreen.WorkingArea.Height / 2 - 214), new Size(0, 0), Maincontroller.Daten.Uebersetzung.aktuellesLand.Code))
                    { Msg.ShowDialog(); }
                }
            }
        }

        private bool DateiPruefen(string DateiName)
        {
            // Ordinal, case-sensitive substring test on "OBMENO-<app>\Log", so files in its
            // subfolders pass as well.
            return DateiName.Contains(Path.Combine("OBMENO-" + Maincontroller.Daten.welcheAnwendung, "Log"));
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            // Also runs on a logo click, so both close the form as Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // Stores the grab point relative to the header label, in client coordinates.
            MausPosition = new System.Drawing.Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // Control.MousePosition is in screen coordinates, so subtracting the grab offset
                // keeps that point under the cursor: grabbed at (30, 10) with the cursor at (500,
                // 300), the form moves to (470, 290).
                Location = new System.Drawing.Point(MousePosition.X - MausPosition.X, MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
    }
}
