/*
 * Loads point-and-line lists, draws them into the CAD document and opens the tool windows that
 * work on them. The full constructor fills the shared Maincontroller.Daten with the host's
 * document, display mode and language, then reads the parameter file. It then builds the point
 * list, labelling and info windows. For each file picked, PALsLaden skips duplicates and asks for
 * a list name. It adds a list button with paging, draws the objects through PAL_Zeichnen,
 * LayerName and FigurHinzufuegen, and registers the list in PAL_Liste, Gemischt and the point
 * list. Reset undoes all of this. Beenden closes the windows and writes the protocol and the
 * parameters.
 */
using obmeno.PaL;
using obmeno.Util;
using OBMENO_Controls;
using OBMENO_ExplorerSelect;
using OBMENOMessageBoxen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace WELDEVIA
{
    /// <summary>
    /// Schaltflächenleiste der PAL-DLL: lädt die Listen, zeichnet sie und öffnet alle Fenster der DLL
    /// </summary>
    public partial class UC_Buttons : UserControl
    {
        /// <summary>
        /// wird nach der bestätigten Abfrage von "Neu" ausgelöst, das Hauptprogramm leert dann den Plan
        /// </summary>
        public event EventHandler UC_Buttons_BTN_Neu;

        /// <summary>
        /// Only the constructor with arguments creates these three windows, so Reset, Sprachcode,
        /// InDenVordergrund and Beenden need an instance built that way.
        /// </summary>
        internal FRM_PunktListe FensterPunktListe;
        internal FRM_Beschriftung FensterBeschriftung;
        internal FRM_InfoNeu FensterInfo;

        /// <summary>
        /// Host label that shows the name of the last loaded list; its starting text is kept in
        /// m_UeberschriftText so Reset can restore it, and both stay null when the host passes no
        /// label.
        /// </summary>
        private Label m_Ueberschrift;
        private string m_UeberschriftText;

        /// <summary>
        /// Nur für den Designer und die Feldinitialisierung des Hauptprogramms
        /// </summary>
        public UC_Buttons()
        {
            InitializeComponent();
            UCRevisionsstände.Buttons = this;
        }

        /// <summary>
        /// Schaltflächen einrichten
        /// </summary>
        /// <param name="Dokument">Dokument, in das die Listen gezeichnet werden</param>
        /// <param name="ausCAD">Aufruf aus dem CAD (hier ohne Auswirkung)</param>
        /// <param name="IstPC">PC-Darstellung, sonst Tablet</param>
        /// <param name="amPAD">am PAD</param>
        /// <param name="Sprachcode">Ländercode der Sprache</param>
        /// <param name="Ueberschrift">Überschrift des Hauptprogramms, zeigt die zuletzt geladene Liste</param>
        public UC_Buttons(vdDocument Dokument, bool ausCAD, bool IstPC, bool amPAD, string Sprachcode, Label Ueberschrift)
        {
            // These values go into the shared Maincontroller.Daten first, because the parameter
            // check, the windows created below and the translation all read from there.
            Maincontroller.Daten.vdDocument = Dokument;
            Maincontroller.Daten.IstPC = IstPC;
            Maincontroller.Daten.amPAD = amPAD;
            Maincontroller.Daten.Uebersetzung.DLLName = "PALDLL";
            Maincontroller.Daten.Uebersetzung.Code = Sprachcode;

            // Without a parameter file the Parameter object already held by Daten is kept, and
            // ListenPruefen runs in both cases.
            string ParameterDatei = Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei);
            if (File.Exists(ParameterDatei))
            {
                Maincontroller.Daten.Parameter = Cl_XmlSerDeser<Parameter>.DeserializeXMLFile(ParameterDatei);
            }
            Maincontroller.Daten.Parameter.ListenPruefen();

            // IstPC muss vor InitializeComponent gesetzt sein, die Bearbeitungsstände richten ihre Größe danach
            InitializeComponent();
            UCRevisionsstände.Buttons = this;
            m_Ueberschrift = Ueberschrift;
            m_UeberschriftText = Ueberschrift?.Text;

            FensterPunktListe = new FRM_PunktListe(true) { Button = BTN_Punktliste };
            // Selecting a row in the point list looks up the matching object in the plan, see
            // FensterPunktListe_GridAuswahl.
            FensterPunktListe.GridAuswahl += FensterPunktListe_GridAuswahl;
            // The field type is FRM_Beschriftung in both cases, so the rest of the control uses
            // either variant the same way.
            FensterBeschriftung = IstPC ? new FRM_BeschriftungPC() : new FRM_Beschriftung();
            FensterBeschriftung.Button = BTN_Beschriftung;
            FensterInfo = new FRM_InfoNeu(this) { Button = BTN_Info };

            if (IstPC)
            {
                PCAnzeige();
            }
            // Runs after PCAnzeige, so the translated texts land on the buttons in their final
            // size and position.
            SpracheUmstellen();

            // These eight buttons depend on loaded lists; ButtonsSperren is called again at the
            // end of PALsLaden and in Reset, so their state is refreshed whenever the set of lists
            // changes.
            ButtonDefinition.ListenButtons.AddRange(new Control[] { BTN_Punktliste, BTN_Info, BTN_Beschriftung, BTN_Mischen, BTN_Bereinigen, BTN_Speichern, BTN_CSV, BTN_PDF });
            ButtonDefinition.ButtonsSperren();
        }

        /// <summary>
        /// PC: zwei Spalten kleinerer Schaltflächen, 126 breit wie die Bearbeitungsstände; BTN_ListenVor im letzten Feld
        /// </summary>
        private void PCAnzeige()
        {
            // Twelve buttons fill two columns row by row: even indices sit at x = 4 and odd ones
            // at x = 4 + 61 = 65, and row i / 2 starts at y = 4 + row * 44, so BTN_ListenVor
            // (index 11) lands at (65, 224).
            int Rand = 4;
            Size ButtonMass = new Size(57, 40);
            CustomButton[] Reihenfolge = { BTN_Neu, BTN_Laden, BTN_AlleLaden, BTN_Punktliste, BTN_Info, BTN_Beschriftung, BTN_Mischen, BTN_Bereinigen, BTN_Speichern, BTN_CSV, BTN_PDF, BTN_ListenVor };
            for (int i = 0; i < Reihenfolge.Length; i++)
            {
                Reihenfolge[i].Size = ButtonMass;
                Reihenfolge[i].CornerRadius = 5;
                Reihenfolge[i].Location = new Point(Rand + (i % 2) * (ButtonMass.Width + Rand), Rand + (i / 2) * (ButtonMass.Height + Rand));
            }
            // (12 + 1) / 2 rounds an odd count up to a full row: 4 + 6 * 44 = 268 pixels; the
            // control width is 4 + 2 * 61 = 126.
            PNL_Befehle.Height = Rand + (Reihenfolge.Length + 1) / 2 * (ButtonMass.Height + Rand);
            BTN_ListenVor.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Width = Rand + 2 * (ButtonMass.Width + Rand);
        }

        /// <summary>
        /// Translates every control in PNL_Befehle under the "UC_Buttons_" key prefix; called at
        /// construction and again whenever Sprachcode is set.
        /// </summary>
        private void SpracheUmstellen()
        {
            foreach (Control Schaltflaeche in PNL_Befehle.Controls)
            {
                Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("UC_Buttons_", Schaltflaeche);
            }
        }

        private void UC_Buttons_Load(object sender, EventArgs e)
        {
            // Der Starthinweis schaltet sich über seine Checkbox selbst ab
            if (Maincontroller.Daten.Parameter.StartHinweis)
            {
                // The hint is shown non-modally and owned by the host form, so loading of the
                // control continues behind it.
                FRM_StartHinweis Hinweis = Maincontroller.Daten.IstPC ? new FRM_StartHinweisPC() : new FRM_StartHinweis();
                Hinweis.Show(FindForm());
            }
        }

        #region Eigenschaften für das Hauptprogramm
        /// <summary>
        /// Write-only; besides its own buttons it sets the retranslate flags on the three windows
        /// and forwards the change to the Bearbeitungsstände.
        /// </summary>
        public string Sprachcode
        {
            set
            {
                Maincontroller.Daten.Uebersetzung.Code = value;
                SpracheUmstellen();
                FensterPunktListe.Uebersetzen = true;
                FensterBeschriftung.Uebersetzung = true;
                FensterInfo.Uebersetzung = true;
                UCRevisionsstände.ChangeLanguage();
            }
        }

        /// <summary>
        /// Start directory for the single-file load; BTN_Laden updates it, and Beenden stores it
        /// with the other parameters.
        /// </summary>
        public string VerzeichnisLaden
        {
            get => Maincontroller.Daten.Parameter.VerzeichnisEineLaden;
            set => Maincontroller.Daten.Parameter.VerzeichnisEineLaden = value;
        }

        public bool Rotieren
        {
            set => Maincontroller.Daten.Rotate = value;
        }

        public UC_Bearbeitungsstände Revisionsstände => UCRevisionsstände;

        /// <summary>
        /// Jeder Tastendruck kommt ins Protokoll
        /// </summary>
        public void Protokoll(object sender, string FormName)
        {
            // Every click handler calls this first with the name of this control, so the protocol
            // records each button press even when its dialog is later cancelled.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, FormName);
        }

        /// <summary>
        /// Alle Listen entfernen; den Plan leert der Aufrufer
        /// </summary>
        public void Reset()
        {
            // Data is cleared before the UI, leaving the point list, the list buttons and the
            // labelling attributes with nothing to refer back to.
            Maincontroller.Daten.PAL_Liste.Clear();
            Maincontroller.Daten.Gemischt = new CL_obmenoPointsAndLines();
            Maincontroller.Daten.IstGemischt = false;
            Maincontroller.Daten.HandleRow.Clear();
            Maincontroller.Daten.HandleDelete.Clear();
            FensterPunktListe.Reset();
            FLOW_Listen.Controls.Clear();
            // FLOW_Listen.TabIndex serves as the number of list pages, so 1 together with Left = 0
            // means a single page shown from its start.
            FLOW_Listen.TabIndex = 1;
            FLOW_Listen.Left = 0;
            BTN_ListenVor.Visible = false;
            FensterBeschriftung.AttributesToSave.Clear();
            // The Bearbeitungsstände get a fresh, empty stream.
            UCRevisionsstände.VectorDrawStream = new MemoryStream();
            if (m_Ueberschrift != null)
            {
                m_Ueberschrift.Text = m_UeberschriftText;
            }
            ButtonDefinition.ButtonsSperren();
        }

        public void InDenVordergrund()
        {
            BringToFront();
            // Only windows that are already visible are raised, so hidden windows stay hidden.
            foreach (Form Fenster in new Form[] { FensterPunktListe, FensterInfo, FensterBeschriftung })
            {
                if (Fenster.Visible)
                {
                    Fenster.BringToFront();
                }
            }
        }

        /// <summary>
        /// Fenster schließen, Protokoll und DLLParameter.xml speichern
        /// </summary>
        public void Beenden()
        {
            FensterBeschriftung.Beenden();
            FensterInfo.Beenden();
            // die Punktliste verweigert das Schließen, sie wird nur versteckt
            FensterPunktListe.Dispose();
            Maincontroller.Daten.Protokoll.Speichern();
            // Saved to the same path the constructor reads, so directory and setting changes
            // survive to the next start.
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), Maincontroller.Daten.Parameter);
        }
        #endregion

        #region Listen laden und zeichnen
        private void BTN_Neu_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // Only on OK are the lists cleared and the host told to clear the plan; Cancel leaves
            // everything as it was.
            if (Util.MeldungAnzeigen(MsgTitle.Benutzerdefiniert, ButLayout.OKAbbruch, Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_BTN_Neu_Info", "Alle Listen schließen und neu beginnen?")) == DialogResult.OK)
            {
                Reset();
                UC_Buttons_BTN_Neu?.Invoke(this, EventArgs.Empty);
            }
        }

        private void BTN_Laden_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // Picks a single file, limited by the filter to files named PointsAndLines.xml.
            Explorer fdlg = new Explorer()
            {
                Save = false,
                WindowsExplorer = Maincontroller.Daten.IstPC,
                Title = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALGewerke", "PAL laden"),
                Filter = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALDateien", "PAL Dateien") + " (PointsAndLines.xml)|PointsAndLines.xml",
                InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisEineLaden
            };
            if (fdlg.ShowDialog() == DialogResult.OK && fdlg.FileName.Length != 0)
            {
                // The folder, not the file name, becomes the next start directory.
                Maincontroller.Daten.Parameter.VerzeichnisEineLaden = fdlg.FilePath;
                PALsLaden(new[] { fdlg.FileName });
            }
        }

        private void BTN_AlleLaden_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // Browse mode picks a directory, so only FilePath is checked and used.
            Explorer fdlg = new Explorer()
            {
                Browse = true,
                WindowsExplorer = Maincontroller.Daten.IstPC,
                Title = Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_TXT_PALGewerke", "PAL laden"),
                InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisAlleLaden
            };
            if (fdlg.ShowDialog() == DialogResult.OK && fdlg.FilePath.Length != 0)
            {
                Maincontroller.Daten.Parameter.VerzeichnisAlleLaden = fdlg.FilePath;
                AlleLaden(fdlg.FilePath);
            }
        }

        /// <summary>
        /// Lädt jede PointsAndLines.xml unterhalb des Verzeichnisses
        /// </summary>
        internal void AlleLaden(string Verzeichnis)
        {
            // Searches every subdirectory; exceptions from Directory.GetFiles, for example for a
            // missing directory, reach the caller unhandled.
            PALsLaden(Directory.GetFiles(Verzeichnis, "PointsAndLines.xml", SearchOption.AllDirectories));
        }

        /// <summary>
        /// Doppelte überspringen, laden, Namen abfragen, zeichnen, in Punktliste und Gemischt aufnehmen
        /// </summary>
        internal void PALsLaden(string[] Dateien)
        {
            foreach (string Datei in Dateien)
            {
                // A file that DoppeltePruefen reports is skipped before it is read.
                if (FRM_doppeltePAL.DoppeltePruefen(Datei))
                {
                    continue;
                }
                PAL neuePAL;
                try
                {
                    neuePAL = new PAL(CL_obmenoPointsAndLines.Load(Datei));
                }
                catch (Exception Fehler)
                {
                    // eine unlesbare Liste wird gemeldet, die übrigen werden weiter geladen
                    Util.MeldungAnzeigen(MsgTitle.Fehler, ButLayout.OK, Maincontroller.Daten.Uebersetzung.UebersetzeText("UC_Buttons_MLD_Laden", "Liste nicht lesbar:") + "\r\n" + Datei + "\r\n\r\n" + Fehler.Message);
                    continue;
                }
                // Cancelling the name dialog drops only this file; the loop goes on with the next
                // one.
                FRM_ListenName Frame = new FRM_ListenName(Datei);
                if (Frame.ShowDialog() != DialogResult.OK)
                {
                    continue;
                }
                string ListenName = Frame.Bezeichnung;

                ButtonDefinition.ListenPanel(this, ListenName, true);
                // The newest control in FLOW_Listen is taken as the button ListenPanel just added,
                // and its column decides the page count: at X = 240 with width 120, TabIndex
                // becomes 1 + 2 = 3 and the paging button shows "1/3".
                CustomButton btn = (CustomButton)FLOW_Listen.Controls[FLOW_Listen.Controls.Count - 1];
                FLOW_Listen.TabIndex = 1 + btn.Location.X / btn.Width;
                // Each load jumps the list row back to page one, matching the "1/" text set below.
                FLOW_Listen.Left = 0;
                if (FLOW_Listen.TabIndex > 1)
                {
                    BTN_ListenVor.Text = "1/" + FLOW_Listen.TabIndex;
                    BTN_ListenVor.Visible = true;
                }

                // Drawing comes before registration, so the PAL is stored with its layer names and
                // with the VdrawHandle already set on each object.
                neuePAL.LayerNamen = PAL_Zeichnen(neuePAL.PointsAndLines, ListenName);
                Maincontroller.Daten.PAL_Liste.Add(ListenName, neuePAL);
                neuePAL.NachGemischt();
                FensterPunktListe.ListeHinzufuegen(ListenName, neuePAL, false);
                if (m_Ueberschrift != null)
                {
                    m_Ueberschrift.Text = ListenName;
                }
            }
            // Runs once after the loop, even when every file was skipped or failed; the cleanup
            // afterwards happens only when automatic cleanup is switched on.
            ButtonDefinition.ButtonsSperren();
            Maincontroller.Daten.vdDocument.CommandAction.Zoom("E", 0, 0);
            Bereinigen(false);
        }

        /// <summary>
        /// Zeichnet Punkte, Linien und DGM einer Liste, setzt deren VdrawHandle
        /// </summary>
        /// <returns>die Namen der benutzten Layer</returns>
        internal List<string> PAL_Zeichnen(CL_obmenoPointsAndLines PunkteUndLinien, string ListenName)
        {
            // Collects each layer name once, in the order of first use, for the PAL's LayerNamen.
            List<string> Layer = new List<string>();
            foreach (KeyValuePair<int, CL_obmenoPoint> MyPnt in PunkteUndLinien.Points.PointEntries)
            {
                vdPoint Figur = new vdPoint();
                Figur.InsertionPoint = new gPoint(MyPnt.Value.obmenoPoint.X, MyPnt.Value.obmenoPoint.Y, MyPnt.Value.obmenoPoint.Z);
                MyPnt.Value.Attributes.VdrawHandle = FigurHinzufuegen(Figur, LayerName(ListenName, "Punkte", MyPnt.Value.Attributes.Layername), Layer);
            }
            foreach (KeyValuePair<int, CL_obmenoLine> MyLine in PunkteUndLinien.Lines.LineEntries)
            {
                vdPolyline Figur = new vdPolyline();
                foreach (aldenor.GEO.Point3D Eckpunkt in MyLine.Value.Polyline)
                {
                    Figur.VertexList.Add(new gPoint(Eckpunkt.X, Eckpunkt.Y, Eckpunkt.Z));
                }
                Figur.Closed = MyLine.Value.Polyline.Closed;
                MyLine.Value.Attributes.VdrawHandle = FigurHinzufuegen(Figur, LayerName(ListenName, "Linien", MyLine.Value.Attributes.Layername), Layer);
            }
            // DGM entries are drawn as single points like the point entries, but on their own
            // "DGM" layer names.
            foreach (KeyValuePair<int, CL_obmenoDgm> MyDgm in PunkteUndLinien.DGMs.DgmEntries)
            {
                vdPoint Figur = new vdPoint();
                Figur.InsertionPoint = new gPoint(MyDgm.Value.obmenoPoint.X, MyDgm.Value.obmenoPoint.Y, MyDgm.Value.obmenoPoint.Z);
                MyDgm.Value.Attributes.VdrawHandle = FigurHinzufuegen(Figur, LayerName(ListenName, "DGM", MyDgm.Value.Attributes.Layername), Layer);
            }
            // One redraw after all figures instead of one per figure.
            Maincontroller.Daten.vdDocument.Redraw(true);
            return Layer;
        }

        /// <summary>
        /// Layer nach Parameter.LayerSteuerung: ein Layer je Liste, fester Name = Liste + Objektart,
        /// Objektlayer plus = Layer des Objekts + Objektart, sonst der Layer des Objekts
        /// </summary>
        private static string LayerName(string ListenName, string Objekt, string ObjektLayer)
        {
            LayerNamen Steuerung = Maincontroller.Daten.Parameter.LayerSteuerung;
            // einLayer is checked first and wins over fixerName; an object with no layer name
            // always goes to the list layer. Example for list "A", kind "Linien", object layer
            // "Mauer": einLayer gives "A", fixerName gives "A_Linien", ObjektLayerPlus gives
            // "Mauer_Linien", otherwise "Mauer".
            if (Steuerung.einLayer || string.IsNullOrEmpty(ObjektLayer))
            {
                return ListenName;
            }
            if (Steuerung.fixerName)
            {
                return ListenName + "_" + Objekt;
            }
            return Steuerung.ObjektLayerPlus ? ObjektLayer + "_" + Objekt : ObjektLayer;
        }

        private static vdHandle FigurHinzufuegen(vdFigure Figur, string LayerName, List<string> Layer)
        {
            vdDocument Dokument = Maincontroller.Daten.vdDocument;
            // An existing layer of that name is reused, so lists with equal layer names share one
            // layer.
            vdLayer ZielLayer = Dokument.Layers.FindName(LayerName) ?? Dokument.Layers.Add(LayerName);
            if (!Layer.Contains(LayerName))
            {
                Layer.Add(LayerName);
            }
            Figur.SetUnRegisterDocument(Dokument);
            // The document defaults are applied before the layer is set, so the chosen layer is
            // not replaced by the default.
            Figur.setDocumentDefaults();
            Figur.Layer = ZielLayer;
            Dokument.Model.Entities.AddItem(Figur);
            // The handle is read after AddItem and stored by the caller in the object's
            // attributes.
            return Figur.Handle;
        }

        private void BTN_ListenVor_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // Derives the current page from the offset and moves to the next, wrapping at the end:
            // with page width 120 and 3 pages, Left = -240 gives page 3, 3 % 3 + 1 = 1, so Left
            // becomes 0 and the text "1/3"; from Left = 0 it goes to page 2 and Left = -120.
            int Seite = -FLOW_Listen.Left / PNL_Listen.ClientSize.Width + 1;
            Seite = Seite % FLOW_Listen.TabIndex + 1;
            FLOW_Listen.Left = -(Seite - 1) * PNL_Listen.ClientSize.Width;
            BTN_ListenVor.Text = Seite + "/" + FLOW_Listen.TabIndex;
        }
        #endregion

        #region Fenster
        private void BTN_Punktliste_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // The button's Active state decides the action, so a second click hides the window
            // instead of reopening it.
            if (BTN_Punktliste.Active)
            {
                FensterPunktListe.Show(FindForm());
            }
            else
            {
                FensterPunktListe.Hide();
            }
        }

        /// <summary>
        /// Eine gewählte Zeile der Punktliste sucht ihr Objekt im Plan
        /// </summary>
        private void FensterPunktListe_GridAuswahl(object sender, EventArgs e)
        {
            // beim Einfügen neuer Zeilen ist die Zeile schon gewählt, bevor sie ihren Tag hat
            if (Maincontroller.Daten.GRD_Punktliste.SelectedRows.Count > 0 && Maincontroller.Daten.GRD_Punktliste.SelectedRows[0].Tag is ListenTag Tag)
            {
                PAL.FindHandle(Tag.Handle, true);
            }
        }

        private void BTN_Info_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            if (BTN_Info.Active)
            {
                FensterInfo.Show(FindForm());
                // Object selection starts only after the window is shown; on deactivation
                // AuswahlEnde is set before Hide so that the selection is ended first.
                FensterInfo.ObjektAuswahl();
            }
            else
            {
                FensterInfo.AuswahlEnde = true;
                FensterInfo.Hide();
            }
        }

        private void BTN_Beschriftung_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // A long press opens the attribute dialog modally and leaves the labelling window and
            // its button state untouched.
            if (BTN_Beschriftung.IsLongPressed)
            {
                new FRM_Attribute(false).ShowDialog();
            }
            else if (BTN_Beschriftung.Active)
            {
                FensterBeschriftung.Show(FindForm());
                FensterBeschriftung.Anfang = true;
                // endet der Assistent (Esc oder Zurück), versteckt sich das Fenster, der Button geht mit aus
                if (!FensterBeschriftung.Visible)
                {
                    BTN_Beschriftung.Active = false;
                }
            }
            else
            {
                FensterBeschriftung.Hide();
            }
        }

        private void BTN_Mischen_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            new FRM_Mischen(true).ShowDialog();
        }

        private void BTN_Bereinigen_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            Bereinigen(true);
        }

        /// <summary>
        /// Bereinigt Gemischt
        /// </summary>
        /// <param name="MitHinweis">true: vom Button, erst der Hinweis; false: nach dem Laden, nur bei Bereinigen_Automatisch</param>
        internal void Bereinigen(bool MitHinweis)
        {
            // Called with false after loading, it does nothing unless automatic cleanup is on and
            // then runs without the hint; called with true from the button, it runs only when the
            // hint is confirmed with OK.
            if (!MitHinweis && !Maincontroller.Daten.Parameter.Bereinigen_Automatisch)
            {
                return;
            }
            if (MitHinweis && new FRM_BereinigenHinweis().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // FRM_Bereinigen arbeitet im Konstruktor und zeigt sich selbst, wenn es Bestätigungen braucht
            new FRM_Bereinigen();
        }

        private void BTN_Speichern_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            new FRM_PALSpeichern().ShowDialog();
        }

        private void BTN_CSV_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            // A long press opens the export layout dialog instead of the CSV export.
            if (BTN_CSV.IsLongPressed)
            {
                new FRM_Layout(UC_DragDropListen.WelchesLayout.Export).ShowDialog();
            }
            else
            {
                new FRM_CSV().ShowDialog();
            }
        }

        private void BTN_PDF_Click(object sender, EventArgs e)
        {
            Protokoll(sender, Name);
            new FRM_PDF().ShowDialog();
        }
        #endregion
    }
}
