/*
 * Main window of a plan viewer that shows DXF plans in a VectorDraw control, with a side panel of
 * plan tools from UC_Buttons. The constructor reads Parameter.xml, sets up the translation,
 * chooses the PC or terminal layout, starts the temp cleanup and makes sure the splash server
 * process runs. Load wires up two VectorDraw controls: a visible one for display, and a hidden
 * helper that opens each file and builds the stored revision. Every toolbar handler first logs the
 * click through DLL_Buttons.Protokoll and then acts on m_vdDocument. m_Parameter is shared by the
 * language, settings and version logic, and is written back to disk when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaLio.Properties;
using OBMENOMessageBoxen;
using OBMENOLizenz;
using OBMENO_Sprache;
using SplashScreenClientLib;
using OBMENO_ExplorerSelect;
using VectorDraw.Professional.vdObjects;
using LordaTor;
using WELDEVIA;
using vdControls;
using OBMENO_VD_UserInterface;
using obmeno.Util;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using System.Threading;
using OBMENO_ChangeLog;
using OBMENO_Controls;
namespace RenvaLio
{
    public class FRM_Main : Form
    {
        /// <summary>
        /// Document of the hidden vdFramedControl2. Plans are opened here and copied into
        /// m_vdDocument, and the document is emptied again after each load.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument m_vdDocument_2;
        private Panel PNL_Oben;
        private PictureBox PIC_OBMENO;
        private Panel PNL_Unten;
        private Panel PNL_Mitte;
        private CustomButton BTN_Ende;
        private Label LBL_Ueberschrift;
        private Label LBL_RotOben;
        protected internal PictureBox PIC_Land;
        private CustomButton BTN_Karte_Zoom_Minus;
        private CustomButton BTN_Karte_Top;
        private CustomButton BTN_Karte_Layer;
        private CustomButton BTN_Karte_Zoom_Plus;
        private CustomButton BTN_Karte_Zoom_All;
        private CustomButton BTN_Karte_Orbit;
        private CustomButton BTN_Karte_Laden;
        protected internal CustomButton BTN_Settings;
        private ToolTip toolTip;
        private Panel PNL_Buttons;
        private CustomButton BTN_Hilfe;
        private CustomButton BTN_Info;
        private Label LBL_RotUnten;
        private CustomButton BTN_Karte_PAN;
        private vdFramedControl vdFramedControl1;
        private CustomButton BTN_Lineal;
        private vdFramedControl vdFramedControl2;
        /// <summary>
        /// Set once in the constructor. It drives the layout, the flag image size (48 or 64), the
        /// VectorDraw toolbar and status bar, and which explorer the file dialog uses.
        /// </summary>
        private bool IstEinPC = false;
        /// <summary>
        /// This instance only exists until Load replaces it with one built on the visible document
        /// and the current language code.
        /// </summary>
        private UC_Buttons DLL_Buttons = new UC_Buttons();
        /// <summary>
        /// Starts with defaults. The constructor and Load replace it from Parameter.xml when that
        /// file exists. The language picker, the settings dialog and the version check change it,
        /// and FormClosing writes it back.
        /// </summary>
        private Parameter m_Parameter = new Parameter();
        /// <summary>
        /// Translation object whose Code selects the language for tooltips, message boxes and every
        /// dialog opened from this form.
        /// </summary>
        private FRM_Sprache Uebersetzung = new FRM_Sprache();
        private VectorDraw.Professional.vdObjects.vdDocument m_vdDocument;
        /// <summary>
        /// False until the first plan has been picked in the file dialog. UC_BTN_neu resets it.
        /// </summary>
        private bool PlanGeladen = false;
        /// <summary>
        /// Views panel. Load adds it to the bottom bar, and a long press on BTN_Karte_Top shows it.
        /// </summary>
        private UC_Views UCAnsichten = new UC_Views();
        private IContainer components = null;

        /// <summary>
        /// A null IstPC lets FRM_Start decide between PC and terminal. Any value given by the
        /// caller is used as is. Terminals get a borderless window without a control box.
        /// </summary>
        public FRM_Main(bool? IstPC)
        {
            // InitializeComponent must run first, because every step below reads or moves designer
            // controls.
            InitializeComponent();
            #region — Einstellungen laden —

            // Creating the folder here lets the later save in FormClosing write Parameter.xml even
            // on a first start.
            if (!Directory.Exists(Konstante.ParameterVerzeichnis))
            {
                Directory.CreateDirectory(Konstante.ParameterVerzeichnis);
            }

            // Without Parameter.xml the defaults of a new Parameter stay in place.
            if (File.Exists(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei)))
            {
                // A failing deserialisation is not caught here, so it ends the constructor.
                m_Parameter = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei));
            }

            // The language must be set up before FRM_Start receives the code and before
            // SpracheUmschalten reads the current country.
            Uebersetzung.DLLName = "PALManager";
            Uebersetzung.Code = m_Parameter.Sprache;
            Uebersetzung.ResourceStream = new MemoryStream(Resources.aldenorOBMENO_Resources_PALManager);
            // The views panel gets the language code only here. PIC_Land_Click later passes a new
            // code to DLL_Buttons alone.
            UCAnsichten.Sprachcode = Uebersetzung.Code;

            if (IstPC is null)
            {
                var LordaTorForm = new FRM_Start();
                // FRM_Start decides from the licence product and the language code. Its own
                // dialogs can therefore already use the chosen language.
                IstEinPC = LordaTorForm.IstEinPC(LizenzProdukte.PAL_ExchangeMGR, Uebersetzung.Code);
            }
            else
            {
                IstEinPC = (bool)IstPC;
            }
            // IstEinPC is known at this point, so the flag image gets its final size of 48 or 64.
            SpracheUmschalten();
            #endregion

            #region — alte temporäre Files löschen —
            // Runs in the background without being awaited, so startup does not wait for the
            // deletion.
            Task.Run(RemoveOldTempFiles);
            #endregion

            #region — prüfen, ob der SplashScreenServer läuft —
            try
            {
                // This check matches the process name only, so any running process named
                // SplashScreenServer counts as the server.
                var Prozesse = Process.GetProcessesByName("SplashScreenServer");
                // The server is started only when no process of that name runs. The 500 ms pause
                // gives it time to come up before SplashScreenClient is used. A failed start is
                // only logged.
                if (Prozesse.Length == 0)
                {
                    // SplashScreenServer.exe is expected in the same folder as the running
                    // assembly.
                    Process.Start(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "SplashScreenServer.exe"));
                    Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                Logger.writeToLogFile("Start of SplashScreenService fehlgeschlagen: " + ex.Message);
            }
            #endregion

            #region — Anpassung für PC/RDS-Start —
            if (IstEinPC)
            {
                FormPC();
            }
            else
            {
                // The terminal keeps the designer's 64-px layout and only loses its title and
                // border.
                Text = "";
                ControlBox = false;
                FormBorderStyle = FormBorderStyle.None;
            }
            #endregion
        }

        /// <summary>
        /// Deletes whole subfolders of Temp whose creation time lies more than 30 full days back.
        /// Days truncates, so a folder aged 30 days and 23 hours is kept. Files lying directly in
        /// Temp are not touched.
        /// </summary>
        private void RemoveOldTempFiles()
        {
            // The path is fixed and does not use Konstante. When the folder is missing,
            // GetDirectories throws. Because the task is not awaited, that exception never reaches
            // the constructor.
            var tempVerzeichnis = "C:\\obmeno-pilot-data\\OBMENO-PALManager\\Temp";
            foreach (var Verzeichnis in Directory.GetDirectories(tempVerzeichnis))
            {
                // File.GetCreationTime also returns the creation time of a directory.
                var creationTime = File.GetCreationTime(Verzeichnis);
                if (DateTime.Now.Subtract(creationTime).Days > 30)
                    Directory.Delete(Verzeichnis, true);
            }
        }

        /// <summary>
        /// Lays the bottom buttons on a grid with a pitch of ButtonSize + Rand = 54. Slot 12 (PAN)
        /// gives x = 6 + 12·54 = 654 and y = 6 + 4 = 10 with the 4-px red bar. Slots 1 and 6 stay
        /// empty as gaps. Every CustomButton in PNL_Unten needs an entry here, or the dictionary
        /// lookup throws. This runs in the constructor, before Load adds UCAnsichten to PNL_Unten.
        /// </summary>
        private void FormPC()
        {
            int ButtonSize = 48;
            int Rand = 6;
            Size ButtonMass = new Size(ButtonSize, ButtonSize);
            // Maps each bottom-bar button name to its grid slot. The lookup below goes by
            // Control.Name, so renaming a button in the designer also requires the key to be
            // renamed.
            Dictionary<string, int> PositionVonButtons = new Dictionary<string, int>{
                {"BTN_Ende", 0},
                {"BTN_Settings", 2},
                {"BTN_Karte_Laden", 3},
                {"BTN_Karte_Layer", 4},
                {"BTN_Lineal", 5},
                {"BTN_Karte_Top", 7},
                {"BTN_Karte_Orbit", 8},
                {"BTN_Karte_Zoom_All", 9},
                {"BTN_Karte_Zoom_Plus", 10},
                {"BTN_Karte_Zoom_Minus", 11},
                {"BTN_Karte_PAN", 12}
            };
            // 6 + 48 + 6 + 4 = 64 px with the designer's 4-px red bar.
            PNL_Oben.Height = Rand + ButtonSize + Rand + LBL_RotOben.Height;
            // The height uses LBL_RotOben, not LBL_RotUnten. Both red bars are 4 px high in the
            // designer, so the result is the same 64 px.
            PNL_Unten.Height = Rand + ButtonSize + Rand + LBL_RotOben.Height;
            // Help and info shrink from 64 to 48 px, and their font shrinks from 39 to 24 pt to
            // fit.
            BTN_Hilfe.Size = ButtonMass;
            BTN_Hilfe.Font = new Font("Microsoft Sans Serif", 24, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BTN_Info.Size = ButtonMass;
            BTN_Info.Font = new Font("Microsoft Sans Serif", 24, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Only Y is set here. FRM_Main_Resize computes the centred X.
            LBL_Ueberschrift.Location = new Point(LBL_Ueberschrift.Location.X, Rand);
            // The logo width must be set before the positions below, which read
            // PIC_OBMENO.Width. For example, PIC_Land lands at 6+139+6+48+6+48+6 = 259.
            PIC_OBMENO.Size = new Size(139, ButtonSize);
            PIC_Land.Size = new Size(ButtonSize, ButtonSize);
            PIC_OBMENO.Location = new Point(Rand, Rand);
            BTN_Hilfe.Location = new Point(Rand + PIC_OBMENO.Width + Rand, Rand);
            // With the logo at 139 px, the help button starts at 6+139+6 = 151 and the info button
            // at 151+48+6 = 205.
            BTN_Info.Location = new Point(Rand + PIC_OBMENO.Width + Rand + ButtonSize + Rand, Rand);
            PIC_Land.Location = new Point((Rand + PIC_OBMENO.Width + Rand + ButtonSize + Rand + ButtonSize + Rand), Rand);

            // LBL_RotUnten also sits in this panel. Because it is a Label, the type test skips it,
            // and it needs no slot.
            foreach (Control ctrl in PNL_Unten.Controls)
            {
                if (ctrl is CustomButton)
                {
                    ctrl.Size = ButtonMass;
                    ctrl.Location = new Point(Rand + PositionVonButtons[ctrl.Name] * (ButtonSize + Rand), Rand + LBL_RotUnten.Height);
                    ((CustomButton)ctrl).CornerRadius = 15;
                }
            }
            // Tells the views panel to use the compact PC layout before Load places it.
            UCAnsichten.IstPC = true;
        }

        /// <summary>
        /// Parameters and language are loaded a second time here. Anything the constructor changed
        /// in m_Parameter is replaced if the file exists.
        /// </summary>
        private void FRM_Main_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(Konstante.ParameterVerzeichnis))
            {
                Directory.CreateDirectory(Konstante.ParameterVerzeichnis);
            }

            if (File.Exists(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei)))
            {
                m_Parameter = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei));
            }
            Uebersetzung.Code = m_Parameter.Sprache;
            SpracheUmschalten();

            // VectorDraw einrichten
            m_vdDocument = vdFramedControl1.BaseControl.ActiveDocument;
            // White background, hidden UCS axis and no grips on the visible plan.
            m_vdDocument.EnableAutoFocus = true;
            m_vdDocument.Palette.Background = System.Drawing.Color.White;
            m_vdDocument.ShowUCSAxis = false;
            m_vdDocument.EnableAutoGripOn = false;

            // The VectorDraw toolbar and status bar are offered only on a PC with VDMenue set.
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.ToolBar, IstEinPC && m_Parameter.VDMenue);
            // The existing trailing note says that turning the status bar on also opens the
            // command line, which LayoutStyle.CommandLine below hides again.
            vdFramedControl1.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.All, IstEinPC && m_Parameter.VDMenue); //bei statusbar true wird die Kommandozeile aufgemacht!!!!
            vdFramedControl1.ScrollableControl.RulerObject.ExponentialLimit = -1;
            // Docks, slide-outs and the UCS icon are turned off whatever the device is.
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.Docks, false);
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.SlideOuts, false);
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.SlideOuts, false);
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.UCSIcon, false);
            // The command line is hidden after the status bar has been set, since enabling the
            // status bar opens it.
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.StatusBar, IstEinPC && m_Parameter.VDMenue);
            vdFramedControl1.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.CommandLine, false);

            // Buttons initialisieren/anzeigen
            DLL_Buttons = new UC_Buttons(m_vdDocument, false, IstEinPC, false, Uebersetzung.Code, LBL_Ueberschrift);
            // The side panel's New button runs UC_BTN_neu, which replaces the visible document.
            DLL_Buttons.UC_Buttons_BTN_Neu += UC_BTN_neu;
            if (IstEinPC)
            {
                // On a PC the panel gets the control's width plus its right margin. On a terminal
                // it gets the width minus that margin, so the docked control fills it.
                PNL_Buttons.Width = DLL_Buttons.Width + DLL_Buttons.Margin.Right;
            }
            else
            {
                PNL_Buttons.Width = DLL_Buttons.Width - DLL_Buttons.Margin.Right;
            }
            DLL_Buttons.Dock = DockStyle.Fill;
            PNL_Buttons.Controls.Add(DLL_Buttons);

            // VectorDraw 2 einrichten
            vdFramedControl2.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.ToolBar, true);
            vdFramedControl2.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.CommandLine, false);
            vdFramedControl2.SetLayoutStyle(vdControls.vdFramedControl.LayoutStyle.Docks, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.Layout, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.GIRD, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.OSNAP, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.ORTHO, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.POLAR, false);
            vdFramedControl2.SetStatusBarOption(vdControls.vdFramedControl.StatusBarOptions.SNAP, false);
            // Menus and commands of the helper control are unloaded, so nothing in the helper
            // control can start a command.
            vdFramedControl2.UnLoadMenu();
            vdFramedControl2.UnLoadCommands();
            m_vdDocument_2 = vdFramedControl2.BaseControl.ActiveDocument;
            // New gives an empty document to open files into.
            m_vdDocument_2.New(); //hier lade ich die Pläne rein die dann von der DLL analysiert werden
            vdFramedControl2.BaseControl.ActiveDocument.Palette.Background = System.Drawing.Color.White;
            // Clearing IsModified after New keeps the empty helper document from counting as
            // changed.
            m_vdDocument_2.IsModified = false;
            vdFramedControl2.Visible = false;

            #region — UC für Views anzeigen und vorbereiten —
            // Added only now, so FormPC's loop never saw this control in PNL_Unten.
            PNL_Unten.Controls.Add(UCAnsichten);
            // FormPC has already run in the constructor, so this takes the final, possibly
            // compacted, position of BTN_Karte_Top.
            UCAnsichten.Location = BTN_Karte_Top.Location;
            // The views act on the visible document as it is at load time.
            UCAnsichten.Plan = m_vdDocument;
            #endregion

            // Runs last, once the panel is docked inside PNL_Buttons.
            DLL_Buttons.InDenVordergrund();

           }

        /// <summary>
        /// Runs for the side panel's New button and for the "neu" choice when a plan is loaded.
        /// </summary>
        private void UC_BTN_neu(object sender, EventArgs e)
        {
            // Resetting the flag means the next load asks no question.
            PlanGeladen = false;
            vdFramedControl1.BaseControl.ActiveDocument.New();
            // The chained assignment whitens both the new active document and the previous
            // m_vdDocument, because the field is reassigned only on the next line.
            vdFramedControl1.BaseControl.ActiveDocument.Palette.Background = m_vdDocument.Palette.Background = Color.White;
            vdFramedControl1.BaseControl.ActiveDocument.Redraw(true);
            m_vdDocument = vdFramedControl1.BaseControl.ActiveDocument; //wichtig, muss gemacht werden, da im OPEN (von Buttons) plötzlich das neue Dokument (welches hier erstellt wird) adressiert wird !!!!!
            // The freshly created document starts as unmodified, and auto focus is turned on again
            // as in Load.
            m_vdDocument.IsModified = false;
            m_vdDocument.EnableAutoFocus = true;
        }

        private void PIC_Land_Click(object sender, EventArgs e)
        {
            // The flag picker opens at the flag's screen position and shows flags in the size the
            // current layout uses.
            FRM_Flaggen FRM_neueSprache = new FRM_Flaggen(Uebersetzung, false, PIC_Land.PointToScreen(Point.Empty), IstEinPC ? FRM_Flaggen.Bildformate.Bild_48 : FRM_Flaggen.Bildformate.Bild_64);
            FRM_neueSprache.ShowDialog();
            // Only a changed code updates the parameters. The new language is written to
            // Parameter.xml on closing.
            if(FRM_neueSprache.neueLaendereinstellung.Code != Uebersetzung.Code)
            {
                // The new code goes to the translation, to m_Parameter for saving and to the side
                // panel, and then the tooltips are rebuilt.
                Uebersetzung.Code = FRM_neueSprache.neueLaendereinstellung.Code;
                m_Parameter.Sprache = Uebersetzung.Code;

                DLL_Buttons.Sprachcode = Uebersetzung.Code;

                SpracheUmschalten();
            }
        }

        /// <summary>
        /// Each call passes a key and German fallback text. PIC_OBMENO is the one tooltip looked up
        /// without a fallback.
        /// </summary>
        private void SpracheUmschalten()
        {
            PIC_Land.Image = IstEinPC ? Uebersetzung.aktuellesLand.Bild_48 : Uebersetzung.aktuellesLand.Bild_64;
            toolTip.SetToolTip(PIC_OBMENO, Uebersetzung.UebersetzeText("TTIP_PIC_OBMENO"));
            toolTip.SetToolTip(BTN_Ende, Uebersetzung.UebersetzeText("TTIP_BTN_Ende", "Programm beenden"));
            toolTip.SetToolTip(BTN_Settings, Uebersetzung.UebersetzeText("TTIP_BTN_Settings", "Grundeinstellungen"));
            toolTip.SetToolTip(BTN_Karte_Laden, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Laden", "einen Plan laden"));
            toolTip.SetToolTip(BTN_Karte_Layer, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Layer", "Layer anzeigen"));
            toolTip.SetToolTip(BTN_Lineal, Uebersetzung.UebersetzeText("TTIP_BTN_Lineal", "Lineal anzeigen"));
            toolTip.SetToolTip(BTN_Karte_Top, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Top", "in Draufsicht wechseln"));
            toolTip.SetToolTip(BTN_Karte_Orbit, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Orbit", "Plan frei im Raum drehen"));
            toolTip.SetToolTip(BTN_Karte_Zoom_All, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Zoom_All", "gesamten Plan anzeigen"));
            toolTip.SetToolTip(BTN_Karte_Zoom_Plus, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Zoom_Plus", "Ansicht vergrößern"));
            toolTip.SetToolTip(BTN_Karte_Zoom_Minus, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_Zoom_Minus", "Ansicht verkleiner"));
            toolTip.SetToolTip(BTN_Karte_PAN, Uebersetzung.UebersetzeText("TTIP_BTN_Karte_PAN", "Plan frei verschieben"));
            toolTip.SetToolTip(BTN_Hilfe, Uebersetzung.UebersetzeText("TTIP_PIC_Hilfe", "Hilfe anzeigen"));
            toolTip.SetToolTip(BTN_Info, Uebersetzung.UebersetzeText("TTIP_PIC_Version", "Versionsinformationen anzeigen"));
            toolTip.SetToolTip(PIC_Land, Uebersetzung.UebersetzeText("TTIP_PIC_Land", "Sprache umstellen"));
        }

        private void BTN_Ende_Click(object sender, EventArgs e)
        {
            // The sender control and the form name go to the click log.
            DLL_Buttons.Protokoll(sender, Name);
            // Saving here and again in FormClosing writes the same parameters twice. The second
            // save also covers closing by other means.
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), m_Parameter);
            Close();
        }

        private void BTN_Karte_Laden_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            DialogResult erg = DialogResult.No;
            if (PlanGeladen)
            {
                // The box offers three choices whose results map as commented in the switch below:
                // Yes cancels, No adds the new plan, Cancel starts fresh.
                ObmenoMessageBox AnfrageHinzufuegen = new ObmenoMessageBox(MsgTitle.Hinweis, Uebersetzung.UebersetzeText("MLD_Plan_Hinweis"), Uebersetzung.UebersetzeText("MLD_Plan"), Uebersetzung.UebersetzeText("MLD_Plan_Abbruch"), Uebersetzung.UebersetzeText("MLD_Plan_dazu"), Uebersetzung.UebersetzeText("MLD_Plan_neu"), Uebersetzung.Code);
                erg = AnfrageHinzufuegen.ShowDialog();
            }
            // When no plan is loaded yet, erg stays No and the first plan is merged into the empty
            // document without asking. Cancel resets the buttons and starts a new document before
            // loading. Any other result is handled like "dazu".
            switch (erg)
            {
                case DialogResult.Yes:      //Abbruch
                    return;
                case DialogResult.No:       //dazu
                    break;
                case DialogResult.Cancel:   //neu
                    // The side panel is reset before the document is replaced, so both start empty
                    // together.
                    DLL_Buttons.Reset();
                    UC_BTN_neu(null, EventArgs.Empty);
                    break;
            }
            Explorer datei = new Explorer()
            {
                Save = false,
                Title = Uebersetzung.UebersetzeText("TXT_01", "Plan laden"),
                InitialDirectory = DLL_Buttons.VerzeichnisLaden,
                Filter = Uebersetzung.UebersetzeText("TXT_02", "Plan Dateien") + " (*.dxf)|*.dxf",
                WindowsExplorer = IstEinPC
            };
            if (datei.ShowDialog() == DialogResult.OK)
            {
                // The flag is set as soon as a file is chosen, before the file is opened.
                PlanGeladen = true;
                // The point is the form centre shifted left 61 and up 55. For example, Location
                // (0,0) and size 1022×766 give (450, 328).
                SplashScreenClient.Start(new Point(Location.X + Width / 2 - 61, Location.Y + Height / 2 - 55));
                // The file is opened in the hidden document and only copied into the visible one.
                // Emptying the hidden document afterwards makes the next load start from an empty
                // helper document.
                m_vdDocument_2.Open(Path.Combine(datei.FilePath, datei.FileName));
                CopyDocument_All(m_vdDocument_2, m_vdDocument);
                m_vdDocument_2.New();
                m_vdDocument.ShowUCSAxis = false;
                m_vdDocument.Palette.Background = Color.White;
                DLL_Buttons.VerzeichnisLaden = datei.FilePath;
                // The splash is shown from just after the file choice until the copy and cleanup
                // are done. Zooming to extents then fits the merged plan.
                SplashScreenClient.Stop();
                m_vdDocument.CommandAction.Zoom("E", 0, 0);
            }
        }

        /// <summary>
        /// Copies every model entity of the source into the target document and also into the
        /// stored plan revision. The revision stream is loaded into the hidden second document, the
        /// same selection is merged on top, and the result replaces
        /// Revisionsstände.VectorDrawStream, so the revision always holds the earlier revision plus
        /// every plan loaded since.
        /// </summary>
        private void CopyDocument_All(vdDocument vdDocumentFrom, vdDocument vdDocumentTo)
        {
            vdDocumentFrom.CommandAction.Zoom("E", 0, 0);
            // The named selection lives in the source document's Selections.
            var selection = vdDocumentFrom.Selections.Add("tmpCopy");
            // RemoveAll makes sure the selection starts empty even if a "tmpCopy" selection
            // already holds figures.
            selection.RemoveAll();
            foreach (vdFigure fig in vdDocumentFrom.Model.Entities)
            {
                // No per-item check is made, so every model entity goes into the selection as it
                // is.
                selection.AddItem(fig, true, vdSelection.AddItemCheck.Nochecking);
            }
            // Undo recording on the target is switched off for the merge so the loaded plan does
            // not become an undoable step. Keep this paired with the PopEnable below so the
            // earlier undo state comes back.
            vdDocumentTo.UndoHistory.PushEnable(false);
            // The target is merged before caadDoc is cleared with New() and reused for the
            // revision.
            vdDocumentTo.MergeSelection(selection);
            // caadDoc is the active document of the hidden control at call time. It is emptied
            // before it receives the stored revision.
            var caadDoc = vdFramedControl2.BaseControl.ActiveDocument;
            caadDoc.New();
            // A length of 0 means no revision is stored yet, and the new revision then holds only
            // this selection.
            if (DLL_Buttons.Revisionsstände.VectorDrawStream.Length != 0)
            {
                // When a revision exists, it is loaded first, so the merge below adds the new
                // selection on top of it.
                caadDoc.LoadFromMemory(DLL_Buttons.Revisionsstände.VectorDrawStream);
            }
            caadDoc.MergeSelection(selection);
            // Datei letzte Revision neu schreiben
            MemoryStream revStream = caadDoc.ToStream();
            DLL_Buttons.Revisionsstände.VectorDrawStream = revStream;
            // Restores the undo recording state saved by PushEnable above.
            vdDocumentTo.UndoHistory.PopEnable();
        }

        private void BTN_Karte_Layer_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // Modal layer dialog on the visible document, in the current language.
            Layer LayerForm = new Layer(false, m_vdDocument, Uebersetzung.Code);
            LayerForm.ShowDialog();
        }

        private void BTN_Karte_Top_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // A long press opens the views panel instead of switching to top view.
            if (BTN_Karte_Top.IsLongPressed)
            {
                UCAnsichten.Visible = true;
                UCAnsichten.BringToFront();
            }
            else
            {
                m_vdDocument.CommandAction.View3D("VTop");
                // Resets the rotation flag that the orbit button sets, since the view is no longer
                // rotating.
                DLL_Buttons.Rotieren = false;
            }
        }

        private void BTN_Karte_Orbit_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // A long press opens the orbit window without blocking. Otherwise the toggle state
            // starts rotation or cancels the running action.
            if (BTN_Karte_Orbit.IsLongPressed)
            {
                // Non-modal, so several orbit windows can be open at once.
                var OrbitForm = new FRM_Orbit(IstEinPC, m_vdDocument, Uebersetzung.Code);
                OrbitForm.Show();
            }
            else
            {
                if (BTN_Karte_Orbit.Active)
                {
                    m_vdDocument.CommandAction.View3D("VROT");
                    DLL_Buttons.Rotieren = true;
                }
                else
                {
                    // Releasing the toggle cancels the running rotation command.
                    m_vdDocument.CommandAction.Cancel1();
                }
            }
        }

        private void BTN_Karte_Zoom_All_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // Zoom "E" is the same extents zoom used after every plan load.
            m_vdDocument.CommandAction.Zoom("E", 0, 0);
        }

        private void BTN_Karte_Zoom_Plus_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // Zoom plus and minus are not inverse steps: 1.25 × 0.75 = 0.9375, so one of each
            // leaves the view slightly smaller.
            m_vdDocument.CommandAction.Zoom("S", 1.25, 0);
        }

        private void BTN_Karte_Zoom_Minus_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // Scale 0.75 zooms out. Together with 1.25 in zoom plus it gives the 0.9375 noted
            // there.
            m_vdDocument.CommandAction.Zoom("S", 0.75, 0);
        }

        private void BTN_Karte_PAN_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // The toggle state decides between starting an interactive pan and cancelling it.
            if (BTN_Karte_PAN.Active)
            {
                // Starts the interactive pan of VectorDraw, and releasing the toggle cancels it
                // again.
                m_vdDocument.ActionUtility.getUserPan();
            }
            else
            {
                m_vdDocument.CommandAction.Cancel1();
            }
        }

        private void PIC_Version_Click(object sender, EventArgs e)
        {
            // Uses the parameterless FRM_ChangeLog constructor, unlike BTN_Info_Click, which
            // passes the language code.
            FRM_ChangeLog ChangeLog = new FRM_ChangeLog();
            ChangeLog.ShowDialog();
        }

        private void FRM_Main_Shown(object sender, EventArgs e)
        {
            // The change log opens once after each version change, and also when no version is
            // stored yet. The new version is written to the parameters when the form closes.
            if (!Assembly.GetExecutingAssembly().GetName().Version.ToString().Equals(m_Parameter.letzteVersion))
            {
                // The call passes a null sender, which is handed on to Protokoll.
                BTN_Info_Click(null, EventArgs.Empty);
                m_Parameter.letzteVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private void PIC_Hilfe_Click(object sender, EventArgs e)
        {
            // Non-modal help window. BTN_Hilfe's Click is wired to this handler.
            var Hilfe = new FRM_Hilfe_PDF(Uebersetzung);
            Hilfe.Show();
        }

        private void FRM_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing the form, including Close() from BTN_Ende, passes through here.
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), m_Parameter);
            // The side panel shuts down only after the parameters are saved.
            DLL_Buttons.Beenden();
        }

        private void BTN_Settings_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // The dialog gets m_Parameter itself, which also holds VDMenue, the flag Load reads
            // for the VectorDraw toolbar.
            FRM_Settings settings = new FRM_Settings(Uebersetzung.Code, m_Parameter, IstEinPC);
            settings.ShowDialog();
        }

        private void BTN_Info_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // The change log opens modally in the current language. The second argument is false.
            FRM_ChangeLog ChangeLog = new FRM_ChangeLog(Uebersetzung.Code, false);
            ChangeLog.ShowDialog();
        }

        private void BTN_Lineal_Click(object sender, EventArgs e)
        {
            DLL_Buttons.Protokoll(sender, Name);
            // The ruler follows the toggle state of the button.
            vdFramedControl1.ScrollableControl.RulerObject.Visible = BTN_Lineal.Active;
        }

        private void FRM_Main_Resize(object sender, EventArgs e)
        {
            // The title is centred unless it would come within 10 px of the flag. For example,
            // width 1022 and label 247 give 511 − 123 = 388, which is below 346 + 64 + 10 = 420,
            // so the title moves to 420.
            LBL_Ueberschrift.Location = new System.Drawing.Point(ClientSize.Width / 2 - LBL_Ueberschrift.Width / 2, LBL_Ueberschrift.Location.Y);
            if (LBL_Ueberschrift.Location.X < PIC_Land.Location.X + PIC_Land.Width + 10) //Platz rechts und links einhalten
            {
                // Pushing the title also takes the flag's Y. With the designer layout the title
                // jumps from y = 24 to y = 12.
                LBL_Ueberschrift.Location = new Point(PIC_Land.Location.X + PIC_Land.Width + 10, PIC_Land.Location.Y);
            }
        }

        /// <summary>
        /// Any window can bring this form forward by sending WM_SHOWME.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // ShowMe runs before the base handling, and the message is still passed on.
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                ShowMe();
            }
            base.WndProc(ref m);
        }

        private void ShowMe()
        {
            // A minimised window is restored first, because raising it alone would leave it
            // minimised.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            // get our current "TopMost" value (ours will always be false though)
            bool top = TopMost;

            // make our form jump to the top of everything
            TopMost = true;

            // set it back to whatever it was
            TopMost = top;
        }

        /// <summary>
        /// Disposes the designer container, and with it the toolTip component created in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer lays out the terminal version: 64-px buttons, 91-px bars and a 1022×766
        /// client area opened maximised. FormPC compacts this for PCs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRM_Main));
            this.PNL_Oben = new Panel();
            this.BTN_Info = new CustomButton();
            this.BTN_Hilfe = new CustomButton();
            this.LBL_RotOben = new Label();
            this.PIC_Land = new PictureBox();
            this.LBL_Ueberschrift = new Label();
            this.PIC_OBMENO = new PictureBox();
            this.PNL_Unten = new Panel();
            this.BTN_Lineal = new CustomButton();
            this.LBL_RotUnten = new Label();
            this.BTN_Settings = new CustomButton();
            this.BTN_Karte_PAN = new CustomButton();
            this.BTN_Karte_Zoom_Minus = new CustomButton();
            this.BTN_Karte_Zoom_Plus = new CustomButton();
            this.BTN_Karte_Top = new CustomButton();
            this.BTN_Karte_Zoom_All = new CustomButton();
            this.BTN_Ende = new CustomButton();
            this.BTN_Karte_Orbit = new CustomButton();
            this.BTN_Karte_Layer = new CustomButton();
            this.BTN_Karte_Laden = new CustomButton();
            this.PNL_Mitte = new Panel();
            this.vdFramedControl1 = new vdFramedControl();
            this.PNL_Buttons = new Panel();
            this.vdFramedControl2 = new vdFramedControl();
            this.toolTip = new ToolTip(this.components);
            this.PNL_Oben.SuspendLayout();
            ((ISupportInitialize)(this.PIC_Land)).BeginInit();
            ((ISupportInitialize)(this.PIC_OBMENO)).BeginInit();
            this.PNL_Unten.SuspendLayout();
            this.PNL_Mitte.SuspendLayout();
            this.SuspendLayout();
            // 
            // PNL_Oben
            // 
            this.PNL_Oben.Controls.Add(this.BTN_Info);
            this.PNL_Oben.Controls.Add(this.BTN_Hilfe);
            this.PNL_Oben.Controls.Add(this.LBL_RotOben);
            this.PNL_Oben.Controls.Add(this.PIC_Land);
            this.PNL_Oben.Controls.Add(this.LBL_Ueberschrift);
            this.PNL_Oben.Controls.Add(this.PIC_OBMENO);
            this.PNL_Oben.Dock = DockStyle.Top;
            this.PNL_Oben.Location = new Point(0, 0);
            this.PNL_Oben.Name = "PNL_Oben";
            this.PNL_Oben.Size = new Size(1022, 91);
            this.PNL_Oben.TabIndex = 0;
            // 
            // BTN_Info
            // 
            this.BTN_Info.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Info.ActiveBackgroundImage = null;
            this.BTN_Info.ActiveImageIndex = -1;
            this.BTN_Info.ActiveText = "";
            this.BTN_Info.BackColor = Color.Gainsboro;
            this.BTN_Info.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Info.BorderColor = Color.Black;
            this.BTN_Info.CornerRadius = 20;
            this.BTN_Info.DisabledBackColor = Color.LightGray;
            this.BTN_Info.DisabledTextColor = Color.White;
            this.BTN_Info.DisableImage = true;
            this.BTN_Info.FlatStyle = FlatStyle.Flat;
            this.BTN_Info.Font = new Font("Microsoft Sans Serif", 39F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Info.Location = new Point(276, 12);
            this.BTN_Info.MarkerColor = Color.Red;
            this.BTN_Info.Name = "BTN_Info";
            this.BTN_Info.RoundCorners = Corners.All;
            this.BTN_Info.Size = new Size(64, 64);
            this.BTN_Info.TabIndex = 142;
            this.BTN_Info.Text = "i";
            this.BTN_Info.Translate = false;
            this.BTN_Info.UseVisualStyleBackColor = false;
            this.BTN_Info.Click += new EventHandler(this.BTN_Info_Click);
            // 
            // BTN_Hilfe
            // 
            this.BTN_Hilfe.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Hilfe.ActiveBackgroundImage = null;
            this.BTN_Hilfe.ActiveImageIndex = -1;
            this.BTN_Hilfe.ActiveText = "";
            this.BTN_Hilfe.BackColor = Color.Gainsboro;
            this.BTN_Hilfe.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Hilfe.BorderColor = Color.Black;
            this.BTN_Hilfe.CornerRadius = 20;
            this.BTN_Hilfe.DisabledBackColor = Color.LightGray;
            this.BTN_Hilfe.DisabledTextColor = Color.White;
            this.BTN_Hilfe.DisableImage = true;
            this.BTN_Hilfe.FlatStyle = FlatStyle.Flat;
            this.BTN_Hilfe.Font = new Font("Microsoft Sans Serif", 39F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Hilfe.Location = new Point(206, 12);
            this.BTN_Hilfe.MarkerColor = Color.Red;
            this.BTN_Hilfe.Name = "BTN_Hilfe";
            this.BTN_Hilfe.RoundCorners = Corners.All;
            this.BTN_Hilfe.Size = new Size(64, 64);
            this.BTN_Hilfe.TabIndex = 141;
            this.BTN_Hilfe.Text = "?";
            this.BTN_Hilfe.Translate = false;
            this.BTN_Hilfe.UseVisualStyleBackColor = false;
            this.BTN_Hilfe.Click += new EventHandler(this.PIC_Hilfe_Click);
            // 
            // LBL_RotOben
            // 
            this.LBL_RotOben.BackColor = Color.FromArgb(226, 0, 26);
            this.LBL_RotOben.Dock = DockStyle.Bottom;
            this.LBL_RotOben.Location = new Point(0, 87);
            this.LBL_RotOben.Name = "LBL_RotOben";
            this.LBL_RotOben.Size = new Size(1022, 4);
            this.LBL_RotOben.TabIndex = 140;
            this.LBL_RotOben.Text = " ";
            // 
            // PIC_Land
            // 
            this.PIC_Land.ErrorImage = null;
            this.PIC_Land.Location = new Point(346, 12);
            this.PIC_Land.Name = "PIC_Land";
            this.PIC_Land.Size = new Size(64, 64);
            this.PIC_Land.TabIndex = 139;
            this.PIC_Land.TabStop = false;
            this.PIC_Land.Click += new EventHandler(this.PIC_Land_Click);
            // 
            // LBL_Ueberschrift
            // 
            this.LBL_Ueberschrift.AutoSize = true;
            this.LBL_Ueberschrift.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Ueberschrift.Location = new Point(617, 24);
            this.LBL_Ueberschrift.Name = "LBL_Ueberschrift";
            this.LBL_Ueberschrift.Size = new Size(247, 42);
            this.LBL_Ueberschrift.TabIndex = 48;
            this.LBL_Ueberschrift.Text = "PAL Manager";
            // 
            // PIC_OBMENO
            // 
            this.PIC_OBMENO.BackgroundImage = Resources.OBMENO_Logo;
            this.PIC_OBMENO.BackgroundImageLayout = ImageLayout.Zoom;
            this.PIC_OBMENO.Location = new Point(12, 12);
            this.PIC_OBMENO.Name = "PIC_OBMENO";
            this.PIC_OBMENO.Size = new Size(188, 64);
            this.PIC_OBMENO.TabIndex = 45;
            this.PIC_OBMENO.TabStop = false;
            // 
            // PNL_Unten
            // 
            this.PNL_Unten.Controls.Add(this.BTN_Lineal);
            this.PNL_Unten.Controls.Add(this.LBL_RotUnten);
            this.PNL_Unten.Controls.Add(this.BTN_Settings);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_PAN);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_Minus);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_Plus);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Top);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Zoom_All);
            this.PNL_Unten.Controls.Add(this.BTN_Ende);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Orbit);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Layer);
            this.PNL_Unten.Controls.Add(this.BTN_Karte_Laden);
            this.PNL_Unten.Dock = DockStyle.Bottom;
            this.PNL_Unten.Location = new Point(0, 675);
            this.PNL_Unten.Name = "PNL_Unten";
            this.PNL_Unten.Size = new Size(1022, 91);
            this.PNL_Unten.TabIndex = 1;
            // 
            // BTN_Lineal
            // 
            this.BTN_Lineal.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Lineal.ActiveBackgroundImage = null;
            this.BTN_Lineal.ActiveImageIndex = -1;
            this.BTN_Lineal.ActiveText = "";
            this.BTN_Lineal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTN_Lineal.BackColor = Color.WhiteSmoke;
            this.BTN_Lineal.BackgroundImage = Resources.ruler;
            this.BTN_Lineal.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Lineal.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Lineal.BorderColor = Color.Black;
            this.BTN_Lineal.CornerRadius = 20;
            this.BTN_Lineal.DisabledBackColor = Color.LightGray;
            this.BTN_Lineal.DisabledTextColor = Color.White;
            this.BTN_Lineal.DisableImage = true;
            this.BTN_Lineal.FlatStyle = FlatStyle.Flat;
            this.BTN_Lineal.IsToggle = true;
            this.BTN_Lineal.Location = new Point(326, 15);
            this.BTN_Lineal.MarkerColor = Color.Red;
            this.BTN_Lineal.Name = "BTN_Lineal";
            this.BTN_Lineal.RoundCorners = Corners.All;
            this.BTN_Lineal.Size = new Size(64, 64);
            this.BTN_Lineal.TabIndex = 143;
            this.BTN_Lineal.Translate = false;
            this.BTN_Lineal.UseVisualStyleBackColor = false;
            this.BTN_Lineal.Click += new EventHandler(this.BTN_Lineal_Click);
            // 
            // LBL_RotUnten
            // 
            this.LBL_RotUnten.BackColor = Color.FromArgb(226, 0, 26);
            this.LBL_RotUnten.Dock = DockStyle.Top;
            this.LBL_RotUnten.Location = new Point(0, 0);
            this.LBL_RotUnten.Name = "LBL_RotUnten";
            this.LBL_RotUnten.Size = new Size(1022, 4);
            this.LBL_RotUnten.TabIndex = 141;
            this.LBL_RotUnten.Text = " ";
            // 
            // BTN_Settings
            // 
            this.BTN_Settings.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Settings.ActiveBackgroundImage = null;
            this.BTN_Settings.ActiveImageIndex = -1;
            this.BTN_Settings.ActiveText = "";
            this.BTN_Settings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTN_Settings.BackColor = Color.WhiteSmoke;
            this.BTN_Settings.BackgroundImage = Resources.Settings;
            this.BTN_Settings.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Settings.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Settings.BorderColor = Color.Black;
            this.BTN_Settings.CornerRadius = 32;
            this.BTN_Settings.DisabledBackColor = Color.LightGray;
            this.BTN_Settings.DisabledTextColor = Color.White;
            this.BTN_Settings.DisableImage = true;
            this.BTN_Settings.FlatStyle = FlatStyle.Flat;
            this.BTN_Settings.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BTN_Settings.Location = new Point(113, 12);
            this.BTN_Settings.MarkerColor = Color.Red;
            this.BTN_Settings.Name = "BTN_Settings";
            this.BTN_Settings.RoundCorners = Corners.All;
            this.BTN_Settings.Size = new Size(67, 67);
            this.BTN_Settings.TabIndex = 47;
            this.BTN_Settings.Translate = false;
            this.BTN_Settings.UseVisualStyleBackColor = false;
            this.BTN_Settings.Click += new EventHandler(this.BTN_Settings_Click);
            // 
            // BTN_Karte_PAN
            // 
            this.BTN_Karte_PAN.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_PAN.ActiveBackgroundImage = null;
            this.BTN_Karte_PAN.ActiveImageIndex = -1;
            this.BTN_Karte_PAN.ActiveText = "";
            this.BTN_Karte_PAN.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_PAN.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_PAN.BackgroundImage = Resources.pan;
            this.BTN_Karte_PAN.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_PAN.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_PAN.BorderColor = Color.Black;
            this.BTN_Karte_PAN.CornerRadius = 20;
            this.BTN_Karte_PAN.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_PAN.DisabledTextColor = Color.White;
            this.BTN_Karte_PAN.DisableImage = true;
            this.BTN_Karte_PAN.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_PAN.IsToggle = true;
            this.BTN_Karte_PAN.Location = new Point(746, 15);
            this.BTN_Karte_PAN.MarkerColor = Color.Red;
            this.BTN_Karte_PAN.Name = "BTN_Karte_PAN";
            this.BTN_Karte_PAN.RoundCorners = Corners.All;
            this.BTN_Karte_PAN.Size = new Size(64, 64);
            this.BTN_Karte_PAN.TabIndex = 9;
            this.BTN_Karte_PAN.Translate = false;
            this.BTN_Karte_PAN.UseVisualStyleBackColor = false;
            this.BTN_Karte_PAN.Click += new EventHandler(this.BTN_Karte_PAN_Click);
            // 
            // BTN_Karte_Zoom_Minus
            // 
            this.BTN_Karte_Zoom_Minus.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_Minus.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_Minus.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_Minus.ActiveText = "";
            this.BTN_Karte_Zoom_Minus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_Zoom_Minus.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Zoom_Minus.BackgroundImage = Resources.ZoomMinus;
            this.BTN_Karte_Zoom_Minus.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Zoom_Minus.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_Minus.BorderColor = Color.Black;
            this.BTN_Karte_Zoom_Minus.CornerRadius = 20;
            this.BTN_Karte_Zoom_Minus.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Zoom_Minus.DisabledTextColor = Color.White;
            this.BTN_Karte_Zoom_Minus.DisableImage = true;
            this.BTN_Karte_Zoom_Minus.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Zoom_Minus.Location = new Point(676, 15);
            this.BTN_Karte_Zoom_Minus.MarkerColor = Color.Red;
            this.BTN_Karte_Zoom_Minus.Name = "BTN_Karte_Zoom_Minus";
            this.BTN_Karte_Zoom_Minus.RoundCorners = Corners.All;
            this.BTN_Karte_Zoom_Minus.Size = new Size(64, 64);
            this.BTN_Karte_Zoom_Minus.TabIndex = 8;
            this.BTN_Karte_Zoom_Minus.Translate = false;
            this.BTN_Karte_Zoom_Minus.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_Minus.Click += new EventHandler(this.BTN_Karte_Zoom_Minus_Click);
            // 
            // BTN_Karte_Zoom_Plus
            // 
            this.BTN_Karte_Zoom_Plus.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_Plus.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_Plus.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_Plus.ActiveText = "";
            this.BTN_Karte_Zoom_Plus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_Zoom_Plus.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Zoom_Plus.BackgroundImage = Resources.ZoomPlus;
            this.BTN_Karte_Zoom_Plus.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Zoom_Plus.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_Plus.BorderColor = Color.Black;
            this.BTN_Karte_Zoom_Plus.CornerRadius = 20;
            this.BTN_Karte_Zoom_Plus.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Zoom_Plus.DisabledTextColor = Color.White;
            this.BTN_Karte_Zoom_Plus.DisableImage = true;
            this.BTN_Karte_Zoom_Plus.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Zoom_Plus.Location = new Point(606, 15);
            this.BTN_Karte_Zoom_Plus.MarkerColor = Color.Red;
            this.BTN_Karte_Zoom_Plus.Name = "BTN_Karte_Zoom_Plus";
            this.BTN_Karte_Zoom_Plus.RoundCorners = Corners.All;
            this.BTN_Karte_Zoom_Plus.Size = new Size(64, 64);
            this.BTN_Karte_Zoom_Plus.TabIndex = 4;
            this.BTN_Karte_Zoom_Plus.Translate = false;
            this.BTN_Karte_Zoom_Plus.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_Plus.Click += new EventHandler(this.BTN_Karte_Zoom_Plus_Click);
            // 
            // BTN_Karte_Top
            // 
            this.BTN_Karte_Top.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Top.ActiveBackgroundImage = null;
            this.BTN_Karte_Top.ActiveImageIndex = -1;
            this.BTN_Karte_Top.ActiveText = "";
            this.BTN_Karte_Top.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_Top.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Top.BackgroundImage = Resources.TopView;
            this.BTN_Karte_Top.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Top.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Top.BorderColor = Color.Black;
            this.BTN_Karte_Top.CornerRadius = 20;
            this.BTN_Karte_Top.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Top.DisabledTextColor = Color.White;
            this.BTN_Karte_Top.DisableImage = true;
            this.BTN_Karte_Top.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Top.Location = new Point(396, 15);
            this.BTN_Karte_Top.LongPressedEnabled = true;
            this.BTN_Karte_Top.MarkerColor = Color.Red;
            this.BTN_Karte_Top.MarkerCorner = Corners.TopLeft;
            this.BTN_Karte_Top.Name = "BTN_Karte_Top";
            this.BTN_Karte_Top.RoundCorners = Corners.All;
            this.BTN_Karte_Top.Size = new Size(64, 64);
            this.BTN_Karte_Top.TabIndex = 7;
            this.BTN_Karte_Top.Translate = false;
            this.BTN_Karte_Top.UseVisualStyleBackColor = false;
            this.BTN_Karte_Top.Click += new EventHandler(this.BTN_Karte_Top_Click);
            // 
            // BTN_Karte_Zoom_All
            // 
            this.BTN_Karte_Zoom_All.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_All.ActiveBackgroundImage = null;
            this.BTN_Karte_Zoom_All.ActiveImageIndex = -1;
            this.BTN_Karte_Zoom_All.ActiveText = "";
            this.BTN_Karte_Zoom_All.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_Zoom_All.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Zoom_All.BackgroundImage = Resources.ZoomAll;
            this.BTN_Karte_Zoom_All.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Zoom_All.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Zoom_All.BorderColor = Color.Black;
            this.BTN_Karte_Zoom_All.CornerRadius = 20;
            this.BTN_Karte_Zoom_All.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Zoom_All.DisabledTextColor = Color.White;
            this.BTN_Karte_Zoom_All.DisableImage = true;
            this.BTN_Karte_Zoom_All.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Zoom_All.Location = new Point(536, 15);
            this.BTN_Karte_Zoom_All.MarkerColor = Color.Red;
            this.BTN_Karte_Zoom_All.Name = "BTN_Karte_Zoom_All";
            this.BTN_Karte_Zoom_All.RoundCorners = Corners.All;
            this.BTN_Karte_Zoom_All.Size = new Size(64, 64);
            this.BTN_Karte_Zoom_All.TabIndex = 3;
            this.BTN_Karte_Zoom_All.Translate = false;
            this.BTN_Karte_Zoom_All.UseVisualStyleBackColor = false;
            this.BTN_Karte_Zoom_All.Click += new EventHandler(this.BTN_Karte_Zoom_All_Click);
            // 
            // BTN_Ende
            // 
            this.BTN_Ende.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Ende.ActiveBackgroundImage = null;
            this.BTN_Ende.ActiveImageIndex = -1;
            this.BTN_Ende.ActiveText = "";
            this.BTN_Ende.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTN_Ende.BackColor = Color.WhiteSmoke;
            this.BTN_Ende.BackgroundImage = Resources.Home;
            this.BTN_Ende.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Ende.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Ende.BorderColor = Color.Black;
            this.BTN_Ende.CornerRadius = 20;
            this.BTN_Ende.DisabledBackColor = Color.LightGray;
            this.BTN_Ende.DisabledTextColor = Color.White;
            this.BTN_Ende.DisableImage = true;
            this.BTN_Ende.FlatStyle = FlatStyle.Flat;
            this.BTN_Ende.Location = new Point(12, 15);
            this.BTN_Ende.MarkerColor = Color.Red;
            this.BTN_Ende.Name = "BTN_Ende";
            this.BTN_Ende.RoundCorners = Corners.All;
            this.BTN_Ende.Size = new Size(64, 64);
            this.BTN_Ende.TabIndex = 0;
            this.BTN_Ende.Translate = false;
            this.BTN_Ende.UseVisualStyleBackColor = false;
            this.BTN_Ende.Click += new EventHandler(this.BTN_Ende_Click);
            // 
            // BTN_Karte_Orbit
            // 
            this.BTN_Karte_Orbit.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Orbit.ActiveBackgroundImage = null;
            this.BTN_Karte_Orbit.ActiveImageIndex = -1;
            this.BTN_Karte_Orbit.ActiveText = "";
            this.BTN_Karte_Orbit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_Karte_Orbit.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Orbit.BackgroundImage = Resources.orbit;
            this.BTN_Karte_Orbit.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Orbit.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Orbit.BorderColor = Color.Black;
            this.BTN_Karte_Orbit.CornerRadius = 20;
            this.BTN_Karte_Orbit.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Orbit.DisabledTextColor = Color.White;
            this.BTN_Karte_Orbit.DisableImage = true;
            this.BTN_Karte_Orbit.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Orbit.IsToggle = true;
            this.BTN_Karte_Orbit.Location = new Point(466, 15);
            this.BTN_Karte_Orbit.LongPressedEnabled = true;
            this.BTN_Karte_Orbit.MarkerColor = Color.Red;
            this.BTN_Karte_Orbit.MarkerCorner = Corners.TopLeft;
            this.BTN_Karte_Orbit.Name = "BTN_Karte_Orbit";
            this.BTN_Karte_Orbit.RoundCorners = Corners.All;
            this.BTN_Karte_Orbit.Size = new Size(64, 64);
            this.BTN_Karte_Orbit.TabIndex = 2;
            this.BTN_Karte_Orbit.Translate = false;
            this.BTN_Karte_Orbit.UseVisualStyleBackColor = false;
            this.BTN_Karte_Orbit.Click += new EventHandler(this.BTN_Karte_Orbit_Click);
            // 
            // BTN_Karte_Layer
            // 
            this.BTN_Karte_Layer.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Layer.ActiveBackgroundImage = null;
            this.BTN_Karte_Layer.ActiveImageIndex = -1;
            this.BTN_Karte_Layer.ActiveText = "";
            this.BTN_Karte_Layer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTN_Karte_Layer.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Layer.BackgroundImage = Resources.Layer;
            this.BTN_Karte_Layer.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Layer.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Layer.BorderColor = Color.Black;
            this.BTN_Karte_Layer.CornerRadius = 20;
            this.BTN_Karte_Layer.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Layer.DisabledTextColor = Color.White;
            this.BTN_Karte_Layer.DisableImage = true;
            this.BTN_Karte_Layer.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Layer.Location = new Point(256, 15);
            this.BTN_Karte_Layer.MarkerColor = Color.Red;
            this.BTN_Karte_Layer.Name = "BTN_Karte_Layer";
            this.BTN_Karte_Layer.RoundCorners = Corners.All;
            this.BTN_Karte_Layer.Size = new Size(64, 64);
            this.BTN_Karte_Layer.TabIndex = 6;
            this.BTN_Karte_Layer.Translate = false;
            this.BTN_Karte_Layer.UseVisualStyleBackColor = false;
            this.BTN_Karte_Layer.Click += new EventHandler(this.BTN_Karte_Layer_Click);
            // 
            // BTN_Karte_Laden
            // 
            this.BTN_Karte_Laden.ActiveBackColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Laden.ActiveBackgroundImage = null;
            this.BTN_Karte_Laden.ActiveImageIndex = -1;
            this.BTN_Karte_Laden.ActiveText = "";
            this.BTN_Karte_Laden.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BTN_Karte_Laden.BackColor = Color.WhiteSmoke;
            this.BTN_Karte_Laden.BackgroundImage = Resources.map;
            this.BTN_Karte_Laden.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTN_Karte_Laden.BlinkColor = Color.FromArgb(255, 204, 0);
            this.BTN_Karte_Laden.BorderColor = Color.Black;
            this.BTN_Karte_Laden.CornerRadius = 20;
            this.BTN_Karte_Laden.DisabledBackColor = Color.LightGray;
            this.BTN_Karte_Laden.DisabledTextColor = Color.White;
            this.BTN_Karte_Laden.DisableImage = true;
            this.BTN_Karte_Laden.FlatStyle = FlatStyle.Flat;
            this.BTN_Karte_Laden.Location = new Point(186, 15);
            this.BTN_Karte_Laden.MarkerColor = Color.Red;
            this.BTN_Karte_Laden.Name = "BTN_Karte_Laden";
            this.BTN_Karte_Laden.RoundCorners = Corners.All;
            this.BTN_Karte_Laden.Size = new Size(64, 64);
            this.BTN_Karte_Laden.TabIndex = 1;
            this.BTN_Karte_Laden.Translate = false;
            this.BTN_Karte_Laden.UseVisualStyleBackColor = false;
            this.BTN_Karte_Laden.Click += new EventHandler(this.BTN_Karte_Laden_Click);
            // 
            // PNL_Mitte
            // 
            this.PNL_Mitte.Controls.Add(this.vdFramedControl1);
            this.PNL_Mitte.Controls.Add(this.PNL_Buttons);
            this.PNL_Mitte.Controls.Add(this.vdFramedControl2);
            this.PNL_Mitte.Dock = DockStyle.Fill;
            this.PNL_Mitte.Location = new Point(0, 91);
            this.PNL_Mitte.Name = "PNL_Mitte";
            this.PNL_Mitte.Size = new Size(1022, 584);
            this.PNL_Mitte.TabIndex = 2;
            // 
            // vdFramedControl1
            // 
            this.vdFramedControl1.AccessibleRole = AccessibleRole.Pane;
            this.vdFramedControl1.DisplayPolarCoord = false;
            this.vdFramedControl1.Dock = DockStyle.Fill;
            this.vdFramedControl1.HistoryLines = ((uint)(2u));
            this.vdFramedControl1.Location = new Point(0, 0);
            this.vdFramedControl1.Name = "vdFramedControl1";
            this.vdFramedControl1.PropertyGridWidth = ((uint)(300u));
            this.vdFramedControl1.Size = new Size(784, 584);
            this.vdFramedControl1.TabIndex = 142;
            // 
            // PNL_Buttons
            // 
            this.PNL_Buttons.BackColor = Color.White;
            this.PNL_Buttons.BorderStyle = BorderStyle.FixedSingle;
            this.PNL_Buttons.Dock = DockStyle.Right;
            this.PNL_Buttons.Location = new Point(784, 0);
            this.PNL_Buttons.Name = "PNL_Buttons";
            this.PNL_Buttons.Size = new Size(238, 584);
            this.PNL_Buttons.TabIndex = 141;
            // 
            // vdFramedControl2
            // 
            this.vdFramedControl2.AccessibleRole = AccessibleRole.Pane;
            this.vdFramedControl2.DisplayPolarCoord = false;
            this.vdFramedControl2.HistoryLines = ((uint)(2u));
            this.vdFramedControl2.Location = new Point(155, 102);
            this.vdFramedControl2.Name = "vdFramedControl2";
            this.vdFramedControl2.PropertyGridWidth = ((uint)(300u));
            this.vdFramedControl2.Size = new Size(493, 282);
            this.vdFramedControl2.TabIndex = 143;
            // 
            // FRM_Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1022, 766);
            this.Controls.Add(this.PNL_Mitte);
            this.Controls.Add(this.PNL_Unten);
            this.Controls.Add(this.PNL_Oben);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_Main";
            this.Text = "OBMENO-PAL Manager";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FRM_Main_FormClosing);
            this.Load += new EventHandler(this.FRM_Main_Load);
            this.Shown += new EventHandler(this.FRM_Main_Shown);
            this.Resize += new EventHandler(this.FRM_Main_Resize);
            this.PNL_Oben.ResumeLayout(false);
            this.PNL_Oben.PerformLayout();
            ((ISupportInitialize)(this.PIC_Land)).EndInit();
            ((ISupportInitialize)(this.PIC_OBMENO)).EndInit();
            this.PNL_Unten.ResumeLayout(false);
            this.PNL_Mitte.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
