/*
 * Drives CSV export with a rearranged column layout, plan and report PDFs, and saving and loading
 * of revision states through their forms, in tablet layout. One 50 ms timer runs for the whole
 * test instance: on each tick every visible form is passed first to m_Antwort, which a test swaps
 * in to handle its own screen, and otherwise message boxes are acknowledged and recorded, the
 * explorer is given m_Datei once, and name and start dialogs are closed by type name. A test sets
 * m_Datei just before the click that opens the explorer, then checks the written files, recorded
 * messages and application state. The constructor moves the working directory into a temp root;
 * Dispose moves it back and deletes the root.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using aldenor.GEO;
using obmeno.PaL;
using PdfSharpCore.Pdf.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// CSV export with the chosen layout, plan PDF, measurement report and revision states, each driven
    /// through its screen (tablet layout: files are chosen in the touch explorer); a timer answers the
    /// dialogs as a user would.
    /// </summary>
    [Collection("Maincontroller")]
    public class ExportPdfRevisionTests : IDisposable
    {
        readonly string m_Wurzel = Path.Combine(Path.GetTempPath(), "screensc_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Save directory for every export; Laden sets it as VerzeichnisSpeichern, so the explorer
        /// starts there.
        /// </summary>
        readonly string m_Ausgabe;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the working directory
        /// from before it is changed.
        /// </summary>
        readonly string m_Arbeitsverzeichnis = Directory.GetCurrentDirectory();
        readonly vdDocument m_Dokument = new vdDocument();
        readonly System.Windows.Forms.Timer m_Antworten = new System.Windows.Forms.Timer { Interval = 50 };
        readonly List<string> m_Meldungen = new List<string>();
        /// <summary>
        /// Per-test hook: true means the form was handled (or is deliberately left alone) and the
        /// default answers are skipped.
        /// </summary>
        Func<Form, bool> m_Antwort = f => false;
        /// <summary>
        /// File name for the next explorer only; Antworten clears it after use, and while it is
        /// null an explorer is left open.
        /// </summary>
        string m_Datei;
        UC_Buttons m_Buttons;

        public ExportPdfRevisionTests()
        {
            m_Ausgabe = Path.Combine(m_Wurzel, "Ausgabe");
            Directory.CreateDirectory(m_Ausgabe);
            // DLLParameter.xml goes below the working directory (with and without MONO_IOMAP)
            Directory.SetCurrentDirectory(m_Wurzel);
            // Picks backslash or forward-slash spelling of the same folder by whether MONO_IOMAP
            // is set.
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("MONO_IOMAP") == null ? "C:\\obmeno-pilot-data\\OBMENO-PALManager" : "C:/obmeno-pilot-data/OBMENO-PALManager");
            m_Antworten.Tick += (s, e) => Antworten();
            m_Antworten.Start();
        }

        void Antworten()
        {
            // A copy, since answering closes forms and so changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                try
                {
                    // An exception in the hook is recorded and its form closed, so the test's
                    // ShowDialog returns and the asserts can report what went wrong.
                    if (m_Antwort(f))
                        continue;
                }
                catch (Exception ex)
                {
                    // der Fehler eines Bildschirms beendet ihn; der Test prüft danach sein Ergebnis
                    m_Meldungen.Add(ex.ToString());
                    f.Close();
                    continue;
                }
                switch (f.GetType().Name)
                {
                    case "ObmenoMessageBox":
                        // Joins the texts of all visible labels and text boxes in depth-first
                        // order, so asserts can search for file names or paths.
                        m_Meldungen.Add(string.Join(" ", Alle(f).Where(l => (l is Label || l is TextBoxBase) && l.Visible).Select(l => l.Text)));
                        f.DialogResult = DialogResult.OK;
                        break;
                    case "FRM_Explorer":
                        if (m_Datei == null)
                            break;
                        TextBox name = Finden<TextBox>(f, "TXT_Dateiname");
                        ListBox liste = Finden<ListBox>(f, "LST_Eintraege");
                        // A visible name box means a save dialog and gets the name typed in;
                        // otherwise the existing entry is selected in the list.
                        if (name.Visible)
                            name.Text = m_Datei;
                        else
                            liste.SelectedIndex = liste.Items.Cast<string>().ToList().IndexOf(m_Datei);
                        // Used once, so a second explorer is not given the same name.
                        m_Datei = null;
                        Finden<Button>(f, "BTN_OK").PerformClick();
                        break;
                    case "FRM_ListenName":
                        f.DialogResult = DialogResult.OK;
                        break;
                    case "FRM_StartHinweis":
                        f.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// All descendants of a control, each parent before its children.
        /// </summary>
        static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        static T Finden<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>Drückt die Schaltfläche aus der Nachrichtenschleife, damit der Timer den nächsten Dialog bedienen kann</summary>
        void Druecken(Form f, string name, Action danach = null) => f.BeginInvoke(new Action(() =>
        {
            try
            {
                // The click runs from the message queue; a failing click is recorded and closes
                // the form, so a modal dialog cannot block the test.
                Finden<Button>(f, name).PerformClick();
            }
            catch (Exception ex)
            {
                m_Meldungen.Add(ex.ToString());
                f.Close();
            }
            // Runs even after a failure, so a hook reset in danach still happens.
            danach?.Invoke();
        }));

        /// <summary>
        /// Point i lies at (1000 + 10i + dx, 2000 + 5i, 300 + i) with scale 1.5i; e.g. i = 2, dx =
        /// 0 gives (1020, 2010, 302), scale 3.0. Points after the first `punkte` are tied to DGM 1.
        /// </summary>
        void ListeSchreiben(string name, int punkte, int dgmPunkte, double dx)
        {
            CL_obmenoPointsAndLines pal = new CL_obmenoPointsAndLines();
            for (int i = 1; i <= punkte + dgmPunkte; i++)
            {
                CL_obmenoPoint p = new CL_obmenoPoint(new Point3D(1000 + 10 * i + dx, 2000 + 5 * i, 300 + i));
                p.Attributes.PointNo = "P" + i;
                p.Attributes.Description = "Schacht " + name + i;
                p.Attributes.Scale = 1.5 * i;
                if (i > punkte)
                    p.KeysOfDedicatedDgms.Add(1);
                pal.Points.PointEntries.Add(i, p);
            }
            // One line per list from (1000 + dx, 2010) to (1040 + dx, 2012) at z = 300, described
            // "Kante".
            CL_obmenoLine l = new CL_obmenoLine();
            l.Polyline.Vertices.Add(new Point3D(1000 + dx, 2010, 300));
            l.Polyline.Vertices.Add(new Point3D(1040 + dx, 2012, 300));
            l.Attributes.Description = "Kante";
            pal.Lines.LineEntries.Add(1, l);
            // A DGM entry exists only when some points refer to it.
            if (dgmPunkte > 0)
                pal.DGMs.DgmEntries.Add(1, new CL_obmenoDgm { obmenoPoint = new Point3D(1030 + dx, 2015, 303) });
            Directory.CreateDirectory(Path.Combine(m_Wurzel, "PAL", name));
            pal.FullFileName = Path.Combine(m_Wurzel, "PAL", name, "PointsAndLines.xml");
            pal.Save();
        }

        /// <summary>UC_Buttons wie RenvaLio (Tablet), die Listen unter m_Wurzel\PAL geladen</summary>
        void Laden()
        {
            // IstPC is false, giving the tablet layout, where files are chosen in the explorer.
            m_Buttons = new UC_Buttons(m_Dokument, false, false, false, "DE", new Label { Text = "PAL Manager" });
            m_Buttons.Reset();
            Maincontroller.Daten.Parameter = new Parameter();
            Maincontroller.Daten.Parameter.ListenPruefen();
            Maincontroller.Daten.Parameter.VerzeichnisSpeichern = m_Ausgabe;
            // Loads every list folder under PAL; their name dialogs are confirmed by the default
            // answers.
            m_Buttons.AlleLaden(Path.Combine(m_Wurzel, "PAL"));
        }

        /// <summary>
        /// OnDragDrop is protected, so it is invoked by reflection; DragEventArgs takes screen
        /// coordinates, hence PointToScreen on the panel-relative target.
        /// </summary>
        static void Ablegen(FlowLayoutPanel Ziel, Control Label, Point ZielPunkt)
        {
            Point p = Ziel.PointToScreen(ZielPunkt);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ziel, new object[] { new DragEventArgs(new DataObject(Label), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        [Fact]
        public void CSV_MitGewaehltemLayout_SchreibtJedePunktzeileEinmal()
        {
            ListeSchreiben("ListeA", 2, 0, 0);
            // ListeB is shifted by dx = 0.01, which shows as 1010.010 in the export.
            ListeSchreiben("ListeB", 1, 0, 0.01);
            Laden();

            // langer Druck auf CSV: Description vor X ziehen, Scale in den leeren Bereich (ans Ende)
            m_Antwort = f =>
            {
                if (!(f is FRM_Layout))
                    return false;
                // The hook removes itself first, so the drops happen only once.
                m_Antwort = g => false;
                FlowLayoutPanel links = Finden<FlowLayoutPanel>(f, "FLOW_Links"), rechts = Finden<FlowLayoutPanel>(f, "FLOW_Rechts");
                Control x = rechts.Controls["X"];
                // Dropping onto X's position inserts Description before X.
                Ablegen(rechts, links.Controls["Description"], new Point(x.Left + 3, x.Top + 3));
                // A point near the bottom of the right panel is empty space, so Scale goes to the
                // end.
                Ablegen(rechts, links.Controls["Scale"], new Point(5, rechts.Height - 3));
                Finden<Button>(f, "BTN_OK").PerformClick();
                return true;
            };
            // ShowDialog pumps messages, so the timer's hook runs while the layout form is open.
            new FRM_Layout(UC_DragDropListen.WelchesLayout.Export).ShowDialog();
            Assert.Equal(new[] { "Objekt", "PointNo", "Description", "X", "Y", "Z", "Scale" }, Maincontroller.Daten.Parameter.Export_Layout);

            // CSV: alle Listen, Punkte und Linien, alle Linien
            m_Antwort = f =>
            {
                if (!(f is FRM_CSV))
                    return false;
                ListBox daten = Finden<ListBox>(f, "LST_Daten");
                // FRM_CSV shows a selection panel first, then a data list; the same hook handles
                // both pages through Weiter.
                if (Finden<Panel>(f, "PNL_Auswahl").Visible)
                {
                    Finden<CheckBox>(f, "CHK_Punkte").Checked = true;
                    Finden<CheckBox>(f, "CHK_Linien").Checked = true;
                }
                else
                {
                    // Selects the first data entry; m_Datei gives the explorer opened by OK the
                    // target name.
                    daten.SetSelected(0, true);
                    m_Datei = "Export.csv";
                }
                // During the click this form is ignored, so the explorer and message box still get
                // the default answers; danach restores the hook for the next page.
                m_Antwort = g => g == f;
                Druecken(f, "BTN_OK", () => m_Antwort = Weiter);
                return true;
            };
            // Weiter keeps the hook so Druecken's callback can reinstall it; it is a field because
            // the lambda refers to it before it is assigned.
            Weiter = m_Antwort;
            new FRM_CSV().ShowDialog();

            // The first column holds the translated object text, so the expected rows are built
            // from the same translation.
            string objekt = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt");
            string[] zeilen = File.ReadAllLines(Path.Combine(m_Ausgabe, "Export.csv"));
            // Rows run per list, points before line vertices. Coordinates have three decimals, and
            // line vertices are numbered across lists (Linie1, Linie2) with scale 1.0; the
            // interpolated scale follows the current culture.
            Assert.Equal(new[]
            {
                $"{objekt};P1;Schacht ListeA1;1010.000;2005.000;301.000;{1.5};",
                $"{objekt};P2;Schacht ListeA2;1020.000;2010.000;302.000;{3.0};",
                $"{objekt};Linie1_P1;Kante;1000.000;2010.000;300.000;{1.0};",
                $"{objekt};Linie1_P2;Kante;1040.000;2012.000;300.000;{1.0};",
                $"{objekt};P1;Schacht ListeB1;1010.010;2005.000;301.000;{1.5};",
                $"{objekt};Linie2_P1;Kante;1000.010;2010.000;300.000;{1.0};",
                $"{objekt};Linie2_P2;Kante;1040.010;2012.000;300.000;{1.0};",
            }, zeilen);
            // The confirmation message names both the output folder and the file.
            Assert.Contains(m_Meldungen, m => m.Contains(m_Ausgabe) && m.Contains("Export.csv"));
        }
        Func<Form, bool> Weiter;

        [Fact]
        public void Layout_VerschiebenInDenLeerenBereich_SetztAnsEnde()
        {
            // Only parameters are needed here; the layout control reads them without loaded lists.
            Maincontroller.Daten.Parameter = new Parameter();
            Maincontroller.Daten.Parameter.ListenPruefen();
            using (Form f = new Form { Size = new Size(600, 700) })
            {
                UC_DragDropListen listen = new UC_DragDropListen(UC_DragDropListen.WelchesLayout.Export);
                f.Controls.Add(listen);
                f.Show();
                FlowLayoutPanel rechts = Finden<FlowLayoutPanel>(listen, "FLOW_Rechts");
                // From the default order Objekt, PointNo, X, Y, Z, dropping X into the empty area
                // moves it to the end.
                Ablegen(rechts, rechts.Controls["X"], new Point(5, rechts.Height - 3));
                Assert.Equal(new[] { "Objekt", "PointNo", "Y", "Z", "X" }, listen.gespeicherteDaten);
            }
        }

        [Fact]
        public void PDF_Plan_SpeichertDieZeichnung()
        {
            ListeSchreiben("ListeA", 2, 0, 0);
            Laden();
            m_Antwort = f =>
            {
                if (!(f is FRM_PDF))
                    return false;
                m_Antwort = g => g == f;
                m_Datei = "Plan.pdf";
                // BTN_Plan saves directly; the explorer opened by it receives Plan.pdf.
                Druecken(f, "BTN_Plan");
                return true;
            };
            new FRM_PDF().ShowDialog();

            string plan = Path.Combine(m_Ausgabe, "Plan.pdf");
            // A PDF file starts with the %PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(plan));
            Assert.Equal(1, PdfReader.Open(plan, PdfDocumentOpenMode.Import).PageCount);
            Assert.Contains(m_Meldungen, m => m.Contains(m_Ausgabe) && m.Contains("Plan.pdf"));
        }

        [Fact]
        public void PDF_Messprotokoll_ListetAuchDiePunkteEinesDGM()
        {
            // 150 Punkte gehören zum DGM: sie füllen mehrere Seiten der Punkttabelle
            ListeSchreiben("ListeA", 2, 150, 0);
            Laden();
            m_Antwort = f =>
            {
                if (!(f is FRM_PDF))
                    return false;
                m_Antwort = g => g == f;
                // Switches to the report area and picks points only; the DGM points are still
                // expected to fill the table.
                Finden<Button>(f, "BTN_Protokoll").PerformClick();
                Finden<CheckBox>(f, "CHK_Punkte").Checked = true;
                Finden<CheckBox>(f, "CHK_Linie").Checked = false;
                m_Datei = "Protokoll.pdf";
                Druecken(f, "BTN_OK");
                return true;
            };
            new FRM_PDF().ShowDialog();

            // 152 point rows, the test expects, take at least three pages.
            Assert.True(PdfReader.Open(Path.Combine(m_Ausgabe, "Protokoll.pdf"), PdfDocumentOpenMode.Import).PageCount >= 3);
        }

        [Fact]
        public void PDF_AmPC_ZeigtOKImProtokollbereich()
        {
            // IstPC is shared state, so finally sets it back to false.
            Maincontroller.Daten.IstPC = true;
            try
            {
                using (FRM_PDF pdf = new FRM_PDF())
                {
                    pdf.Show();
                    Finden<Button>(pdf, "BTN_Protokoll").PerformClick();
                    Button ok = Finden<Button>(pdf, "BTN_OK");
                    Assert.True(ok.Visible);
                    // Right at least Width means Left ≥ 0, and Right at most the client width
                    // means OK is fully inside its parent.
                    Assert.InRange(ok.Right, ok.Width, ok.Parent.ClientSize.Width);
                }
            }
            finally
            {
                Maincontroller.Daten.IstPC = false;
            }
        }

        /// <summary>
        /// One string fingerprint of the session: list names, grid row count, saved label texts,
        /// undeleted text entities and the number of points whose drawing handle still resolves.
        /// </summary>
        string Stand() => string.Join(",", Maincontroller.Daten.PAL_Liste.Keys.OrderBy(k => k)) + " rows=" + Maincontroller.Daten.GRD_Punktliste.Rows.Count
            + " labels=" + string.Join("|", m_Buttons.FensterBeschriftung.AttributesToSave.Select(a => a.Text))
            + " texts=" + string.Join("|", m_Dokument.Model.Entities.Cast<vdFigure>().Where(t => !t.Deleted).OfType<vdText>().Select(t => t.TextString).OrderBy(t => t))
            + " figures=" + Maincontroller.Daten.PAL_Liste.Values.Sum(p => p.PointsAndLines.Points.PointEntries.Values.Count(x => m_Dokument.FindFromHandle(x.Attributes.VdrawHandle, typeof(vdObject)) != null));

        [Fact]
        public void Revision_GespeichertUndGeladen_StelltPlanListenUndBeschriftungWiederHer()
        {
            ListeSchreiben("ListeA", 2, 1, 0);
            ListeSchreiben("ListeB", 1, 0, 0.01);
            // der Plan, wie FRM_Main ihn nach dem Laden einer DXF in den Bearbeitungsstand legt
            vdText plan = new vdText();
            // The text is tied to the document before defaults are applied and it is added to the
            // model.
            plan.SetUnRegisterDocument(m_Dokument);
            plan.setDocumentDefaults();
            plan.TextString = "Plan Musterstrasse";
            plan.InsertionPoint = new gPoint(995, 2035, 0);
            m_Dokument.Model.Entities.AddItem(plan);
            // The plan is streamed before Laden, so the revision state carries it as its drawing.
            MemoryStream planStand = m_Dokument.ToStream();
            Laden();
            m_Buttons.Revisionsstände.VectorDrawStream = planStand;
            Element beschriftung = new Element(null, new gPoint(1010, 2005, 0), new gPoint(1012, 2008, 0), Maincontroller.Daten.Parameter.PunktBeschriftung.DeepCopy(), null) { Text = "Schacht 1" };
            beschriftung.Draw();
            m_Buttons.FensterBeschriftung.AttributesToSave.Add(beschriftung);
            string vorher = Stand();
            // figures=4 is every point of ListeA (3) and ListeB (1) with a drawn figure.
            Assert.Equal("ListeA,ListeB rows=6 labels=Schacht 1 texts=Plan Musterstrasse|Schacht 1 figures=4", vorher);

            m_Datei = "Stand.obmeno-rev";
            // The click opens the explorer modally; the timer gives it m_Datei and acknowledges
            // the message.
            Finden<Button>(m_Buttons.Revisionsstände, "btnSpeichern").PerformClick();
            // The message names the output folder followed by a colon, then the file name.
            Assert.Contains(m_Meldungen, m => m.Contains(m_Ausgabe + ":") && m.Contains("Stand.obmeno-rev"));

            // weiter gearbeitet: neu begonnen, nur ListeB geladen
            m_Buttons.Reset();
            m_Dokument.New();
            m_Buttons.PALsLaden(new[] { Path.Combine(m_Wurzel, "PAL", "ListeB", "PointsAndLines.xml") });
            Assert.NotEqual(vorher, Stand());

            m_Datei = "Stand.obmeno-rev";
            Finden<Button>(m_Buttons.Revisionsstände, "btnLaden").PerformClick();
            // Loading the state must bring back lists, grid, labels, plan text and figures
            // exactly.
            Assert.Equal(vorher, Stand());
        }

        [Fact]
        public void Revision_KaputteDatei_MeldetDenFehlerUndBeendetDasWartefenster()
        {
            ListeSchreiben("ListeA", 2, 0, 0);
            Laden();
            // Text that is not a revision state.
            File.WriteAllText(Path.Combine(m_Ausgabe, "Kaputt.obmeno-rev"), "kein Bearbeitungsstand");

            m_Datei = "Kaputt.obmeno-rev";
            Finden<Button>(m_Buttons.Revisionsstände, "btnLaden").PerformClick();

            // Rückfrage und Fehler; kein "OK" danach
            Assert.Equal(2, m_Meldungen.Count);
            // The waiting window is recognised as a plain Form of exactly 122 × 110; the loop
            // pumps up to 100 × 10 ms for it to go away.
            bool Wartefenster() => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == typeof(Form) && f.Visible && f.Size == new Size(122, 110));
            for (int i = 0; i < 100 && Wartefenster(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(Wartefenster());
        }

        [Fact]
        public void Revision_VonAnderemProgrammZumLesenGeoeffnet_WirdGeladen()
        {
            ListeSchreiben("ListeA", 2, 0, 0);
            Laden();
            m_Datei = "Stand.obmeno-rev";
            Finden<Button>(m_Buttons.Revisionsstände, "btnSpeichern").PerformClick();
            m_Buttons.Reset();

            // etwa ein Kopier- oder Virenprogramm liest die Datei gerade
            using (new FileStream(Path.Combine(m_Ausgabe, "Stand.obmeno-rev"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                m_Datei = "Stand.obmeno-rev";
                Finden<Button>(m_Buttons.Revisionsstände, "btnLaden").PerformClick();
            }
            // Only ListeA is present after loading, the same as when the state was saved.
            Assert.Equal(new[] { "ListeA" }, Maincontroller.Daten.PAL_Liste.Keys);
        }

        [Fact]
        public void Revision_DateiMitFremdemTyp_WirdAbgewiesen()
        {
            ListeSchreiben("ListeA", 2, 0, 0);
            Laden();
            using (FileStream datei = File.Create(Path.Combine(m_Ausgabe, "Fremd.obmeno-rev")))
                new BinaryFormatter().Serialize(datei, new FremderTyp());
            // Cleared after writing, so only deserialization during the load could set it.
            FremderTyp.Angelegt = false;

            m_Datei = "Fremd.obmeno-rev";
            Finden<Button>(m_Buttons.Revisionsstände, "btnLaden").PerformClick();
            // Still false means the foreign object was never deserialized, not merely rejected
            // afterwards.
            Assert.False(FremderTyp.Angelegt);
            Assert.Contains(m_Meldungen, m => m.Contains(typeof(FremderTyp).FullName));
        }

        /// <summary>Ein Typ, der in keinem Bearbeitungsstand vorkommt; merkt sich, ob er beim Laden angelegt wurde</summary>
        [Serializable]
        public class FremderTyp
        {
            /// <summary>
            /// Static, so the test can read it without an instance; the OnDeserialized callback
            /// sets it.
            /// </summary>
            internal static bool Angelegt;

            [System.Runtime.Serialization.OnDeserialized]
            void Geladen(System.Runtime.Serialization.StreamingContext Kontext) => Angelegt = true;
        }

        public void Dispose()
        {
            // The timer stops first, so no answer runs during cleanup; the working directory is
            // restored before deleting, since the root cannot be removed while it is still the
            // current directory on Windows.
            m_Antworten.Dispose();
            Directory.SetCurrentDirectory(m_Arbeitsverzeichnis);
            Directory.Delete(m_Wurzel, true);
        }
    }
}
