/*
 * Tests CL_obmenoPointsAndLines against the sample PointsAndLines.xml kept beside this source
 * file: loading, saving and reloading, binary serialization, removing a DGM, cloning a point,
 * picking in a VectorDraw view, and removing a point. AlsText saves a list to a temp file and
 * reads it back, so two lists are compared by their saved text. The picking test draws the point
 * and the line as VectorDraw figures and stores their handles in the attributes. It then lets a
 * timer click the view or cancel while Select_PointOrLine waits.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using aldenor.GEO;
using obmeno.PaL;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using vdControls;
using Xunit;

namespace PALManager.Tests
{
    public class PaLTests
    {
        /// <summary>
        /// CallerFilePath supplies this file's path at compile time, so the sample is found
        /// whatever the working directory is.
        /// </summary>
        static string Beispiel([CallerFilePath] string quelle = "") => Path.Combine(Path.GetDirectoryName(quelle), "PointsAndLines.xml");

        static string AlsText(CL_obmenoPointsAndLines pal)
        {
            string datei = Path.GetTempFileName();
            // AlsText points the list's FullFileName at the temp file and leaves it there.
            pal.FullFileName = datei;
            pal.Save();
            string text = File.ReadAllText(datei);
            File.Delete(datei);
            return text;
        }

        [Fact]
        public void Load_Save_Load_GibtDieselbeListe()
        {
            CL_obmenoPointsAndLines pal = CL_obmenoPointsAndLines.Load(Beispiel());
            Assert.Equal(Path.GetFullPath(Beispiel()), pal.FullFileName);
            // PointEntries is keyed by number; keys 1 and 2 are used below, and the DGM entries
            // are used by key 7.
            Assert.Equal(3, pal.Points.PointEntries.Count);
            CL_obmenoPoint p1 = pal.Points.PointEntries[1];
            // The X text uses the invariant culture, so the decimal separator is a point whatever
            // the machine's culture is.
            Assert.Equal("5412345.125", p1.X2String_CultureInfo_InvariantCulture);
            Assert.Equal("Grenzpunkt@3", p1.Attributes.Description);
            Assert.Equal(48.1, p1.Attributes.WGS84.B);
            Assert.Equal("", pal.Points.PointEntries[2].Attributes.Attachment);
            CL_obmenoLine linie = pal.Lines.LineEntries[1];
            Assert.True(linie.Polyline.Closed);
            Assert.Equal(new Point3D(5412360, 3567900, 312.2), linie.Polyline[2]);
            int n = 0;
            foreach (Point3D p in linie.Polyline) n++;
            Assert.Equal(4, n);
            Assert.Equal(6, pal.DGMs.DgmEntries[7].CountDgmPoints(pal.Points, pal.Lines, 7));

            string datei = Path.GetTempFileName();
            pal.FullFileName = datei;
            pal.Save();
            CL_obmenoPointsAndLines wieder = CL_obmenoPointsAndLines.Load(datei);
            File.Delete(datei);
            // Both sides go through Load and Save, so equal text means a saved and reloaded list
            // saves the same as the sample.
            Assert.Equal(AlsText(CL_obmenoPointsAndLines.Load(Beispiel())), AlsText(wieder));
            Assert.Equal(p1.Attributes.CreatedAt, wieder.Points.PointEntries[1].Attributes.CreatedAt);
        }

        [Fact]
        public void BinaryFormatter_BehaeltListe()
        {
            CL_obmenoPointsAndLines pal = CL_obmenoPointsAndLines.Load(Beispiel());
            MemoryStream strom = new MemoryStream();
            // Serialize and Deserialize run on the same stream, rewound in between, and the copy
            // keeps FullFileName and saves to the same text.
            new BinaryFormatter().Serialize(strom, pal);
            strom.Position = 0;
            CL_obmenoPointsAndLines kopie = (CL_obmenoPointsAndLines)new BinaryFormatter().Deserialize(strom);
            Assert.Equal(pal.FullFileName, kopie.FullFileName);
            Assert.Equal(AlsText(pal), AlsText(kopie));
        }

        [Fact]
        public void DgmRemove_NimmtSchluesselAusPunktenUndLinien()
        {
            CL_obmenoPointsAndLines pal = CL_obmenoPointsAndLines.Load(Beispiel());
            Assert.True(pal.DGMs.Remove(pal.DGMs.DgmEntries[7], null, pal.Points, pal.Lines));
            Assert.Empty(pal.DGMs.DgmEntries);
            Assert.All(pal.Points.PointEntries.Values, p => Assert.Empty(p.KeysOfDedicatedDgms));
            Assert.Empty(pal.Lines.LineEntries[1].KeysOfDedicatedDgms);
            Assert.False(pal.DGMs.Remove(new CL_obmenoDgm(), null, pal.Points, pal.Lines));
        }

        [Fact]
        public void Clone_IstUnabhaengig()
        {
            CL_obmenoPoint original = CL_obmenoPointsAndLines.Load(Beispiel()).Points.PointEntries[1];
            CL_obmenoPoint kopie = original.Clone();
            kopie.obmenoPoint.X = 1;
            kopie.Attributes.Code = "XX";
            kopie.Attributes.WGS84.L = 0;
            kopie.KeysOfDedicatedDgms.Clear();
            // Description is set through reflection. The asserts below show that each change to
            // the copy, including the nested WGS84 and the key list, leaves the original as
            // loaded.
            typeof(obmeno.PaL.Attributes.CL_obmenoPointAttributes).GetProperty("Description").SetValue(kopie.Attributes, "neu");
            Assert.Equal(5412345.125, original.obmenoPoint.X);
            Assert.Equal("GP", original.Attributes.Code);
            Assert.Equal("Grenzpunkt@3", original.Attributes.Description);
            Assert.Equal(11.5, original.Attributes.WGS84.L);
            Assert.Equal(new[] { 7 }, original.KeysOfDedicatedDgms);
        }
    
        /// <summary>
        /// Exposes the protected mouse and key handlers, so a test can click the view at given
        /// pixel coordinates or press Escape.
        /// </summary>
        class KlickAnsicht : vdFramedControl
        {
            public void Klick(int x, int y)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                OnMouseDown(e);
                OnMouseUp(e);
            }

            public void Esc() => OnKeyDown(new KeyEventArgs(Keys.Escape));
        }

        static vdHandle Zeichne(vdDocument doc, vdFigure figur)
        {
            // The figure is tied to the document and given its defaults before it is added; the
            // returned handle is what the attributes store.
            figur.SetUnRegisterDocument(doc);
            figur.setDocumentDefaults();
            doc.Model.Entities.AddItem(figur);
            return figur.Handle;
        }

        /// <summary>Startet die Auswahl; waehrend sie wartet, fuehrt ein Timer die Eingabe aus (Klick oder Abbruch).</summary>
        static bool Waehle(CL_obmenoPointsAndLines pal, vdDocument doc, Action eingabe, out CL_obmenoPoint p, out CL_obmenoLine l, out bool istPunkt, out vdHandle h, out StatusCode status)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The timer stops itself first, so the input runs only once. Select_PointOrLine
                // blocks until a pick or a cancel, and the tick fires while it waits.
                timer.Tick += (s, e) => { timer.Stop(); eingabe(); };
                timer.Start();
                return pal.Select_PointOrLine(doc, "", out p, out l, out istPunkt, out h, out status);
            }
        }

        [Fact]
        public void SelectPointOrLine_FindetPunktUndLinieNachHandle()
        {
            CL_obmenoPointsAndLines pal = CL_obmenoPointsAndLines.Load(Beispiel());
            KlickAnsicht ansicht = new KlickAnsicht { Size = new System.Drawing.Size(200, 200) };
            vdDocument doc = ansicht.BaseControl.ActiveDocument;
            CL_obmenoPoint punkt = pal.Points.PointEntries[1];
            CL_obmenoLine linie = pal.Lines.LineEntries[1];
            punkt.Attributes.VdrawHandle = Zeichne(doc, new vdPoint { InsertionPoint = new gPoint(punkt.obmenoPoint.X, punkt.obmenoPoint.Y, 0) });
            vdPolyline pl = new vdPolyline { Closed = true };
            foreach (Point3D v in linie.Polyline) pl.VertexList.Add(new gPoint(v.X, v.Y, v.Z));
            linie.Attributes.VdrawHandle = Zeichne(doc, pl);
            // With a 200 by 200 view, a view size of 10 and the center on the point, the click at
            // (100, 100) lands on the point.
            doc.Model.ViewSize = 10;

            doc.Model.ViewCenter = new gPoint(punkt.obmenoPoint.X, punkt.obmenoPoint.Y, 0);
            Assert.True(Waehle(pal, doc, () => ansicht.Klick(100, 100), out CL_obmenoPoint p, out CL_obmenoLine l, out bool istPunkt, out vdHandle h, out StatusCode status));
            Assert.Equal(StatusCode.Success, status);
            Assert.Same(punkt, p);
            Assert.True(istPunkt);
            Assert.Equal(punkt.Attributes.VdrawHandle, h);

            // Centered 15 units to the side of the point, the same click picks the line and
            // reports istPunkt false.
            doc.Model.ViewCenter = new gPoint(5412360, 3567890, 0);
            Assert.True(Waehle(pal, doc, () => ansicht.Klick(100, 100), out p, out l, out istPunkt, out h, out status));
            Assert.Same(linie, l);
            Assert.False(istPunkt);

            // Cancelling the document's command action ends the wait with Cancel and no handle.
            Assert.False(Waehle(pal, doc, () => doc.CommandAction.Cancel(), out p, out l, out istPunkt, out h, out status));
            Assert.Equal(StatusCode.Cancel, status);
            Assert.Null(h);

            // Esc reaches a waiting pick through the view's key-down (Mono raises no ProcessCmdKey inside DoEvents)
            Assert.False(Waehle(pal, doc, () => ansicht.Esc(), out p, out l, out istPunkt, out h, out status));
            Assert.Equal(StatusCode.Cancel, status);
        }

        [Fact]
        public void PunktRemove_LoeschtEintragUndFigur()
        {
            CL_obmenoPointsAndLines pal = CL_obmenoPointsAndLines.Load(Beispiel());
            vdDocument doc = new vdDocument();
            CL_obmenoPoint punkt = pal.Points.PointEntries[2];
            punkt.Attributes.VdrawHandle = Zeichne(doc, new vdPoint());
            Assert.True(pal.Points.Remove(punkt, doc));
            Assert.False(pal.Points.PointEntries.ContainsKey(2));
            // The figure is gone from the document as well, and a second Remove of the same point
            // returns false.
            Assert.Null(doc.FindFromHandle(punkt.Attributes.VdrawHandle, typeof(vdObject)));
            Assert.False(pal.Points.Remove(punkt, doc));
        }
    }
}
