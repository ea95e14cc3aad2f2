/*
 * Tests the duplicate search, the merge and the CSV export on small hand-built point, line and DGM
 * lists that share the static Maincontroller data. The constructor resets that shared state before
 * each test, and the helpers build CL_obmenoPointsAndLines objects whose keys count up across
 * points, lines and DGMs together. Each test hands one list to PALbereinigen, PAL, Util,
 * UC_Settings, Protocol or FRM_CSV and checks the groups, keys, files or text that come back.
 * Private members such as DGM_pruefen, TextAufbauen, the Status enum and LinienNummer are reached
 * through reflection. The Collection attribute stops xUnit from running these tests in parallel
 * with others in the same collection, which share this static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization;
using aldenor.GEO;
using obmeno.PaL;
using VectorDraw.Geometry;
using WELDEVIA;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// The rules clean-up and merge rest on (PALbereinigen, PAL.NachGemischt) and the CSV row of FRM_CSV
    /// </summary>
    [Collection("Maincontroller")]
    public class WeldeviaTests
    {
        /// <summary>
        /// Fixed base time, so only the offsets matter to time checks: T0.AddMinutes(1) falls
        /// inside the window and T0.AddMinutes(10) falls outside it.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 5, 1, 10, 0, 0);

        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one; without it,
        /// lists added by DGMPruefen or NachGemischt would carry over into later tests.
        /// </summary>
        public WeldeviaTests()
        {
            // 5 cm, 2 min, time window on
            Maincontroller.Daten.Parameter = new Parameter();
            Maincontroller.Daten.PAL_Liste.Clear();
            Maincontroller.Daten.Gemischt = new CL_obmenoPointsAndLines();
        }

        /// <summary>
        /// Sets the description and creation time, which the point checks compare along with
        /// distance.
        /// </summary>
        static CL_obmenoPoint Punkt(double x, double y, double z, DateTime t, string beschreibung = "Mast")
        {
            CL_obmenoPoint p = new CL_obmenoPoint(new Point3D(x, y, z));
            p.Attributes.Description = beschreibung;
            p.Attributes.CreatedAt = t;
            return p;
        }

        /// <summary>
        /// Reads the values as x,y pairs, so an even count is expected; Linie("Zaun", 0, 0, 10, 0)
        /// gives two vertices, both with z 0.
        /// </summary>
        static CL_obmenoLine Linie(string layer, params double[] xy)
        {
            CL_obmenoLine l = new CL_obmenoLine();
            l.Attributes.Layername = layer;
            for (int i = 0; i < xy.Length; i += 2) l.Polyline.Vertices.Add(new Point3D(xy[i], xy[i + 1], 0));
            return l;
        }

        /// <summary>
        /// Puts the DGM at (x,0,0) with creation and change time both t, so two DGMs made with the
        /// same x and t differ only in description.
        /// </summary>
        static CL_obmenoDgm DGM(double x, DateTime t, string beschreibung)
        {
            CL_obmenoDgm d = new CL_obmenoDgm();
            d.obmenoPoint = new Point3D(x, 0, 0);
            d.Attributes.Code = "DGM";
            d.Attributes.CreatedAt = t;
            d.Attributes.LastChangedAt = t;
            d.Attributes.Description = beschreibung;
            return d;
        }

        /// <summary>
        /// Keys run on from 1 through points, then lines, then DGMs, so one point and one DGM get
        /// keys 1 and 2; null line or DGM sequences count as empty.
        /// </summary>
        static CL_obmenoPointsAndLines Liste(IEnumerable<CL_obmenoPoint> punkte, IEnumerable<CL_obmenoLine> linien = null, IEnumerable<CL_obmenoDgm> dgms = null)
        {
            CL_obmenoPointsAndLines pal = new CL_obmenoPointsAndLines();
            int k = 1;
            foreach (CL_obmenoPoint p in punkte) pal.Points.PointEntries.Add(k++, p);
            foreach (CL_obmenoLine l in linien ?? new CL_obmenoLine[0]) pal.Lines.LineEntries.Add(k++, l);
            foreach (CL_obmenoDgm d in dgms ?? new CL_obmenoDgm[0]) pal.DGMs.DgmEntries.Add(k++, d);
            return pal;
        }

        [Fact]
        public void Punkte_DoppeltNurImAbstandUndZeitfenster()
        {
            CL_obmenoPoint a = Punkt(100, 200, 10, T0);
            CL_obmenoPoint b = Punkt(100.03, 200, 10, T0.AddMinutes(1));               // 3 cm, 1 min: doppelt
            CL_obmenoPoint c = Punkt(100.10, 200, 10, T0);                             // 10 cm: nicht
            CL_obmenoPoint d = Punkt(100, 200, 10, T0.AddMinutes(10));                 // 10 min: nicht
            CL_obmenoPoint e = Punkt(100.02, 200, 10, T0, "Baum");                     // andere Beschreibung
            // Each group is keyed by its first point and lists the later duplicates; c, d and e
            // each differ from a in exactly one of distance, time or description.
            PALbereinigen bereinigen = new PALbereinigen(Liste(new[] { a, b, c, d, e }));

            // Passing false means clean-up mode, where the description must also match, so only b
            // joins a.
            var gruppen = bereinigen.PointsReduce(false);
            Assert.Equal(new[] { a }, gruppen.Keys);
            Assert.Equal(new[] { b }, gruppen[a]);

            // Mischen: nur Abstand und Zeit, die Attribute zählen nicht
            gruppen = bereinigen.PointsReduce(true);
            Assert.Equal(new[] { a }, gruppen.Keys);
            // With the description ignored, e at 2 cm joins b, while c at 10 cm and d at 10 min
            // still stay out.
            Assert.Equal(new[] { b, e }, gruppen[a]);

            // ohne Zeitfenster zählt nur der Abstand
            Maincontroller.Daten.Parameter.Bereinigen_min_benutzen = false;
            // Now d, at the same place 10 min later, counts too; c (10 cm) and e (other
            // description) still don't.
            gruppen = bereinigen.PointsReduce(false);
            Assert.Equal(new[] { b, d }, gruppen[a]);
        }

        [Fact]
        public void Nullpunkte_InnerhalbDesAbstandsVomUrsprung()
        {
            CL_obmenoPoint n1 = Punkt(0.01, 0.02, 0, T0, "n1");
            CL_obmenoPoint n2 = Punkt(0, 0, 0.04, T0, "n2");
            CL_obmenoPoint weit = Punkt(0, 0, 0.06, T0, "weit");
            List<CL_obmenoPoint> nullpunkte = new List<CL_obmenoPoint>();
            // n1 is about 2.2 cm from the origin (the square root of 0.01² + 0.02²), n2 is 4 cm
            // and weit is 6 cm, so the 5 cm limit collects n1 and n2 in list order through the ref
            // list.
            new PALbereinigen(Liste(new[] { n1, weit, n2, Punkt(5, 5, 5, T0) })).PointsReduce(false, ref nullpunkte);
            Assert.Equal(new[] { n1, n2 }, nullpunkte);
        }

        [Fact]
        public void Linien_DoppeltNurBeiGleichenStuetzpunktenInGleicherRichtung()
        {
            CL_obmenoLine l1 = Linie("Zaun", 0, 0, 10, 0, 10, 10);
            CL_obmenoLine l2 = Linie("Zaun", 0.02, 0, 10, 0.03, 10, 10);               // innerhalb 5 cm: doppelt
            CL_obmenoLine umgekehrt = Linie("Zaun", 10, 10, 10, 0, 0, 0);
            CL_obmenoLine kurz = Linie("Zaun", 0, 0, 10, 0);
            CL_obmenoLine andererLayer = Linie("Mauer", 0, 0, 10, 0, 10, 10);
            CL_obmenoLine weit = Linie("Zaun", 0, 0, 10, 0, 10, 10.1);
            // Only l2 pairs with l1: umgekehrt has the same vertices in reverse order, kurz has
            // one vertex fewer, andererLayer is on another layer, and weit's last vertex is 10 cm
            // away.
            var gruppen = new PALbereinigen(Liste(new CL_obmenoPoint[0], new[] { l1, l2, umgekehrt, kurz, andererLayer, weit })).LinesReduce();
            Assert.Equal(new[] { l1 }, gruppen.Keys);
            Assert.Equal(new[] { l2 }, gruppen[l1]);
        }

        [Fact]
        public void DGMs_DoppeltBeiGleichemCodeZeitLayerUndPunkt()
        {
            CL_obmenoDgm d1 = DGM(1, T0, "erstes");
            CL_obmenoDgm d2 = DGM(1, T0, "anders beschrieben");                        // Beschreibung zählt nicht
            CL_obmenoDgm andererPunkt = DGM(2, T0, "erstes");
            CL_obmenoDgm andereZeit = DGM(1, T0.AddSeconds(1), "erstes");
            // andererPunkt is one metre off in x and andereZeit one second later, so each one
            // differs from d1 in a single field.
            var gruppen = new PALbereinigen(Liste(new CL_obmenoPoint[0], null, new[] { d1, d2, andererPunkt, andereZeit })).DGMReduce();
            Assert.Equal(new[] { d1 }, gruppen.Keys);
            Assert.Equal(new[] { d2 }, gruppen[d1]);
        }

        [Fact]
        public void Kette_DritterBleibtWennErVomErstenWeiterEntferntIst()
        {
            // je 4 cm auseinander: der mittlere ist doppelt zum ersten, der dritte (8 cm vom ersten) bleibt
            CL_obmenoPoint a = Punkt(0, 0, 0, T0), b = Punkt(0.04, 0, 0, T0), c = Punkt(0.08, 0, 0, T0);
            CL_obmenoLine l1 = Linie("Zaun", 0, 0, 10, 0), l2 = Linie("Zaun", 0.04, 0, 10.04, 0), l3 = Linie("Zaun", 0.08, 0, 10.08, 0);
            // b is 4 cm from a and c is 4 cm from b, but c is 8 cm from a; c ends up neither in
            // a's group nor as a key of its own.
            PALbereinigen bereinigen = new PALbereinigen(Liste(new[] { a, b, c }, new[] { l1, l2, l3 }));

            var punkte = bereinigen.PointsReduce(false);
            Assert.Equal(new[] { a }, punkte.Keys);
            Assert.Equal(new[] { b }, punkte[a]);
            var linien = bereinigen.LinesReduce();
            Assert.Equal(new[] { l1 }, linien.Keys);
            Assert.Equal(new[] { l2 }, linien[l1]);
        }

        [Fact]
        public void Util_AbstandFlaecheUndLotAuchAnAchsparallelenLinien()
        {
            // The segment is vertical, one of the axis-parallel cases the test name refers to;
            // (3,1) lies 3 to its side, checked to 9 decimals.
            Assert.Equal(3, Util.CalculateDistanceToLine(new Point3D(0, 0, 0), new Point3D(0, 2, 0), new gPoint(3, 1, 0)), 9);
            // (5,0) lies on the horizontal segment between its two ends.
            Assert.True(Util.FindClosestArea(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new gPoint(5, 0, 0)));

            // (0,0) und (0,1) liegen am nächsten, sind aber keine Nachbarn: das Lot fällt auf (0,0)-(10,0)
            CL_obmenoLine u = Linie("Zaun", 0, 0, 10, 0, 10, 1, 0, 1);
            // Dropping a perpendicular onto the first segment gives (1,0) at distance 0.4; the
            // last segment (10,1)-(0,1) would give (1,1) at 0.6.
            gPoint fuss = Util.PunktAufLinie(u, new gPoint(1, 0.4, 0));
            Assert.Equal(1, fuss.x, 9);
            Assert.Equal(0, fuss.y, 9);
        }

        [Fact]
        public void DGMPruefen_MehrLinienAlsListen()
        {
            // Three lists are registered by name; the new list D below then has five lines, more
            // than there are lists.
            foreach (string name in new[] { "A", "B", "C" })
                Maincontroller.Daten.PAL_Liste.Add(name, new PAL(new CL_obmenoPointsAndLines { FullFileName = @"C:\obmeno-pilot-data\" + name + @"\PointsAndLines.xml" }));
            CL_obmenoPointsAndLines neu = Liste(new CL_obmenoPoint[0], Enumerable.Range(0, 5).Select(i => Linie("Zaun", i, 0, i, 1)));
            neu.FullFileName = @"C:\obmeno-pilot-data\D\PointsAndLines.xml";
            object[] argumente = { new PAL(neu) };
            // DGM_pruefen is private and static, so it is called by reflection; nothing is
            // asserted, so the test passes as long as no exception comes out of Invoke, which
            // would wrap one in a TargetInvocationException.
            typeof(Util).GetMethod("DGM_pruefen", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, argumente);
        }

        [Fact]
        public void Einstellungen_FalschesFeldAendertKeinenParameter()
        {
            UC_Settings seite = new UC_Settings("DE", false);
            seite.Controls.Find("TXT_Bereinigen_Abstand_cm", true)[0].Text = "3";
            seite.Controls.Find("TXT_Mischen_Abstand_cm", true)[0].Text = "abc";
            // The bad Mischen text throws, and the next assert shows the valid "3" entered before
            // it was not written either.
            Assert.Throws<FormatException>(() => seite.ParameterSchreiben());
            Assert.Equal(5, Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm);
            seite.Dispose();
        }

        [Fact]
        public void Protokoll_ZweimalGespeichertSchreibtJedenEintragEinmal()
        {
            string vorher = Directory.GetCurrentDirectory();
            // A unique temporary folder becomes the working directory, so the protocol file is
            // written there; the old directory is restored before the folder is deleted.
            string wurzel = Path.Combine(Path.GetTempPath(), "weldevia_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(wurzel);
            Directory.SetCurrentDirectory(wurzel);
            try
            {
                Protocol protokoll = new Protocol();
                protokoll.Hinzufuegen("Erster");
                protokoll.Speichern();
                protokoll.Hinzufuegen("Zweiter");
                string datei = protokoll.Speichern();
                // Speichern returns the file path; two lines after two saves show the second save
                // did not write "Erster" again.
                Assert.Equal(2, File.ReadAllLines(datei).Length);
            }
            finally
            {
                Directory.SetCurrentDirectory(vorher);
                Directory.Delete(wurzel, true);
            }
        }

        [Fact]
        public void NachGemischt_NimmtBeideListenAufUndVergibtDoppeltenDGMSchluesselNeu()
        {
            CL_obmenoPointsAndLines a = Liste(new[] { Punkt(1, 1, 1, T0) }, null, new[] { DGM(1, T0, "a") });
            CL_obmenoPointsAndLines b = Liste(new[] { Punkt(2, 2, 2, T0) }, null, new[] { DGM(2, T0, "b") });
            a.FullFileName = @"C:\obmeno-pilot-data\A\PointsAndLines.xml";
            b.FullFileName = @"C:\obmeno-pilot-data\B\PointsAndLines.xml";
            int dgmA = a.DGMs.DgmEntries.Keys.Single(), dgmB = b.DGMs.DgmEntries.Keys.Single();
            a.Points.PointEntries.Values.Single().KeysOfDedicatedDgms.Add(dgmA);
            b.Points.PointEntries.Values.Single().KeysOfDedicatedDgms.Add(dgmB);
            // Liste gave each list point key 1 and DGM key 2, so the two DGM keys collide.
            Assert.Equal(dgmA, dgmB);

            // a is merged first, so the asserts below expect b's DGM to be the one that receives a
            // new key.
            new PAL(a).NachGemischt();
            new PAL(b).NachGemischt();

            CL_obmenoPointsAndLines g = Maincontroller.Daten.Gemischt;
            Assert.StartsWith(@"C:\obmeno-pilot-data\OBMENO-PALManager\Temp", g.FullFileName);
            Assert.Equal(2, g.Points.PointEntries.Count);
            Assert.Equal(2, g.DGMs.DgmEntries.Count);
            // After the merge, b's own dictionary holds the new key, the merged list holds the
            // same DGM object under it, and b's point refers to the new key instead of the old
            // one.
            int neu = b.DGMs.DgmEntries.Keys.Single();
            Assert.NotEqual(dgmA, neu);
            Assert.Same(b.DGMs.DgmEntries[neu], g.DGMs.DgmEntries[neu]);
            Assert.Equal(new[] { neu }, b.Points.PointEntries.Values.Single().KeysOfDedicatedDgms);
            // One point counted for the new key in the merged list confirms that the link between
            // point and DGM survived the new key.
            Assert.Equal(1, g.DGMs.DgmEntries[neu].CountDgmPoints(g.Points, g.Lines, neu));
        }

        [Fact]
        public void CSV_ZeileFolgtExportLayout()
        {
            // The column order comes from Export_Layout; as the expected row shows, WGS84 fills
            // three fields, L, B and H.
            Maincontroller.Daten.Parameter.Export_Layout = new List<string> { "Liste", "Objekt", "PointNo", "X", "Y", "Z", "Description", "CreatedAt", "WGS84" };
            CL_obmenoPoint p = Punkt(100, 200.5, 10.25, T0, "Mast@7");
            p.Attributes.PointNo = "P1";
            p.Attributes.WGS84.L = 11.5;
            p.Attributes.WGS84.B = 48.25;
            p.Attributes.WGS84.H = 512;

            // the screen's own row builder, without showing the screen
            FRM_CSV csv = (FRM_CSV)FormatterServices.GetUninitializedObject(typeof(FRM_CSV));
            // GetUninitializedObject runs no constructor, so the form builds no controls;
            // suppressing finalization keeps its finalizer from running on that unbuilt object.
            GC.SuppressFinalize(csv);
            MethodInfo textAufbauen = typeof(FRM_CSV).GetMethod("TextAufbauen", BindingFlags.Instance | BindingFlags.NonPublic);
            // Status is a private nested enum, so its values are parsed by name.
            Type status = typeof(FRM_CSV).GetNestedType("Status", BindingFlags.NonPublic);
            // The object column holds translated text, so the expected word is looked up rather
            // than written out.
            string objekt = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt");

            string zeile = (string)textAufbauen.Invoke(csv, new object[] { Enum.Parse(status, "Punkte"), p, "ListeA", "", 0, false });
            // Coordinates get three decimals, so 200.5 becomes 200.500; the date and WGS84 values
            // use the current culture's default formatting, which the interpolated string
            // reproduces.
            Assert.Equal($"ListeA;{objekt};P1;100.000;200.500;10.250;Mast@7;{T0};{11.5};{48.25};512;", zeile);

            // a vertex of the third exported line is numbered after the line
            typeof(FRM_CSV).GetField("LinienNummer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(csv, 3);
            // With LinienNummer at 3 and 2 as the fifth argument, the number column becomes
            // Linie3_P2 instead of the point's own P1.
            zeile = (string)textAufbauen.Invoke(csv, new object[] { Enum.Parse(status, "Linien"), p, "ListeA", "Zaun", 2, true });
            Assert.StartsWith($"ListeA;{objekt};Linie3_P2;100.000;", zeile);
        }
    }
}
