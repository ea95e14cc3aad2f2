/*
 * Drives UC_Buttons end to end against PAL lists written to a fresh temp folder. Each test builds
 * the control, loads every list from that folder and then checks Maincontroller.Daten, the drawing
 * document and the list panel. Modal dialogs are answered by a 50 ms WinForms timer: the file
 * explorer gets a name or a selection and OK, and any other modal form gets DialogResult OK with
 * its type name recorded. Maincontroller.Daten is shared, so the class sits in the
 * "Maincontroller" collection. Dispose stops the timer, resets the control and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using aldenor.GEO;
using obmeno.PaL;
using OBMENO_Controls;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// UC_Buttons as RenvaLio creates it; modal dialogs are answered by a timer like a user would
    /// </summary>
    [Collection("Maincontroller")]
    public class UC_ButtonsTests : IDisposable
    {
        /// <summary>
        /// A unique root per test instance, so one test never sees another's lists.
        /// </summary>
        readonly string m_Wurzel = Path.Combine(Path.GetTempPath(), "buttons_" + Guid.NewGuid().ToString("N"));
        readonly vdDocument m_Dokument = new vdDocument();
        readonly Label m_Ueberschrift = new Label { Text = "PAL Manager" };
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it keeps firing while a modal dialog pumps
        /// messages.
        /// </summary>
        readonly Timer m_Antworten = new Timer { Interval = 50 };
        UC_Buttons m_Buttons;
        /// <summary>
        /// Type names of the modal forms the timer closed, used to prove a message box appeared.
        /// </summary>
        readonly System.Collections.Generic.List<string> m_Gesehen = new System.Collections.Generic.List<string>();

        public UC_ButtonsTests()
        {
            // Liste A: zwei Punkte und eine Linie, Liste B: ein Punkt
            ListeSchreiben("ListeA", 2, true);
            ListeSchreiben("ListeB", 1, false);
            m_Antworten.Tick += (s, e) =>
            {
                // The forms are copied to a list first, because closing a form through
                // DialogResult can change OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "FRM_Explorer")
                    {
                        TextBox name = (TextBox)f.Controls.Find("TXT_Dateiname", true)[0];
                        ListBox liste = (ListBox)f.Controls.Find("LST_Eintraege", true)[0];
                        // A visible file-name box means the explorer is saving, so the revision
                        // name is typed in. Otherwise the first entry ending in .obmeno-rev is
                        // selected for loading.
                        if (name.Visible)
                            name.Text = "Stand.obmeno-rev";
                        else
                            liste.SelectedIndex = liste.Items.Cast<string>().ToList().FindIndex(t => t.EndsWith(".obmeno-rev"));
                        ((Button)f.Controls.Find("BTN_OK", true)[0]).PerformClick();
                    }
                    else if (f.Modal)
                    {
                        m_Gesehen.Add(f.GetType().Name);
                        // Setting DialogResult on a modal form closes it, as clicking OK would.
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            m_Antworten.Start();
        }

        /// <summary>
        /// Saves a PointsAndLines.xml under root/name. Points are keyed 1..punkte, sit at (100·i,
        /// 50 + i, 300) and are named name + i; a line with two vertices is added when mitLinie is
        /// set. ListeA thus gives three figures and ListeB one.
        /// </summary>
        void ListeSchreiben(string name, int punkte, bool mitLinie)
        {
            CL_obmenoPointsAndLines pal = new CL_obmenoPointsAndLines();
            for (int i = 1; i <= punkte; i++)
            {
                CL_obmenoPoint p = new CL_obmenoPoint(new Point3D(100 * i, 50 + i, 300));
                p.Attributes.PointNo = name + i;
                pal.Points.PointEntries.Add(i, p);
            }
            if (mitLinie)
            {
                CL_obmenoLine l = new CL_obmenoLine();
                l.Polyline.Vertices.Add(new Point3D(0, 0, 0));
                l.Polyline.Vertices.Add(new Point3D(10, 5, 0));
                pal.Lines.LineEntries.Add(1, l);
            }
            Directory.CreateDirectory(Path.Combine(m_Wurzel, name));
            pal.FullFileName = Path.Combine(m_Wurzel, name, "PointsAndLines.xml");
            pal.Save();
        }

        /// <summary>
        /// A new control for each call; Reset runs right after construction, and the instance is
        /// kept so Dispose can reset it again.
        /// </summary>
        UC_Buttons Erstellen(bool IstPC)
        {
            m_Buttons = new UC_Buttons(m_Dokument, false, IstPC, false, "DE", m_Ueberschrift);
            m_Buttons.Reset();
            return m_Buttons;
        }

        static void Klicken(Control wo, string name) => ((Button)wo.Controls.Find(name, true)[0]).PerformClick();

        /// <summary>
        /// Counts the points and lines of a list whose stored VectorDraw handle still finds an
        /// object in the document, that is, how many of them were drawn.
        /// </summary>
        static int Figuren(vdDocument doc, PAL pal) =>
            pal.PointsAndLines.Points.PointEntries.Values.Count(p => doc.FindFromHandle(p.Attributes.VdrawHandle, typeof(vdObject)) != null)
            + pal.PointsAndLines.Lines.LineEntries.Values.Count(l => doc.FindFromHandle(l.Attributes.VdrawHandle, typeof(vdObject)) != null);

        [Fact]
        public void AlleLaden_ZeichnetFigurenUndFuelltPunktliste()
        {
            UC_Buttons buttons = Erstellen(true);
            buttons.AlleLaden(m_Wurzel);

            Assert.Equal(new[] { "ListeA", "ListeB" }, Maincontroller.Daten.PAL_Liste.Keys.OrderBy(k => k));
            // Two points plus one line give three figures for ListeA; ListeB gives its single
            // point.
            Assert.Equal(3, Figuren(m_Dokument, Maincontroller.Daten.PAL_Liste["ListeA"]));
            Assert.Equal(1, Figuren(m_Dokument, Maincontroller.Daten.PAL_Liste["ListeB"]));
            Assert.Equal(4, Maincontroller.Daten.GRD_Punktliste.Rows.Count);
            Assert.Equal(3, Maincontroller.Daten.Gemischt.Points.PointEntries.Count);
            // One panel entry for each loaded list.
            Assert.Equal(2, buttons.FLOW_Listen.Controls.Count);
            Assert.NotNull(m_Dokument.Layers.FindName("ListeA"));

            // dieselben Listen noch einmal: FRM_doppeltePAL überspringt beide
            buttons.AlleLaden(m_Wurzel);
            // Unchanged counts show that neither list was added a second time.
            Assert.Equal(2, Maincontroller.Daten.PAL_Liste.Count);
            Assert.Equal(4, Maincontroller.Daten.GRD_Punktliste.Rows.Count);
        }

        [Fact]
        public void AlleLaden_UnlesbareListe_WirdGemeldetUndUebersprungen()
        {
            Directory.CreateDirectory(Path.Combine(m_Wurzel, "Kaputt"));
            // A truncated XML file that cannot be read: a message box is expected, and the two
            // good lists must still load.
            File.WriteAllText(Path.Combine(m_Wurzel, "Kaputt", "PointsAndLines.xml"), "<CL_obmenoPointsAndLines><Points>");
            UC_Buttons buttons = Erstellen(true);
            buttons.AlleLaden(m_Wurzel);

            Assert.Contains("ObmenoMessageBox", m_Gesehen);
            Assert.Equal(new[] { "ListeA", "ListeB" }, Maincontroller.Daten.PAL_Liste.Keys.OrderBy(k => k));
        }

        [Fact]
        public void Neu_LeertListenUndMeldetEs()
        {
            UC_Buttons buttons = Erstellen(true);
            buttons.AlleLaden(m_Wurzel);
            bool gemeldet = false;
            // The handler clears the document itself, so the entity count checked below rests on
            // it.
            buttons.UC_Buttons_BTN_Neu += (s, e) => { gemeldet = true; m_Dokument.New(); };

            Klicken(buttons, "BTN_Neu");

            Assert.True(gemeldet);
            Assert.Empty(Maincontroller.Daten.PAL_Liste);
            Assert.Equal(0, Maincontroller.Daten.GRD_Punktliste.Rows.Count);
            Assert.Empty(Maincontroller.Daten.Gemischt.Points.PointEntries);
            Assert.Empty(buttons.FLOW_Listen.Controls);
            Assert.Equal(0, m_Dokument.Model.Entities.Cast<object>().Count());
            // The heading must be back at the text it had when the test started.
            Assert.Equal("PAL Manager", m_Ueberschrift.Text);
        }

        [Fact]
        public void Revision_GespeichertUndGeladen_StelltListenWiederHer()
        {
            // Tablet: dort wählt man die Datei im eigenen Explorer, den der Timer bedient
            UC_Buttons buttons = Erstellen(false);
            // The revision control gets the document's current VectorDraw stream before anything
            // is saved.
            buttons.Revisionsstände.VectorDrawStream = m_Dokument.ToStream();
            buttons.AlleLaden(m_Wurzel);
            // The save directory is pointed at the root, where the saved file is then looked for.
            Maincontroller.Daten.Parameter.VerzeichnisSpeichern = m_Wurzel;

            // Saving opens the explorer in save mode, and the timer types "Stand.obmeno-rev".
            Klicken(buttons.Revisionsstände, "btnSpeichern");
            Assert.True(File.Exists(Path.Combine(m_Wurzel, "Stand.obmeno-rev")));
            // Loading opens the explorer in open mode, and the timer selects that revision file.
            // The lists must come back with the same counts as after the first load.
            Klicken(buttons.Revisionsstände, "btnLaden");

            Assert.Equal(new[] { "ListeA", "ListeB" }, Maincontroller.Daten.PAL_Liste.Keys.OrderBy(k => k));
            Assert.Equal(3, Figuren(m_Dokument, Maincontroller.Daten.PAL_Liste["ListeA"]));
            Assert.Equal(4, Maincontroller.Daten.GRD_Punktliste.Rows.Count);
            Assert.Equal(2, buttons.FLOW_Listen.Controls.Count);
        }

        public void Dispose()
        {
            m_Antworten.Dispose();
            // m_Buttons is still null if a test failed before Erstellen ran.
            m_Buttons?.Reset();
            Directory.Delete(m_Wurzel, true);
        }
    }
}
