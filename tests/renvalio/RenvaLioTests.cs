/*
 * Drives the program's main window end to end: each test shows the form, pumps Windows messages
 * with Warten and lets a timer answer whatever modal dialog a blocking button click opens. Laden
 * sets the file the explorer dialog should pick and the answer to any question box, then clicks
 * the load button. Plan and Revision read the entity count of the visible drawing and of the
 * stored revision stream, so each load can be checked in both places. The constructor writes two
 * small DXF files into a per-test temp folder, and Dispose stops the timer and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenvaLio;
using VectorDraw.Professional.vdObjects;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// The program's main window as Program starts it, and loading a DXF plan through its load button;
    /// modal dialogs are answered by a timer like a user would
    /// </summary>
    [Collection("Maincontroller")]
    public class RenvaLioTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, so parallel or repeated runs never see each
        /// other's DXF files; it doubles as the load directory.
        /// </summary>
        readonly string m_Ordner = Path.Combine(Path.GetTempPath(), "renvalio_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread and keeps ticking while a modal dialog runs
        /// its own message loop, which is what lets it answer dialogs opened by a click that has
        /// not yet returned.
        /// </summary>
        readonly Timer m_Antworten = new Timer { Interval = 50 };
        /// <summary>
        /// The file name the explorer dialog selects, the answer given to a question box, and how
        /// many question boxes have been answered so far in this test.
        /// </summary>
        string m_Datei;
        DialogResult m_Frage;
        int m_Fragen;

        public RenvaLioTests()
        {
            Directory.CreateDirectory(m_Ordner);
            // Plan A: ein Gebäude (geschlossene Polylinie), eine Straßenachse, ein Text; Plan B: zwei Punkte
            Schreiben("PlanA.dxf", "0\nSECTION\n2\nTABLES\n0\nTABLE\n2\nLAYER\n70\n2\n0\nLAYER\n2\nGebaeude\n70\n0\n62\n1\n0\nLAYER\n2\nStrasse\n70\n0\n62\n5\n0\nENDTAB\n0\nENDSEC\n" +
                "0\nSECTION\n2\nENTITIES\n0\nLWPOLYLINE\n8\nGebaeude\n90\n4\n70\n1\n10\n1000\n20\n2000\n10\n1040\n20\n2000\n10\n1040\n20\n2030\n10\n1000\n20\n2030\n" +
                "0\nLINE\n8\nStrasse\n10\n950\n20\n1980\n30\n0\n11\n1100\n21\n1980\n31\n0\n0\nTEXT\n8\nGebaeude\n10\n1005\n20\n2012\n30\n0\n40\n5\n1\nHaus 1\n0\nENDSEC\n0\nEOF\n");
            // Plan B has no TABLES section; its two POINT entities are what the later loads add or
            // replace.
            Schreiben("PlanB.dxf", "0\nSECTION\n2\nENTITIES\n0\nPOINT\n8\nPunkte\n10\n1060\n20\n2040\n30\n0\n0\nPOINT\n8\nPunkte\n10\n1070\n20\n2045\n30\n0\n0\nENDSEC\n0\nEOF\n");
            m_Antworten.Tick += (s, e) =>
            {
                // Only modal forms are answered; the list is copied with ToList because closing a
                // form changes Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                {
                    if (f.GetType().Name == "FRM_Explorer")
                    {
                        ListBox liste = (ListBox)f.Controls.Find("LST_Eintraege", true)[0];
                        // If the file is not listed, IndexOf yields -1, which clears the selection
                        // before OK is clicked.
                        liste.SelectedIndex = liste.Items.IndexOf(m_Datei);
                        ((Button)f.Controls.Find("BTN_OK", true)[0]).PerformClick();
                    }
                    else if (f.GetType().Name == "ObmenoMessageBox")
                    {
                        m_Fragen++;
                        // A result of None keeps a modal form open, so the first load passes None
                        // only because it expects no question at all.
                        f.DialogResult = m_Frage;
                    }
                    else
                        f.DialogResult = DialogResult.OK;
                }
            };
            m_Antworten.Start();
        }

        void Schreiben(string Name, string Inhalt) => File.WriteAllText(Path.Combine(m_Ordner, Name), Inhalt);

        public void Dispose()
        {
            m_Antworten.Stop();
            // Recursive delete removes the DXF files together with the folder.
            Directory.Delete(m_Ordner, true);
        }

        /// <summary>
        /// Sleeps in 10 ms slices while calling DoEvents, so timer ticks and dialog clicks are
        /// processed on this thread during the wait.
        /// </summary>
        static void Warten(int ms)
        {
            DateTime Ende = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < Ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static vdDocument Plan(FRM_Main f) => ((vdControls.vdFramedControl)f.Controls.Find("vdFramedControl1", true)[0]).BaseControl.ActiveDocument;

        static UC_Buttons Buttons(FRM_Main f) => (UC_Buttons)f.Controls.Find("PNL_Buttons", true)[0].Controls[0];

        /// <summary>
        /// Loads the stored revision stream into a separate document and counts its entities,
        /// independent of what the view shows.
        /// </summary>
        static int Revision(FRM_Main f)
        {
            vdDocument Stand = new vdDocument();
            Stand.LoadFromMemory(Buttons(f).Revisionsstände.VectorDrawStream);
            return Stand.Model.Entities.Count;
        }

        /// <summary>
        /// Both fields must be set before the click, because the click blocks inside the explorer
        /// dialog until a timer tick reads them.
        /// </summary>
        void Laden(FRM_Main f, string Datei, DialogResult Frage)
        {
            m_Datei = Datei;
            m_Frage = Frage;
            ((Button)f.Controls.Find("BTN_Karte_Laden", true)[0]).PerformClick();
            Warten(200);
        }

        [Fact]
        public void Start_wie_Program_dockt_UC_Buttons()
        {
            using (FRM_Main f = new FRM_Main(null))
            {
                f.Show();
                Warten(500);

                Control Panel = f.Controls.Find("PNL_Buttons", true)[0];
                Assert.Single(Panel.Controls);
                Assert.IsType<UC_Buttons>(Panel.Controls[0]);
                Assert.Equal(DockStyle.Fill, Panel.Controls[0].Dock);
                // The views strip below the plan starts hidden, and the plan starts empty.
                Assert.False(f.Controls.Find("PNL_Unten", true)[0].Controls.OfType<OBMENO_VD_UserInterface.UC_Views>().Single().Visible);
                Assert.Equal(0, Plan(f).Model.Entities.Count);
                f.Close();
            }
        }

        [Fact]
        public void Plan_laden_dazu_und_neu_in_Ansicht_und_Revision()
        {
            using (FRM_Main f = new FRM_Main(false))
            {
                f.Show();
                Warten(500);
                // Points the explorer dialog at the temp folder so it can list PlanA.dxf and
                // PlanB.dxf.
                Buttons(f).VerzeichnisLaden = m_Ordner;

                Laden(f, "PlanA.dxf", DialogResult.None);
                // Loading into an empty plan asks nothing, so the counter stays 0 and the three
                // entities of Plan A arrive.
                Assert.Equal(0, m_Fragen);
                Assert.Equal(3, Plan(f).Model.Entities.Count);
                Assert.NotNull(Plan(f).Layers.FindName("Strasse"));
                Assert.Equal(3, Revision(f));

                // geladener Plan: Frage, "dazu" (No) legt Plan B dazu
                Laden(f, "PlanB.dxf", DialogResult.No);
                Assert.Equal(1, m_Fragen);
                // Adding keeps the existing entities: 3 from Plan A plus 2 points from Plan B
                // gives 5, in the view and in the revision.
                Assert.Equal(5, Plan(f).Model.Entities.Count);
                Assert.Equal(5, Revision(f));

                // "neu" (Cancel) beginnt mit leerem Plan und leerer Revision
                Laden(f, "PlanB.dxf", DialogResult.Cancel);
                Assert.Equal(2, m_Fragen);
                // Starting anew discards everything, leaving only Plan B's 2 points.
                Assert.Equal(2, Plan(f).Model.Entities.Count);
                Assert.Equal(2, Revision(f));

                // "Abbruch" (Yes) lässt alles, wie es ist
                Laden(f, "PlanA.dxf", DialogResult.Yes);
                // The plan still holds 2 entities, because the load was abandoned after the
                // question.
                Assert.Equal(2, Plan(f).Model.Entities.Count);
                f.Close();
            }
        }

        [Fact]
        public void Fehlerhandler_protokolliert_nie_geworfene_innere_Ausnahme()
        {
            Exception Fehler;
            // The outer exception is really thrown so it carries a stack trace; the inner one is
            // only constructed, and its message is made unique by the folder name.
            try { throw new InvalidOperationException("aussen", new Exception("innen_" + m_Ordner)); }
            catch (Exception ex) { Fehler = ex; }

            // The handler is private and static, so it is reached by reflection and called with a
            // null sender.
            typeof(FRM_Main).Assembly.GetType("RenvaLio.Program").GetMethod("Application_ThreadException", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(Fehler) });

            // The log file name carries today's date in yyyyMMdd form, so the test reads the file
            // the handler just appended to.
            string Log = Path.Combine("C:\\obmeno-pilot-data", "OBMENO-PALManager", "Log", "PALManager_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("innen_" + m_Ordner, File.ReadAllText(Log));
        }
    }
}
