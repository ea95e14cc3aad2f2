/*
 * Drives merging, cleaning, saving and loading of point-and-line lists through UC_Buttons,
 * clicking its buttons as a user would, while an Ablauf answers each dialog by its form type. The
 * constructor writes two small lists under a fresh temp root, and Laden builds a new UC_Buttons
 * with default parameters and loads lists in the given order. Each test queues the dialogs it
 * expects with Ablauf.Dann, clicks a button and calls Fertig, which fails on any exception thrown
 * inside a step or on a step left unanswered. Ablauf polls on a WinForms timer, so it only
 * advances while a message loop runs: inside a modal dialog or during Fertig's DoEvents. Dispose
 * restores the shared Parameter object, disposes leftover forms of the WELDEVIA namespace and
 * deletes the temp root.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using aldenor.GEO;
using obmeno.PaL;
using OBMENOMessageBoxen;
using VectorDraw.Professional.vdObjects;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// Mischen, Bereinigen, PAL speichern und laden, Protokoll: von UC_Buttons aus wie ein Benutzer, die Fenster
    /// beantwortet ein Ablauf nach Fenstertyp
    /// </summary>
    [Collection("Maincontroller")]
    public class MischenBereinigenSpeichernTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so tests never see each other's list files; Dispose
        /// deletes it recursively.
        /// </summary>
        readonly string m_Wurzel = Path.Combine(Path.GetTempPath(), "screensb_" + Guid.NewGuid().ToString("N"));
        readonly vdDocument m_Dokument = new vdDocument();
        /// <summary>
        /// Captured before Laden replaces Maincontroller.Daten.Parameter, so Dispose can put the
        /// original object back on the shared Maincontroller.
        /// </summary>
        readonly Parameter m_Parameter = Maincontroller.Daten.Parameter;
        /// <summary>
        /// Fixed base time; each point adds its own minute offset, so the relative age of any two
        /// points is known in advance.
        /// </summary>
        static readonly DateTime Zeit = new DateTime(2026, 12, 1, 10, 0, 0);

        /// <summary>
        /// ListeA: A1 (Anhang foto.jpg), A2, A3 im Nullpunkt, eine Linie, ein DGM; ListeB: B1 1 cm neben A1 (anderer
        /// Code, Anhang foto.jpg), B2, B3 2 cm neben A2, dieselbe Linie
        /// </summary>
        public MischenBereinigenSpeichernTests()
        {
            // ListeA: A1 at (100, 200) with an attachment, A2 at (120, 210), and A3 at the origin
            // with code NU, so Punkt also gives it height 0.
            CL_obmenoPointsAndLines a = new CL_obmenoPointsAndLines();
            a.Points.PointEntries.Add(1, Punkt(100, 200, "A1", "BA", 0, "foto.jpg"));
            a.Points.PointEntries.Add(2, Punkt(120, 210, "A2", "SC", 1, ""));
            a.Points.PointEntries.Add(3, Punkt(0, 0, "A3", "NU", 2, ""));
            a.Lines.LineEntries.Add(1, Linie());
            // The DGM is stored only in ListeA, so any DGM in the merged data can only come from
            // A.
            CL_obmenoDgm d = new CL_obmenoDgm { obmenoPoint = new Point3D(140, 240, 12) };
            d.Attributes.Code = "DGM";
            a.DGMs.DgmEntries.Add(1, d);
            ListeSchreiben(a, "ListeA", "Bild A");
            CL_obmenoPointsAndLines b = new CL_obmenoPointsAndLines();
            // B1 lies 0.01 units from A1 (the 1 cm of the summary) with a different code and a
            // later minute, so merging must pick between the two codes.
            b.Points.PointEntries.Add(1, Punkt(100.01, 200, "B1", "BX", 1, "foto.jpg"));
            b.Points.PointEntries.Add(2, Punkt(300, 300, "B2", "HY", 4, ""));
            // B3 lies 0.02 units from A2, has the same code SC and is one minute younger than A2.
            b.Points.PointEntries.Add(3, Punkt(120.02, 210, "B3", "SC", 2, ""));
            // Linie builds a new but equal line, so after both lists are combined the line exists
            // twice.
            b.Lines.LineEntries.Add(1, Linie());
            ListeSchreiben(b, "ListeB", "Bild B");
        }

        /// <summary>
        /// Punkt in 10 m Höhe, mit Code "NU" im Nullpunkt der Höhe
        /// </summary>
        static CL_obmenoPoint Punkt(double x, double y, string nr, string code, int minute, string anhang)
        {
            // Only code NU gives z = 0; every other point is at z = 10, so A3 and any NU point
            // built here sit at the zero point in all three axes.
            CL_obmenoPoint p = new CL_obmenoPoint(new Point3D(x, y, code == "NU" ? 0 : 10));
            p.Attributes.PointNo = nr;
            p.Attributes.Code = code;
            p.Attributes.Description = code;
            p.Attributes.Attachment = anhang;
            // Creation and last change are equal, so the minute argument alone sets a point's age.
            p.Attributes.CreatedAt = p.Attributes.LastChangedAt = Zeit.AddMinutes(minute);
            return p;
        }

        /// <summary>
        /// A two-vertex line from A1's position to A2's; every call returns a new object with the
        /// same geometry.
        /// </summary>
        static CL_obmenoLine Linie()
        {
            CL_obmenoLine l = new CL_obmenoLine();
            l.Polyline.Vertices.Add(new Point3D(100, 200, 10));
            l.Polyline.Vertices.Add(new Point3D(120, 210, 10));
            l.Attributes.CreatedAt = Zeit;
            return l;
        }

        /// <summary>
        /// Each list gets its own folder named after it, with Medien/foto.jpg whose text is the
        /// given bild, so later asserts can tell which list a copied attachment came from.
        /// </summary>
        void ListeSchreiben(CL_obmenoPointsAndLines pal, string name, string bild)
        {
            string ordner = Path.Combine(m_Wurzel, name);
            Directory.CreateDirectory(Path.Combine(ordner, "Medien"));
            File.WriteAllText(Path.Combine(ordner, "Medien", "foto.jpg"), bild);
            // Save writes to FullFileName, so it must be set first.
            pal.FullFileName = Path.Combine(ordner, "PointsAndLines.xml");
            pal.Save();
        }

        /// <summary>
        /// UC_Buttons wie RenvaLio, Standardparameter, dann die Listen in dieser Reihenfolge geladen
        /// </summary>
        UC_Buttons Laden(bool IstPC, params string[] Listen)
        {
            // IstPC is the third argument; the tests pass true for the PC layout and false for the
            // tablet layout.
            UC_Buttons buttons = new UC_Buttons(m_Dokument, false, IstPC, false, "DE", new Label());
            buttons.Reset();
            // A fresh Parameter, so a setting changed by an earlier test (for example
            // Mischen_Abstand_cm) is gone; ListenPruefen runs on it before any list loads.
            Maincontroller.Daten.Parameter = new Parameter();
            Maincontroller.Daten.Parameter.ListenPruefen();
            using (Ablauf ablauf = new Ablauf())
            {
                foreach (string liste in Listen)
                {
                    // Each list load opens one FRM_ListenName, so one confirming answer is queued
                    // per list before calling AlleLaden.
                    ablauf.Dann("FRM_ListenName", f => Klicken(f, "BTN_NameListe_OK"));
                    buttons.AlleLaden(Path.Combine(m_Wurzel, liste));
                }
                // Fails the test if any list load did not open its name dialog.
                ablauf.Fertig();
            }
            return buttons;
        }

        /// <summary>
        /// Find searches nested controls too; a missing name throws on [0], and inside a step
        /// Ablauf records that as a failure.
        /// </summary>
        static void Klicken(Control wo, string name) => ((Button)wo.Controls.Find(name, true)[0]).PerformClick();

        static string Text(Control wo, string name) => wo.Controls.Find(name, true)[0].Text;

        /// <summary>
        /// Builds a step that records the message text and sets DialogResult, which closes a modal
        /// message box with that answer.
        /// </summary>
        static Action<Form> Meldung(List<string> texte, DialogResult antwort) => f =>
        {
            texte.Add(Text(f, "TXT_Meldung"));
            f.DialogResult = antwort;
        };

        /// <summary>
        /// "PointNo:Code" strings of the merged points, sorted so the asserts do not depend on
        /// dictionary order; e.g. A1 with code BX gives "A1:BX".
        /// </summary>
        static List<string> Codes() => Maincontroller.Daten.Gemischt.Points.PointEntries.Values.Select(p => p.Attributes.PointNo + ":" + p.Attributes.Code).OrderBy(c => c).ToList();

        [Fact]
        public void Mischen_UebernimmtGewaehlteAttributeUndEntferntDoppelte()
        {
            UC_Buttons buttons = Laden(true, "ListeA", "ListeB");
            // With confirmation off, the cleaning that follows the merge runs without
            // FRM_Bereinigen pages.
            Maincontroller.Daten.Parameter.Bereinigen_Bestaetigen = false;
            List<string> meldungen = new List<string>();
            using (Ablauf ablauf = new Ablauf())
            {
                // Expected sequence: start the merge with OK, acknowledge one message, then page
                // through the groups, with the first group visited twice because of Vor and
                // Zurueck.
                ablauf.Dann("FRM_Mischen", f => Klicken(f, "BTN_OK"))
                      .Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.OK))
                      .Dann("FRM_Mischen", f =>
                      {
                          // Gruppe 1 (A1, B1): Code vom zweiten Punkt übernehmen, vor und wieder zurück
                          Assert.Equal("1/2", Text(f, "LBL_Merge_Zaehler"));
                          // The second tile in FLOW_Punkte belongs to the second point of group 1.
                          // OnClick is protected, so it is invoked by reflection on that tile's
                          // code label to choose that code.
                          Control b1 = f.Controls.Find("FLOW_Punkte", true)[0].Controls[1];
                          typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b1.Controls.Find("LBL_Code", true)[0], new object[] { EventArgs.Empty });
                          // Vor then Zurueck returns to group 1, so the final asserts show the
                          // code choice survives leaving and re-entering the page.
                          Klicken(f, "BTN_Vor");
                      })
                      .Dann("FRM_Mischen", f => Klicken(f, "BTN_Zurueck"))
                      .Dann("FRM_Mischen", f => Klicken(f, "BTN_OK"))
                      .Dann("FRM_Mischen", f => Klicken(f, "BTN_OK"))
                      .Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.OK))
                      .Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.OK));
                // The whole queued chain starts with this click; the modal merge form keeps the
                // message loop, and so the timer, running.
                Klicken(buttons, "BTN_Mischen");
                ablauf.Fertig();
            }

            // A1 trägt den Code von B1, B1 und B3 sind weg, der Nullpunkt und die doppelte Linie ohne Rückfrage bereinigt
            Assert.True(Maincontroller.Daten.IstGemischt);
            // A3 at the zero point is gone as well as B1 and B3, and A1 keeps the code BX chosen
            // from B1.
            Assert.Equal(new[] { "A1:BX", "A2:SC", "B2:HY" }, Codes());
            // The count 2 in the last message is the cleaning step's result: the zero point and
            // the duplicate line.
            Assert.Equal("2 FRM_Bereinigen_ElementeBereinigt", meldungen.Last());
            Assert.Equal(1, Maincontroller.Daten.Gemischt.Lines.LineEntries.Count);
        }

        [Fact]
        public void Mischen_SuchtGruppenMitDemMischenAbstand()
        {
            // PointsReduce is called directly on the merged data here, so no dialogs are involved.
            Laden(true, "ListeA", "ListeB");
            Maincontroller.Daten.Parameter.Mischen_Abstand_cm = 1;
            // At 1 cm the test expects no group, even though A1 and B1 are exactly 0.01 apart.
            Assert.Empty(new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(true));
            Maincontroller.Daten.Parameter.Mischen_Abstand_cm = 3;
            // At 3 cm both pairs are grouped: A1/B1 (0.01 apart) and A2/B3 (0.02 apart).
            Assert.Equal(2, new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(true).Count);
        }

        [Fact]
        public void Bereinigen_OhneBestaetigung_LoeschtNullpunktUndDoppelte()
        {
            // Tablet layout and no merge, so the cleaning runs on the combined lists as loaded.
            UC_Buttons buttons = Laden(false, "ListeA", "ListeB");
            // Snapshot of ListeA's file to show that the cleaning leaves the loaded list on disk
            // unchanged.
            string datei = Path.Combine(m_Wurzel, "ListeA", "PointsAndLines.xml"), vorher = File.ReadAllText(datei);
            Maincontroller.Daten.Parameter.Bereinigen_Bestaetigen = false;
            List<string> meldungen = Bereinigen(buttons);
            // B1 stays because it has a different code from A1, while B3 (same code as A2, 2 cm
            // away) and A3 are removed.
            Assert.Equal(new[] { "A1:BA", "A2:SC", "B1:BX", "B2:HY" }, Codes());
            // Nullpunkt, B3 neben A2 und die doppelte Linie
            Assert.Equal(new[] { "3 FRM_Bereinigen_ElementeBereinigt" }, meldungen);
            // gespeichert wird die Arbeitskopie, die geladene Liste bleibt
            Assert.Equal(vorher, File.ReadAllText(datei));
        }

        [Fact]
        public void Bereinigen_MitBestaetigung_BehaeltDenGewaehltenNullpunkt()
        {
            // ListeC adds a second NU point 0.01 from the origin, the youngest point at minute 30,
            // so two zero points compete.
            CL_obmenoPointsAndLines c = new CL_obmenoPointsAndLines();
            c.Points.PointEntries.Add(1, Punkt(0.01, 0, "C1", "NU", 30, ""));
            ListeSchreiben(c, "ListeC", "");
            UC_Buttons buttons = Laden(true, "ListeA", "ListeB", "ListeC");
            List<string> zaehler = new List<string>();
            using (Ablauf ablauf = new Ablauf())
            {
                // Records the page counter and confirms the page without changing a choice.
                Action<Form> seite = f => { zaehler.Add(Text(f, "LBL_Merge_Zaehler")); Klicken(f, "BTN_OK"); };
                ablauf.Dann("FRM_BereinigenHinweis", f => Klicken(f, "BTN_OK"))
                      .Dann("FRM_Bereinigen", f =>
                      {
                          // Seite 1 zeigt nur den ersten Nullpunkt: behalten
                          UC_Fehler kachel = (UC_Fehler)f.Controls.Find("FLOW_Punkte", true)[0].Controls.Cast<Control>().Single();
                          // Single() fails if page 1 shows more than one tile; the test expects
                          // only A3 there.
                          Assert.Equal("A3", ((CL_obmenoPoint)kachel.Tag).Attributes.PointNo);
                          // Activating the tile's button marks A3 to be kept when the page is
                          // confirmed.
                          kachel.Button.Active = true;
                          seite(f);
                      })
                      .Dann("FRM_Bereinigen", seite)
                      .Dann("FRM_Bereinigen", seite)
                      .Dann("ObmenoMessageBox", f => f.DialogResult = DialogResult.OK);
                Klicken(buttons, "BTN_Bereinigen");
                ablauf.Fertig();
            }
            // Three confirmation pages in total, counted as "n / 3".
            Assert.Equal(new[] { "1 / 3", "2 / 3", "3 / 3" }, zaehler);
            // A3 survives because it was chosen on page 1, while C1 and B3 are gone.
            Assert.Equal(new[] { "A1:BA", "A2:SC", "A3:NU", "B1:BX", "B2:HY" }, Codes());
        }

        [Fact]
        public void Bereinigen_OhneNullLoeschen_SammeltKeineNullpunkte()
        {
            Laden(true, "ListeA", "ListeB");
            // Passed by ref as null; the test expects the call to fill it even when no zero points
            // are collected.
            List<CL_obmenoPoint> nullpunkte = null;
            Maincontroller.Daten.Parameter.Bereinigen_Null_Loeschen = false;
            new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(false, ref nullpunkte);
            // With Bereinigen_Null_Loeschen off, the list comes back empty, although A3 is at the
            // origin.
            Assert.Empty(nullpunkte);
            Maincontroller.Daten.Parameter.Bereinigen_Null_Loeschen = true;
            new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(false, ref nullpunkte);
            // Only A3 is found because ListeB has no NU point.
            Assert.Equal("A3", nullpunkte.Single().Attributes.PointNo);
        }

        [Fact]
        public void Bereinigen_NurDoppelteLinie_SpeichertUndMeldetSie()
        {
            CL_obmenoPointsAndLines c = new CL_obmenoPointsAndLines();
            // A single list with one point and the same line twice, so the only thing to clean is
            // one duplicate line.
            c.Points.PointEntries.Add(1, Punkt(300, 300, "C1", "HY", 0, ""));
            c.Lines.LineEntries.Add(1, Linie());
            c.Lines.LineEntries.Add(2, Linie());
            ListeSchreiben(c, "ListeC", "");
            UC_Buttons buttons = Laden(true, "ListeC");
            Assert.Equal(new[] { "1 FRM_Bereinigen_ElementeBereinigt" }, Bereinigen(buttons));
            // Reloading from the merged data's file shows the cleaned result was written there,
            // with one line left.
            Assert.Single(CL_obmenoPointsAndLines.Load(Maincontroller.Daten.Gemischt.FullFileName).Lines.LineEntries);
        }

        /// <summary>
        /// Bereinigt über BTN_Bereinigen ohne Seiten zum Bestätigen: Hinweis mit OK, gibt die Meldungen zurück
        /// </summary>
        List<string> Bereinigen(UC_Buttons buttons)
        {
            // Usable only when no confirmation pages appear; an unexpected FRM_Bereinigen would
            // stay open until Ablauf cancels it and records a failure.
            List<string> meldungen = new List<string>();
            using (Ablauf ablauf = new Ablauf())
            {
                ablauf.Dann("FRM_BereinigenHinweis", f => Klicken(f, "BTN_OK"))
                      .Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.OK));
                Klicken(buttons, "BTN_Bereinigen");
                ablauf.Fertig();
            }
            return meldungen;
        }

        /// <summary>
        /// Speichert über FRM_PALSpeichern (Tablet: eigener Explorer, OK wählt den Startordner) in Ziel
        /// </summary>
        string Speichern(UC_Buttons buttons, bool Medien, List<string> meldungen, params string[] vorher)
        {
            // The explorer opens in VerzeichnisSpeichern, so its OK saves into this folder.
            string ziel = Path.Combine(m_Wurzel, "Ziel");
            Directory.CreateDirectory(ziel);
            Maincontroller.Daten.Parameter.VerzeichnisSpeichern = ziel;
            using (Ablauf ablauf = new Ablauf())
            {
                // vorher lists the form types expected before FRM_PALSpeichern; each is answered
                // OK and its text recorded.
                foreach (string typ in vorher)
                    ablauf.Dann(typ, Meldung(meldungen, DialogResult.OK));
                ablauf.Dann("FRM_PALSpeichern", f =>
                      {
                          ((CheckBox)f.Controls.Find("CHK_Medien", true)[0]).Checked = Medien;
                          Klicken(f, "BTN_OK");
                      })
                      .Dann("FRM_Explorer", f => Klicken(f, "BTN_OK"))
                      .Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.OK));
                Klicken(buttons, "BTN_Speichern");
                ablauf.Fertig();
            }
            return ziel;
        }

        [Fact]
        public void PALSpeichern_MitMedien_KopiertAnhaengeUndLaedtWieder()
        {
            UC_Buttons buttons = Laden(false, "ListeA", "ListeB");
            List<string> meldungen = new List<string>();
            // Saving unmerged lists first shows a warning, which is the single entry in vorher.
            string ziel = Speichern(buttons, true, meldungen, "ObmenoMessageBox");
            Assert.Equal("FRM_PALSpeichern_ERRMerge", meldungen[0]);

            // beide foto.jpg kommen mit, das zweite umbenannt; die Anhänge nennen ihre Datei in Medien
            Assert.Equal("Bild A", File.ReadAllText(Path.Combine(ziel, "Medien", "foto.jpg")));
            // The second foto.jpg does not overwrite the first; it is saved as foto_(1).jpg, and
            // B1's attachment names that file.
            Assert.Equal("Bild B", File.ReadAllText(Path.Combine(ziel, "Medien", "foto_(1).jpg")));
            // Reloads the saved folder as a new session: a single list holding all six points,
            // since nothing was cleaned.
            buttons = Laden(false, "Ziel");
            PAL geladen = Maincontroller.Daten.PAL_Liste.Values.Single();
            Assert.Equal(6, geladen.PointsAndLines.Points.PointEntries.Count);
            Assert.Equal(new[] { "foto.jpg", "foto_(1).jpg" }, geladen.PointsAndLines.Points.PointEntries.Values.Select(p => p.Attributes.Attachment).Where(a => a != "").OrderBy(a => a));
        }

        [Fact]
        public void PALSpeichern_OhneMedien_LeertAnhaenge()
        {
            UC_Buttons buttons = Laden(false, "ListeA");
            string ziel = Speichern(buttons, false, new List<string>());
            // Without media no Medien folder is created, and every attachment is stored as empty
            // text.
            Assert.False(Directory.Exists(Path.Combine(ziel, "Medien")));
            Assert.All(CL_obmenoPointsAndLines.Load(Path.Combine(ziel, "PointsAndLines.xml")).Points.PointEntries.Values, p => Assert.Equal("", p.Attributes.Attachment));
        }

        [Fact]
        public void PALSpeichern_AbbruchBeiUngemischtenListen_OeffnetNichts()
        {
            UC_Buttons buttons = Laden(false, "ListeA", "ListeB");
            List<string> meldungen = new List<string>();
            using (Ablauf ablauf = new Ablauf())
            {
                // Cancel on the unmerged-lists warning must stop the save before the save form
                // opens.
                ablauf.Dann("ObmenoMessageBox", Meldung(meldungen, DialogResult.Cancel));
                Klicken(buttons, "BTN_Speichern");
                ablauf.Fertig();
            }
            Assert.Equal(new[] { "FRM_PALSpeichern_ERRMerge" }, meldungen);
            // No FRM_PALSpeichern is left among the open forms after the cancel.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FRM_PALSpeichern);
        }

        [Fact]
        public void Laden_UeberspringtDoppelteUndSchlaegtFreieNamenVor()
        {
            // ListeA is loaded once, and loading the same folder again opens FRM_doppeltePAL
            // instead of a name dialog.
            UC_Buttons buttons = Laden(true, "ListeA");
            List<string> vorschlaege = new List<string>();
            using (Ablauf ablauf = new Ablauf())
            {
                ablauf.Dann("FRM_doppeltePAL", f => Klicken(f, "BTN_OK"));
                buttons.AlleLaden(Path.Combine(m_Wurzel, "ListeA"));
                foreach (string kopie in new[] { "k1", "k2" })
                {
                    // A copy under k1 or k2 has a new path but the same folder name, so a name
                    // dialog proposes a free name.
                    string ordner = Path.Combine(m_Wurzel, kopie, "ListeA");
                    Directory.CreateDirectory(ordner);
                    File.Copy(Path.Combine(m_Wurzel, "ListeA", "PointsAndLines.xml"), Path.Combine(ordner, "PointsAndLines.xml"));
                    ablauf.Dann("FRM_ListenName", f => { vorschlaege.Add(Text(f, "TXT_NameListe")); Klicken(f, "BTN_NameListe_OK"); });
                    buttons.AlleLaden(ordner);
                }
                ablauf.Fertig();
            }
            // The proposals count up from the folder name: ListeA1, then ListeA2.
            Assert.Equal(new[] { "ListeA1", "ListeA2" }, vorschlaege);
            // Keys keep loading order, and the repeated load of the original ListeA added nothing.
            Assert.Equal(new[] { "ListeA", "ListeA1", "ListeA2" }, Maincontroller.Daten.PAL_Liste.Keys);
        }

        [Fact]
        public void Protokoll_LegtLOGAnUndSchreibtDatumOhneSchraegstrich()
        {
            // The current directory and the thread culture are process- or thread-wide, so both
            // are saved here and restored in finally.
            string vorher = Directory.GetCurrentDirectory();
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Directory.CreateDirectory(m_Wurzel);
            // Moves the current directory into the temp root, so files written relative to it are
            // removed with the root.
            Directory.SetCurrentDirectory(m_Wurzel);
            try
            {
                // en-US writes short dates with slashes; the log name must still use the dotted
                // dd.MM.yyyy form.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                new UC_Buttons(m_Dokument, false, true, false, "DE", new Label()).Protokoll(null, "Eintrag");
                string datei = Maincontroller.Daten.Protokoll.Speichern();
                // In a custom format string "." is a literal, so this expected name uses dots
                // under any culture.
                Assert.EndsWith("DetailLog_" + DateTime.Now.ToString("dd.MM.yyyy") + "_.txt", datei);
                Assert.Contains("Eintrag", File.ReadAllText(datei));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultur;
                Directory.SetCurrentDirectory(vorher);
            }
        }

        /// <summary>
        /// Puts back the original Parameter, disposes leftover WELDEVIA forms (ToList, because
        /// disposing changes OpenForms) and removes all files of the test.
        /// </summary>
        public void Dispose()
        {
            Maincontroller.Daten.Parameter = m_Parameter;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "WELDEVIA").ToList())
                f.Dispose();
            Directory.Delete(m_Wurzel, true);
        }
    }

    /// <summary>
    /// Beantwortet Fenster der Reihe nach: ein Schritt läuft, sobald ein Fenster seines Typs zwei Takte oben sichtbar ist
    /// </summary>
    sealed class Ablauf : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while messages are pumped, so it can act
        /// while a modal dialog is open.
        /// </summary>
        readonly System.Windows.Forms.Timer m_Takt = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Steps in strict order: the expected form type name and the action to run on that form.
        /// </summary>
        readonly Queue<KeyValuePair<string, Action<Form>>> m_Schritte = new Queue<KeyValuePair<string, Action<Form>>>();
        /// <summary>
        /// Exceptions from steps; they run via BeginInvoke outside the test method, so they are
        /// collected and asserted in Fertig.
        /// </summary>
        readonly List<Exception> m_Fehler = new List<Exception>();
        /// <summary>
        /// The top form from the previous tick; a step only fires when the same form is on top in
        /// two consecutive ticks.
        /// </summary>
        Form m_Zuletzt;
        /// <summary>
        /// Ticks in which a modal form sat on top without a matching step; after 200 ticks (about
        /// 10 s at 50 ms) it is cancelled.
        /// </summary>
        int m_Leerlauf;

        public Ablauf()
        {
            m_Takt.Tick += Takt;
            m_Takt.Start();
        }

        /// <summary>
        /// Returns this so steps can be chained; each step is used once.
        /// </summary>
        public Ablauf Dann(string Typ, Action<Form> Tun)
        {
            m_Schritte.Enqueue(new KeyValuePair<string, Action<Form>>(Typ, Tun));
            return this;
        }

        void Takt(object sender, EventArgs e)
        {
            // The last visible form in OpenForms is taken as the top window.
            Form oben = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            bool stabil = oben != null && oben == m_Zuletzt;
            m_Zuletzt = oben;
            // Matches on the type's short name only, so "FRM_Mischen" matches regardless of
            // namespace.
            if (m_Schritte.Count > 0 && stabil && oben.GetType().Name == m_Schritte.Peek().Key)
            {
                Action<Form> tun = m_Schritte.Dequeue().Value;
                // Clearing the previous top forces two new stable ticks before the next step;
                // otherwise a repeated step such as FRM_Mischen could fire on the same page before
                // the click took effect.
                m_Zuletzt = null;
                m_Leerlauf = 0;
                // BeginInvoke lets Tick return before the action runs, so an action that opens
                // another modal dialog does not block the timer handler.
                oben.BeginInvoke(new Action(() => { try { tun(oben); } catch (Exception ex) { m_Fehler.Add(ex); } }));
            }
            else if (oben != null && oben.Modal && ++m_Leerlauf > 200)
            {
                // hängt: Fenster schließen, damit der Test endet
                m_Fehler.Add(new Exception("unerwartet oben: " + oben.GetType().Name + (m_Schritte.Count > 0 ? ", erwartet " + m_Schritte.Peek().Key : "")));
                // Setting DialogResult closes a modal form; the recorded exception then fails
                // Fertig.
                oben.DialogResult = DialogResult.Cancel;
                m_Leerlauf = 0;
            }
        }

        /// <summary>
        /// Wartet auf die restlichen Schritte (nicht modale Fenster) und meldet Fehler der Schritte
        /// </summary>
        public void Fertig()
        {
            // Non-modal forms do not pump messages for the caller, so Fertig pumps them itself for
            // up to 20 s while steps remain.
            DateTime Ende = DateTime.Now.AddSeconds(20);
            while (m_Schritte.Count > 0 && DateTime.Now < Ende)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // A few more pumps let the last BeginInvoke'd action run and report its exception.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Empty(m_Fehler);
            // Select lists the unanswered form types in the failure message.
            Assert.Empty(m_Schritte.Select(s => s.Key));
        }

        /// <summary>
        /// Stops the timer, so it cannot answer dialogs of a later test.
        /// </summary>
        public void Dispose() => m_Takt.Dispose();
    }
}
