/*
 * Tests the point list, info, labelling and settings screens of UC_Buttons, with two saved
 * point-and-line lists as data and the shared Maincontroller.Daten as state; the Maincontroller
 * collection keeps these tests from running in parallel. The constructor writes the lists into a
 * temp root that also becomes the working directory, and Starten builds the host window and loads
 * every list from that root. A test queues its steps with Schritte and then makes one blocking
 * click; Takt posts one queued step per timer tick into the screen's pick loop or dialog, and
 * answers message boxes and name dialogs on the way. Dispose resets the buttons, restores default
 * parameters and the working directory, and removes the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using aldenor.GEO;
using obmeno.PaL;
using OBMENO_Controls;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// Point list, info, labelling, settings and start notice, driven through UC_Buttons in a window as RenvaLio
    /// hosts it. A timer plays the user: each tick posts one step (a click into the plan, a field, a button) while
    /// the screen's own pick loop or dialog waits; message boxes and list names are answered with OK.
    /// </summary>
    [Collection("Maincontroller")]
    public class PunktlisteInfoBeschriftungTests : IDisposable
    {
        /// <summary>
        /// The temp root; each list gets its own subfolder, and the folder name is what the screens
        /// later show as the list name.
        /// </summary>
        readonly string m_Wurzel = Path.Combine(Path.GetTempPath(), "screensa_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor changes the working directory, so Dispose can put it
        /// back.
        /// </summary>
        readonly string m_Arbeitsverzeichnis = Directory.GetCurrentDirectory();
        /// <summary>
        /// Steps wait here until Takt dequeues them, one per tick, in the order Schritte added
        /// them.
        /// </summary>
        readonly Queue<Action> m_Schritte = new Queue<Action>();
        readonly Timer m_Takt = new Timer { Interval = 60 };
        /// <summary>
        /// Label texts of every message box Takt answered; the settings test expects exactly one.
        /// </summary>
        readonly List<string> m_Meldungen = new List<string>();
        /// <summary>
        /// Steps are posted through this window with BeginInvoke, so it needs a handle, which
        /// exists only once Starten has shown it.
        /// </summary>
        readonly Form m_Fenster = new Form { Width = 1000, Height = 700 };
        UC_Buttons m_Buttons;
        /// <summary>
        /// Consecutive ticks with nothing to do; 150 ticks of 60 ms is about nine seconds before
        /// Takt gives up.
        /// </summary>
        int m_Leer;

        public PunktlisteInfoBeschriftungTests()
        {
            Directory.CreateDirectory(m_Wurzel);
            // DLLParameter.xml goes below the working directory (with and without MONO_IOMAP)
            Directory.SetCurrentDirectory(m_Wurzel);
            // Both spellings are created so the data folder exists whether or not backslashes are
            // treated as path separators.
            Directory.CreateDirectory("C:\\obmeno-pilot-data\\OBMENO-PALManager");
            Directory.CreateDirectory("C:/obmeno-pilot-data/OBMENO-PALManager");
            // The start notice is off here so Starten opens no extra dialog; only the start notice
            // test sets it back on before starting.
            Maincontroller.Daten.Parameter = new Parameter { StartHinweis = false };
            Maincontroller.Daten.Parameter.ListenPruefen();
            // A fixed time makes every CreatedAt predictable: 1001 at 10:00, 1002 at 10:05, Kante
            // at 11:00 and Gebaeude at 12:00, which the date filter test relies on.
            DateTime t = new DateTime(2024, 5, 3, 10, 0, 0);
            // List A holds 2 points and 2 lines, list B 2 points, so the full grid shows 6 rows.
            ListeSchreiben("Baustelle_A", t, new[] { Punkt("1001", 100, 100, "Grenzpunkt", t), Punkt("1002", 150, 120, "Schacht", t.AddMinutes(5)) },
                Linie("Kante", false, t.AddHours(1), 105, 92, 150, 112, 180, 110), Linie("Gebaeude", true, t.AddHours(2), 160, 150, 190, 150, 190, 180, 160, 180));
            // 2001 differs from 1001 by 0.01 in X and 0.005 in Y, sqrt(0.0001 + 0.000025) ≈
            // 0.0112, i.e. about 1.1 cm; 2002 lies at the origin.
            ListeSchreiben("Baustelle_B", t.AddDays(30), new[] { Punkt("2001", 100.01, 100.005, "Grenzpunkt", t.AddDays(30)), Punkt("2002", 0, 0, "Nullpunkt", t.AddDays(31)) });
            // The attachment named by point 1001 has to exist in the list's media folder, so a
            // one-byte file stands in for the photo.
            File.WriteAllBytes(Path.Combine(m_Wurzel, "Baustelle_A", "Medien", "foto1.jpg"), new byte[] { 1 });
            m_Takt.Tick += (s, e) => Takt();
            m_Takt.Start();
        }

        static CL_obmenoPoint Punkt(string nr, double x, double y, string text, DateTime t)
        {
            // Z is 10 for every point except one whose X is 0, so only 2002 lies at (0, 0, 0).
            CL_obmenoPoint p = new CL_obmenoPoint(new Point3D(x, y, x == 0 ? 0 : 10));
            p.Attributes.PointNo = nr;
            p.Attributes.Description = text;
            p.Attributes.CreatedAt = t;
            // Only 1002 gets scale 2.5, which makes it the single match when the Scale column is
            // filtered on 2.5.
            p.Attributes.Scale = nr == "1002" ? 2.5 : 1;
            p.Attributes.Attachment = nr == "1001" ? "foto1.jpg" : "";
            return p;
        }

        static CL_obmenoLine Linie(string text, bool zu, DateTime t, params double[] xy)
        {
            CL_obmenoLine l = new CL_obmenoLine();
            // The numbers are read in pairs as X and Y of each vertex, so an odd count throws on
            // the missing Y; every vertex gets Z = 10.
            for (int i = 0; i < xy.Length; i += 2)
                l.Polyline.Vertices.Add(new Point3D(xy[i], xy[i + 1], 10));
            l.Polyline.Closed = zu;
            l.Attributes.Description = text;
            l.Attributes.CreatedAt = t;
            return l;
        }

        void ListeSchreiben(string name, DateTime t, CL_obmenoPoint[] punkte, params CL_obmenoLine[] linien)
        {
            CL_obmenoPointsAndLines pal = new CL_obmenoPointsAndLines();
            // Entry keys start at 1 and follow the array order, for points and for lines.
            for (int i = 0; i < punkte.Length; i++)
                pal.Points.PointEntries.Add(i + 1, punkte[i]);
            for (int i = 0; i < linien.Length; i++)
                pal.Lines.LineEntries.Add(i + 1, linien[i]);
            // The media folder is created before saving, because the constructor then writes the
            // attachment into it.
            Directory.CreateDirectory(Path.Combine(m_Wurzel, name, "Medien"));
            pal.FullFileName = Path.Combine(m_Wurzel, name, "PointsAndLines.xml");
            pal.Save();
        }

        /// <summary>One step per tick, posted so that a step may open a dialog while the timer keeps going.</summary>
        void Takt()
        {
            // Only visible forms are checked; ToList copies the list because answering a form
            // closes it while the loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (f.GetType().Name == "ObmenoMessageBox")
                {
                    // Collects the text of every label, however deeply nested, so a test can count
                    // or inspect the messages shown.
                    m_Meldungen.Add(string.Join(" ", Alle(f).OfType<Label>().Select(l => l.Text)));
                    f.DialogResult = DialogResult.OK;
                    // A tick that answers a dialog posts no step, so the next step waits until the
                    // dialog has closed.
                    return;
                }
                if (f is FRM_ListenName)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
            }
            // A step is posted rather than run, so the tick handler returns at once and the timer
            // keeps ticking even if the step opens a modal dialog.
            if (m_Schritte.Count > 0)
            {
                m_Leer = 0;
                Action schritt = m_Schritte.Dequeue();
                m_Fenster.BeginInvoke(schritt);
            }
            else if (++m_Leer > 150)
            {
                // a screen still waits after the last step: let the test fail instead of hanging
                m_Leer = 0;
                throw new TimeoutException("screen still waiting after the last step");
            }
        }

        /// <summary>
        /// Must be called before the blocking click that opens the screen, since nothing else runs
        /// until that click's own message loop takes over.
        /// </summary>
        void Schritte(params Action[] schritte)
        {
            foreach (Action a in schritte)
                m_Schritte.Enqueue(a);
        }

        /// <summary>
        /// Depth-first list of every descendant control, each followed by its own children.
        /// </summary>
        static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        static T Finden<T>(Control wo, string name) where T : Control => (T)wo.Controls.Find(name, true).First();
        static void Klicken(Control wo, string name) => Finden<Button>(wo, name).PerformClick();
        /// <summary>
        /// Takes the last match, i.e. the most recently opened form of that type name.
        /// </summary>
        static Form Offen(string typ) => Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == typ);
        /// <summary>
        /// Calls the protected OnClick by reflection, which raises Click on a control that has no
        /// PerformClick, such as the header pictures.
        /// </summary>
        static void Bild(Control c, string name) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c.Controls.Find(name, true).First(), new object[] { EventArgs.Empty });

        /// <summary>A click into the plan at a world point, as the view hands it to a waiting pick.</summary>
        static void PlanKlick(double x, double y) =>
            typeof(vdDocument).GetMethod("Klick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Maincontroller.Daten.vdDocument, new object[] { new gPoint(x, y, 0), 1.0 });

        /// <summary>
        /// Builds the window as the host program does: the VectorDraw control fills the window,
        /// UC_Buttons is docked left and works on that control's document, and the lists are loaded
        /// only after the window is shown and reset.
        /// </summary>
        void Starten()
        {
            vdControls.vdFramedControl plan = new vdControls.vdFramedControl { Dock = DockStyle.Fill };
            m_Fenster.Controls.Add(plan);
            m_Buttons = new UC_Buttons(plan.BaseControl.ActiveDocument, false, true, false, "DE", new Label()) { Dock = DockStyle.Left };
            m_Fenster.Controls.Add(m_Buttons);
            m_Fenster.Show();
            m_Buttons.Reset();
            m_Buttons.AlleLaden(m_Wurzel);
        }

        /// <summary>
        /// The point list grid is kept in the shared Maincontroller.Daten, so it survives between
        /// screens.
        /// </summary>
        static DataGridView Grid => Maincontroller.Daten.GRD_Punktliste;
        /// <summary>
        /// Values in the given column for visible rows only; a row without a value yields null
        /// instead of failing.
        /// </summary>
        static List<string> Sichtbar(string spalte) => Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[spalte].Value?.ToString()).ToList();
        /// <summary>
        /// Only text entities not marked as deleted, since removed labels can stay in the entity
        /// list.
        /// </summary>
        static IEnumerable<vdMText> Texte() => Maincontroller.Daten.vdDocument.Model.Entities.OfType<vdMText>().Where(t => !t.Deleted);

        [Fact]
        public void Punktliste_SortierenFilternZentrieren()
        {
            Starten();
            Klicken(m_Buttons, "BTN_Punktliste");
            Form liste = m_Buttons.FensterPunktListe;
            Assert.True(liste.Visible);
            // 6 rows: 4 points and 2 lines from both lists.
            Assert.Equal(6, Grid.Rows.Count);

            // ascending by X (only the ends: Mono's grid sort misorders 100.000 and 100.010)
            Bild(Finden<UC_HeaderButton>(liste, "X"), "PIC_UpDown");
            // The smallest X is 2002's 0.000 and the largest is 1002's 150.000; Last skips rows
            // that show no X value.
            Assert.Equal(new[] { "0.000", "150.000" }, new[] { Sichtbar("X").First(), Sichtbar("X").Last(v => v != null) });

            // Filter on the object column: only the points stay
            Schritte(() => { ComboBox cb = Finden<ComboBox>(Offen("FRM_einFilter"), "CBO_1"); cb.SelectedItem = cb.Items.Cast<object>().First(i => i.ToString().Contains("Punkt")); },
                () => Klicken(Offen("FRM_einFilter"), "BTN_OK"));
            // The filter click blocks in the filter dialog, so its two steps are queued first.
            Bild(Finden<UC_HeaderButton>(liste, "Objekt"), "PIC_Filter");
            // The 2 line rows are hidden and all 4 points remain.
            Assert.Equal(new[] { "1001", "1002", "2001", "2002" }, Sichtbar("PointNo").OrderBy(p => p));

            // Centre on a row: the selected row finds its point, marks it and zooms there
            Klicken(liste, "BTN_Zentrieren");
            // Setting CurrentCell after switching on centring is what makes the list look up the
            // point behind the row.
            DataGridViewRow zeile = Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["PointNo"].Value == "1002");
            Grid.CurrentCell = zeile.Cells[0];
            Assert.Equal("1002", Maincontroller.Daten.AusgewaehltesElement.Punkt.Attributes.PointNo);
            Assert.Equal("Baustelle_A", Maincontroller.Daten.AusgewaehltesElement.Liste);
            // 1002 lies at (150, 120), so the view centre lands exactly there.
            Assert.Equal(150, Maincontroller.Daten.vdDocument.ActiveLayOut.ViewCenter.x, 3);
            Assert.Equal(120, Maincontroller.Daten.vdDocument.ActiveLayOut.ViewCenter.y, 3);
        }

        [Fact]
        public void Punktliste_Spaltenwahl_BautListeNeuAuf()
        {
            Starten();
            Klicken(m_Buttons, "BTN_Punktliste");
            // the list's settings button opens FRM_Layout; drop Description into the empty part of the chosen columns, OK
            Schritte(() =>
            {
                Form layout = Offen("FRM_Layout");
                UC_DragDropListen listen = layout.Controls.OfType<UC_DragDropListen>().Single();
                FlowLayoutPanel rechts = Finden<FlowLayoutPanel>(listen, "FLOW_Rechts");
                Control beschreibung = Finden<FlowLayoutPanel>(listen, "FLOW_Links").Controls.Cast<Control>().First(c => c.Name == "Description");
                // A point 5 pixels in from the bottom-left corner of the right-hand panel, below
                // its existing entries, which counts as the empty part.
                System.Drawing.Point leer = rechts.PointToScreen(new System.Drawing.Point(5, rechts.Height - 5));
                // The drop handler is private, so it is called by reflection with the label inside
                // a DataObject, as a real drag would deliver it.
                typeof(UC_DragDropListen).GetMethod("Flow_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(listen,
                    new object[] { rechts, new DragEventArgs(new DataObject(beschreibung), 0, leer.X, leer.Y, DragDropEffects.Move, DragDropEffects.Move) });
                Klicken(layout, "BTN_OK");
            });
            Klicken(m_Buttons.FensterPunktListe, "BTN_Einstellungen");

            Assert.True(m_Buttons.FensterPunktListe.Visible);
            // The dropped column is appended after the existing five, and the grid is rebuilt with
            // it.
            Assert.Equal(new[] { "Objekt", "PointNo", "X", "Y", "Z", "Description" }, Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Contains("Schacht", Sichtbar("Description"));
            Assert.Equal(6, Grid.Rows.Count);
        }

        [Fact]
        public void Filter_ZahlenUndDatumsspalten()
        {
            // The column layout is set before Starten, so the grid is built with only these four
            // columns.
            Maincontroller.Daten.Parameter.PunktListe_Layout = new List<string> { "Objekt", "PointNo", "Scale", "CreatedAt" };
            Starten();
            Klicken(m_Buttons, "BTN_Punktliste");
            Form liste = m_Buttons.FensterPunktListe;
            List<string> gesehen = null;
            // the drop-down measures every entry (numbers too); choosing 2.5 keeps the one point with that scale
            Schritte(() =>
            {
                ComboBox cb = Finden<ComboBox>(Offen("FRM_einFilter"), "CBO_1");
                // OnDropDown is protected and is called by reflection, so the entries are measured
                // as they would be when the list opens.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cb, new object[] { EventArgs.Empty });
                cb.SelectedItem = 2.5;
                // Read while the dialog is still open, so the assertion shows the grid is already
                // filtered once an item is chosen.
                gesehen = Sichtbar("PointNo");
            }, () => Klicken(Offen("FRM_einFilter"), "BTN_OK"));
            Bild(Finden<UC_HeaderButton>(liste, "Scale"), "PIC_Filter");
            Assert.Equal(new[] { "1002" }, gesehen);

            // 11:00 is t plus one hour, Kante's CreatedAt, so exactly one row stays visible.
            Schritte(() => Finden<ComboBox>(Offen("FRM_einFilter"), "CBO_1").SelectedItem = new DateTime(2024, 5, 3, 11, 0, 0),
                () => Klicken(Offen("FRM_einFilter"), "BTN_OK"));
            Bild(Finden<UC_HeaderButton>(liste, "CreatedAt"), "PIC_Filter");
            Assert.Single(Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible));
        }

        [Fact]
        public void Punktliste_FilterKnopf_ZeigtNurPunkte()
        {
            Starten();
            Klicken(m_Buttons, "BTN_Punktliste");
            // The filter button is raised through OnClick as well; on its own it hides every line
            // row.
            Bild(m_Buttons.FensterPunktListe, "BTN_Filter");
            Assert.Equal(new[] { "1001", "1002", "2001", "2002" }, Sichtbar("PointNo").OrderBy(p => p));
        }

        [Fact]
        public void Punktliste_GeloeschteListe_KommtNichtWiederUndLaesstSichNeuHinzufuegen()
        {
            Starten();
            PAL a = Maincontroller.Daten.PAL_Liste["Baustelle_A"];
            // Removing list A by its file leaves only list B's 2 points in the grid.
            FRM_PunktListe.Loeschen(a.PointsAndLines.FullFileName);
            Assert.Equal(2, Grid.Rows.Count);
            m_Buttons.FensterPunktListe.ListeHinzufuegen("Baustelle_A", a, false);
            m_Buttons.FensterPunktListe.Uebersetzen = true;
            // Adding the same list again brings back all 6 rows, so a removed list can be added
            // anew.
            Assert.Equal(6, Grid.Rows.Count);
        }

        [Fact]
        public void Info_PunktUndLinie()
        {
            Starten();
            string liste = null, punkt = null, linie = null;
            bool anhang = false;
            // (100, 100) is point 1001; (175, 150) lies on Gebaeude's bottom edge from (160, 150)
            // to (190, 150).
            Schritte(() => PlanKlick(100, 100),
                () =>
                {
                    punkt = Maincontroller.Daten.AusgewaehltesElement.Punkt?.Attributes.PointNo;
                    Label wert = Finden<Label>(m_Buttons.FensterInfo, "LBL_Liste_Wert");
                    // Mono draws no text in a label lower than one line of its font
                    liste = wert.Height >= wert.Font.Height ? wert.Text : "(nicht lesbar)";
                    // The attachment button shows because 1001 names an attachment that exists.
                    anhang = Finden<Control>(m_Buttons.FensterInfo, "BTN_Anhang").Visible;
                },
                () => PlanKlick(175, 150),
                () => linie = Maincontroller.Daten.AusgewaehltesElement.Linie?.Attributes.Description,
                () => Klicken(m_Buttons, "BTN_Info"));
            // The blocking click: the info loop runs the queued steps and ends when the last step
            // clicks the same button again.
            Klicken(m_Buttons, "BTN_Info");

            Assert.Equal("1001", punkt);
            Assert.Equal("Baustelle_A", liste);
            Assert.True(anhang);
            Assert.Equal("Gebaeude", linie);
            Assert.False(m_Buttons.FensterInfo.Visible);
        }

        [Fact]
        public void Beschriftung_PunktUndLinie_TextInInfoBearbeiten()
        {
            Starten();
            // point: pick it, pick the text position, OK; back while asking for the next object ends the assistant
            Schritte(() => PlanKlick(150, 120), () => PlanKlick(158, 124), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            // opened again and left with back at once: the kept label stays
            Schritte(() => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            vdMText text = Texte().Single();
            Assert.Equal("Schacht", text.TextString);
            Assert.Equal(158, text.InsertionPoint.x, 3);
            Assert.Equal("PAL_Texte", text.Layer.Name);
            // The stored label entry keeps the point's description as text.
            Assert.Equal("Schacht", m_Buttons.FensterBeschriftung.AttributesToSave.Single().Text);

            // line (with arrow by default): pick it, the arrow tip, the text position, OK
            if (Finden<CustomButton>(m_Buttons, "BTN_Beschriftung").Active)
                Klicken(m_Buttons, "BTN_Beschriftung");
            // (127.5, 102) lies on Kante's first segment: from (105, 92) towards (150, 112),
            // halfway along X gives Y = 92 + 10 = 102.
            Schritte(() => PlanKlick(127.5, 102), () => PlanKlick(128, 103), () => PlanKlick(135, 95), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            Assert.Single(Maincontroller.Daten.vdDocument.Model.Entities.OfType<vdLeader>().Where(l => !l.Deleted));
            // The entries follow the order of labelling: the point first, then the line.
            Assert.Equal(new[] { "Schacht", "Kante" }, m_Buttons.FensterBeschriftung.AttributesToSave.Select(e => e.Text));

            // info: pick the point label, change text and height, move it, OK
            Schritte(() => PlanKlick(158.2, 123.8),
                () => { Finden<TextBox>(m_Buttons.FensterInfo, "TXT_Text").Text = "Schacht neu"; Klicken(m_Buttons.FensterInfo, "BTN_Plus"); },
                () => PlanKlick(165, 128),
                () => Klicken(m_Buttons.FensterInfo, "BTN_TextOK"),
                () => Klicken(m_Buttons, "BTN_Info"));
            Klicken(m_Buttons, "BTN_Info");
            vdMText neu = Texte().Single(t => t.TextString == "Schacht neu");
            Assert.Equal(165, neu.InsertionPoint.x, 3);
            Assert.Equal(0.6, neu.Height, 3);
            // The edit shows up in the stored entry as well as in the drawing.
            Element e0 = m_Buttons.FensterBeschriftung.AttributesToSave[0];
            Assert.Equal("Schacht neu", e0.Text);
            Assert.Equal(0.6, e0.TextHeight, 3);
        }

        [Fact]
        public void Beschriftungsattribute_AbgelegtImLeerenFeld_BeschriftenMitPunktnummer()
        {
            Starten();
            // long press of the labelling button opens FRM_Attribute; drag PointNo into the empty part of "selected"
            FRM_Attribute attribute = new FRM_Attribute(false);
            attribute.Show();
            FlowLayoutPanel links = Finden<FlowLayoutPanel>(attribute, "FLOW_Punkt_Links"), rechts = Finden<FlowLayoutPanel>(attribute, "FLOW_Punkt_Rechts");
            DragDropLabel nummer = links.Controls.OfType<DragDropLabel>().First(l => l.Name == "PointNo");
            System.Drawing.Point leer = rechts.PointToScreen(new System.Drawing.Point(5, rechts.Height - 5));
            typeof(FRM_Attribute).GetMethod("Flow_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(attribute,
                new object[] { rechts, new DragEventArgs(new DataObject(nummer), 0, leer.X, leer.Y, DragDropEffects.Move, DragDropEffects.Move) });
            Klicken(attribute, "BTN_OK");
            // The dropped attribute goes after the one already chosen.
            Assert.Equal(new[] { "Description", "PointNo" }, Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe);

            Schritte(() => PlanKlick(150, 120), () => PlanKlick(158, 124), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            // Each chosen attribute becomes one line of the label, in the chosen order.
            Assert.Equal("Schacht" + Environment.NewLine + "1002", Texte().Single().TextString);
        }

        [Fact]
        public void Beschriftung_WeitereObjekte_PfeilspitzeAufDerLinie_Zurueck()
        {
            Starten();
            // one run: Kante with the tip near the straight connection of its ends, the closed Gebaeude with the tip
            // beside its last vertex, then point 1001 and back before its text position
            Schritte(() => PlanKlick(127.5, 102), () => PlanKlick(142.5, 101), () => PlanKlick(150, 95), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"),
                () => PlanKlick(175, 150), () => PlanKlick(158, 182), () => PlanKlick(150, 190), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"),
                () => PlanKlick(100, 100), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            Assert.False(m_Buttons.FensterBeschriftung.Visible);
            Assert.Equal(new[] { "Gebaeude", "Kante" }, Texte().Select(t => t.TextString).OrderBy(t => t));
            Func<List<gPoint>> spitzen = () => Maincontroller.Daten.vdDocument.Model.Entities.OfType<vdLeader>().Where(l => !l.Deleted).Select(l => (gPoint)l.VertexList[0]).ToList();
            // Kante's tip lies on its first segment; Gebaeude's tip comes from its last and first vertex
            Assert.Equal(new[] { 139.655, 107.402, 160, 165 }, spitzen().SelectMany(p => new[] { Math.Round(p.x, 3), Math.Round(p.y, 3) }));

            // Esc at the arrow tip ends that label: the next click picks no object, so OK finds no arrow to keep
            Schritte(() => PlanKlick(127.5, 102), () => Maincontroller.Daten.vdDocument.CommandAction.Cancel(), () => PlanKlick(135, 95),
                () => Klicken(m_Buttons.FensterBeschriftung, "BTN_OK"), () => Klicken(m_Buttons.FensterBeschriftung, "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Beschriftung");
            // Still 2 arrows: the run abandoned with Esc kept none.
            Assert.Equal(2, spitzen().Count);
        }

        [Fact]
        public void Info_PlantextBearbeiten_OhneBeschriftungseintrag()
        {
            Starten();
            // A text that is part of the plan itself, with no entry in the labelling list.
            aldenor.VDRAW.CL_aldenorVDRAW.CreateMText(Maincontroller.Daten.vdDocument, new Point3D(60, 140, 0), "Plantext",
                aldenor.VDRAW.aldenorVDraw_MTEXT_POS.aldenorVDR_MTEXT_TOPLEFT, 1, 0, "", "Plan", 6);
            string danach = null;
            Schritte(() => PlanKlick(60.2, 139.8),
                () => { Finden<TextBox>(m_Buttons.FensterInfo, "TXT_Text").Text = "Plantext neu"; Klicken(m_Buttons.FensterInfo, "BTN_Plus"); },
                () => PlanKlick(70, 150),
                () => Klicken(m_Buttons.FensterInfo, "BTN_TextOK"),
                () => PlanKlick(100, 100),
                () => danach = Maincontroller.Daten.AusgewaehltesElement.Punkt?.Attributes.PointNo,
                () => Klicken(m_Buttons, "BTN_Info"));
            Klicken(m_Buttons, "BTN_Info");

            vdMText text = Texte().Single();
            Assert.Equal("Plantext neu", text.TextString);
            Assert.Equal(70, text.InsertionPoint.x, 3);
            Assert.Equal(1.1, text.Height, 3);
            // Editing that plan text added no labelling entry.
            Assert.Empty(m_Buttons.FensterBeschriftung.AttributesToSave);
            // the info loop went on after the edit: the next pick found the point
            Assert.Equal("1001", danach);
        }

        [Fact]
        public void Info_ErweiternNurWennBreit_HoeheTippen_SchliessenBeimVerschieben()
        {
            Starten();
            aldenor.VDRAW.CL_aldenorVDRAW.CreateMText(Maincontroller.Daten.vdDocument, new Point3D(60, 140, 0), "Plantext",
                aldenor.VDRAW.aldenorVDraw_MTEXT_POS.aldenorVDR_MTEXT_TOPLEFT, 1, 0, "", "Plan", 6);
            bool? erweitern = null, breit = null;
            // The decimal separator of the current culture, so the typed height reads as 2.5 on
            // any system.
            string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Schritte(() => PlanKlick(100, 100),
                () => { erweitern = Finden<Control>(m_Buttons.FensterInfo, "BTN_Expand").Visible; breit = m_Buttons.FensterInfo.Gross; },
                () => PlanKlick(60.2, 139.8),
                // the height typed character by character
                () => { TextBox hoehe = Finden<TextBox>(m_Buttons.FensterInfo, "TXT_Hoehe"); hoehe.Text = "2"; hoehe.Text += sep; hoehe.Text += "5"; },
                // closed while the text waits to be moved
                () => m_Buttons.FensterInfo.Close());
            Klicken(m_Buttons, "BTN_Info");

            // 1001's data fit the narrow view: no expand button
            Assert.False(breit);
            Assert.False(erweitern);
            // The height typed before closing stays on the text.
            Assert.Equal(2.5, Texte().Single().Height, 3);
            Assert.False(m_Buttons.FensterInfo.Visible);
            // Closing the info window also switches its button off.
            Assert.False(Finden<CustomButton>(m_Buttons, "BTN_Info").Active);
        }

        [Fact]
        public void Einstellungen_JedeSeite_FalschesFeld_Speichern()
        {
            Starten();
            Form einstellungen = null;
            bool offenNachFehler = false;
            // The clean-up click opens a notice with a settings button; each page is filled, the
            // first OK fails on the text "abc", the empty step gives Takt a tick to answer the
            // message box, and the second OK succeeds.
            Schritte(() => Klicken(Offen("FRM_BereinigenHinweis"), "BTN_Einstellungen"),
                () =>
                {
                    einstellungen = Offen("FRM_Settings");
                    TabControl tabs = Finden<TabControl>(einstellungen, "TAB_Daten");
                    tabs.SelectedIndex = 0;
                    Finden<TextBox>(einstellungen, "TXT_Bereinigen_Abstand_cm").Text = "3";
                    Finden<CheckBox>(einstellungen, "CHK_Bereinigen_Null_Loeschen").Checked = false;
                    tabs.SelectedIndex = 1;
                    Finden<TextBox>(einstellungen, "TXT_Mischen_Abstand_cm").Text = "abc";
                    tabs.SelectedIndex = 2;
                    Finden<RadioButton>(einstellungen, "RDB_getrennteLayer").Checked = true;
                    Finden<RadioButton>(einstellungen, "RDB_fixerLayerName").Checked = true;
                    Finden<TextBox>(einstellungen, "TXT_fixerName").Text = "Texte_fix";
                    tabs.SelectedIndex = 3;
                    Finden<CheckBox>(einstellungen, "CHK_StartHinweis").Checked = true;
                    Finden<RadioButton>(einstellungen, "RDB_HintergrundSchwarz").Checked = true;
                    Klicken(einstellungen, "BTN_OK");
                },
                () => { },
                () =>
                {
                    offenNachFehler = einstellungen.Visible;
                    Finden<TextBox>(einstellungen, "TXT_Mischen_Abstand_cm").Text = "7";
                    Klicken(einstellungen, "BTN_OK");
                },
                () => Klicken(Offen("FRM_BereinigenHinweis"), "BTN_Zurueck"));
            Klicken(m_Buttons, "BTN_Bereinigen");

            Parameter p = Maincontroller.Daten.Parameter;
            Assert.True(offenNachFehler);
            // Only the invalid merge distance produced a message.
            Assert.Single(m_Meldungen);
            Assert.Equal(3, p.Bereinigen_Abstand_cm);
            Assert.False(p.Bereinigen_Null_Loeschen);
            Assert.Equal(7, p.Mischen_Abstand_cm);
            Assert.True(p.LayerSteuerung.fixerName);
            // Choosing the fixed layer name makes the layer name for labels come from the typed
            // text.
            Assert.Equal("Texte_fix", PAL.LayerTextName());
            Assert.True(p.StartHinweis);
            Assert.Equal(System.Drawing.Color.Black.ToArgb(), Maincontroller.Daten.vdDocument.Palette.Background.ToArgb());
            // The settings are written to the parameter file in the data folder.
            Assert.Contains("Texte_fix", File.ReadAllText(Path.Combine("C:\\obmeno-pilot-data\\OBMENO-PALManager", "DLLParameter.xml")));
            // The merged data still holds all 6 entries: 4 points and 2 lines.
            Assert.Equal(6, Maincontroller.Daten.Gemischt.Points.PointEntries.Count + Maincontroller.Daten.Gemischt.Lines.LineEntries.Count);
        }

        [Fact]
        public void Einstellungen_MischenAbstandUndNullpunkte_WirkenWieGeschrieben()
        {
            Starten();
            // The settings page is built on its own; ParameterSchreiben copies its fields into the
            // shared parameters.
            UC_Settings seite = new UC_Settings("DE", false);
            Finden<TextBox>(seite, "TXT_Bereinigen_Abstand_cm").Text = "0";
            Finden<TextBox>(seite, "TXT_Mischen_Abstand_cm").Text = "2";
            Finden<CheckBox>(seite, "CHK_Bereinigen_Null_Loeschen").Checked = false;
            Finden<CheckBox>(seite, "CHK_MinBenutzen").Checked = false;
            seite.ParameterSchreiben();

            List<CL_obmenoPoint> nullPunkte = null;
            // 1001 and 2001 end up in one group, the group's key together with its members.
            var gruppen = new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(true, ref nullPunkte);
            // 1001 and 2001 lie 1.1 cm apart: within the merge distance of 2 cm, though the clean-up distance is 0
            Assert.Contains(gruppen, g => g.Value.Append(g.Key).Select(pt => pt.Attributes.PointNo).OrderBy(n => n).SequenceEqual(new[] { "1001", "2001" }));
            // With deletion of null points switched off, no null points are collected.
            Assert.Empty(nullPunkte);

            Finden<CheckBox>(seite, "CHK_Bereinigen_Null_Loeschen").Checked = true;
            Finden<TextBox>(seite, "TXT_Bereinigen_Abstand_cm").Text = "5";
            seite.ParameterSchreiben();
            new PALbereinigen(Maincontroller.Daten.Gemischt).PointsReduce(false, ref nullPunkte);
            // After switching it on, only 2002 at the origin is collected.
            Assert.Equal("2002", nullPunkte.Single().Attributes.PointNo);
        }

        [Fact]
        public void Starthinweis_MitHakenNichtMehrBeimNaechstenStart()
        {
            // Set before Starten, so the start notice opens while the buttons are built.
            Maincontroller.Daten.Parameter.StartHinweis = true;
            Starten();
            Form hinweis = Offen("FRM_StartHinweisPC");
            Assert.True(hinweis.Visible);
            Finden<CheckBox>(hinweis, "CHK_HinweisStart").Checked = true;
            Klicken(hinweis, "BTN_OK");
            // Ticking the box and confirming switches the notice off in the parameters.
            Assert.False(Maincontroller.Daten.Parameter.StartHinweis);
            m_Buttons.Beenden();

            // next start reads DLLParameter.xml: no notice
            using (Form zweites = new Form())
            {
                // A second UC_Buttons reads the saved parameters again and must not open the
                // notice.
                zweites.Controls.Add(new UC_Buttons(new vdDocument(), false, true, false, "DE", new Label()));
                zweites.Show();
                Application.DoEvents();
                Assert.False(Maincontroller.Daten.Parameter.StartHinweis);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FRM_StartHinweis && f.Visible);
            }
        }

        public void Dispose()
        {
            // The timer is disposed first, so no queued step or answer runs during teardown.
            m_Takt.Dispose();
            m_Buttons?.Reset();
            foreach (Form f in new Form[] { m_Buttons?.FensterInfo, m_Buttons?.FensterBeschriftung, m_Buttons?.FensterPunktListe })
                if (f != null && !f.IsDisposed)
                    f.Hide();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FRM_StartHinweis).ToList())
                f.Dispose();
            m_Fenster.Dispose();
            // Fresh default parameters, so the next test in the collection does not inherit these
            // settings.
            Maincontroller.Daten.Parameter = new Parameter();
            Maincontroller.Daten.Parameter.ListenPruefen();
            // The working directory is restored before the root is removed, so the process no
            // longer points into it.
            Directory.SetCurrentDirectory(m_Arbeitsverzeichnis);
            // Mono's Directory.Delete stumbles over the folder named with backslashes
            System.Diagnostics.Process.Start("rm", "-rf " + m_Wurzel).WaitForExit();
        }
    }
}
