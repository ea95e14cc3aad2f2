/*
 * Exercises the VDRAW helpers on a fresh vdDocument. A text with XData is created, found by its
 * handle and deleted; a polyline is built from a sub-range of points at a fixed height and then
 * removed by layer; an interactive point prompt is cancelled from a timer.
 */
using System.Linq;
using aldenor.GEO;
using aldenor.VDRAW;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace PALManager.Tests
{
    public class VdrawTests
    {
        [Fact]
        public void Text_mit_XData_anlegen_und_loeschen()
        {
            vdDocument doc = new vdDocument();
            CL_aldenorXData xd = new CL_aldenorXData("APP");
            // The XData entries are "APP", "{", 9021, "}", so index 2 holds the int that is read
            // back below.
            xd.Add("APP"); xd.Add("{"); xd.Add(9021); xd.Add("}");
            vdHandle h = CL_aldenorVDRAW.CreateText(doc, new Point3D(1, 2, 3), "12", VdConstVerJust.VdTextBaseMid, VdConstHorJust.VdTextCenter, 1, 0.5, "ISO", 3, xd);

            vdText t = (vdText)doc.FindFromHandle(h, typeof(vdObject));
            Assert.Equal("ISO", t.Layer.Name);
            Assert.Equal(3, t.PenColor.ColorIndex);
            Assert.Equal(0.5, t.Rotation);
            Assert.Equal(9021, CL_aldenorXData.FromFigure(t)[2]);
            Assert.True(CL_aldenorVDRAW.LayerExist("ISO", doc));

            // A null handle is passed first, and the test expects it to raise nothing.
            CL_aldenorVDRAW.DeleteEntity(doc, null);
            CL_aldenorVDRAW.DeleteEntity(doc, h);
            Assert.True(t.Deleted);
            Assert.Null(doc.FindFromHandle(h, typeof(vdObject)));
        }

        [Fact]
        public void Polylinie_aus_Teilbereich_auf_Hoehe()
        {
            vdDocument doc = new vdDocument();
            Point3D[] p = { new Point3D(0, 0, 5), new Point3D(1, 0, 6), new Point3D(2, 1, 7), new Point3D(3, 1, 8) };
            // Indices 1 to 3 of the four points become the vertices, so x runs 1, 2, 3. Every z is
            // replaced by the height 10, and an empty XData object leaves the figure with no
            // XData.
            CL_aldenorVDRAW.CreatePolyline2D(doc, p, 1, 3, 10, VdConstSplineFlag.VdPolylineNormal, 0.25, "L", 1, new CL_aldenorXData());
            vdPolyline pl = doc.Model.Entities.OfType<vdPolyline>().Single();
            Assert.Equal(new[] { 1.0, 2, 3 }, pl.VertexList.Select(v => v.x));
            Assert.All(pl.VertexList, v => Assert.Equal(10, v.z));
            Assert.Empty(pl.XData);
            CL_aldenorVDRAW.DeleteAllEntitiesOfLayer("L", doc);
            Assert.True(pl.Deleted);
        }

        [Fact]
        public void Abgebrochene_Punkteingabe_liefert_Cancel_und_einen_Punkt()
        {
            vdDocument doc = new vdDocument();
            // GetPoint blocks in its own message loop. A WinForms timer ticks inside that loop and
            // cancels after about 50 ms, so the call returns Aborted yet still hands back a point
            // object.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => { timer.Stop(); doc.CommandAction.Cancel(); };
            timer.Start();
            StatusCode status = CL_aldenorVDRAW.GetPoint(doc, out gPoint p, "Punkt 1: ", 10);
            Assert.Equal(StatusCode.Aborted, status);
            Assert.NotNull(p);
        }
    }
}
