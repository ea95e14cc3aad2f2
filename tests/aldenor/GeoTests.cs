/*
 * Checks the geometry helpers on small hand-made cases with known answers: the foot of a
 * perpendicular on a line, plan and space distances and value equality of Point3D, a circle cut
 * with a segment, and a cubic spline through three points. Each test builds its own inputs, so the
 * tests share no state.
 */
using aldenor.GEO;
using aldenor.TG;
using AdjustedPlane;
using VectorDraw.Geometry;
using Xunit;

namespace PALManager.Tests
{
    public class GeoTests
    {
        [Fact]
        public void Fusspunkt_auf_Gerade_liegt_senkrecht_unter_dem_Punkt()
        {
            // The foot is found in plan. With the point at (3,4) and the line running along x, t =
            // 0.3, so x = 3 and y = 0. z comes from the line's own ends, 10 + 0.3·10 = 13, and not
            // from the point.
            gPoint f = Formulas.FusspunktErmitteln(new gPoint(0, 0, 10), new gPoint(10, 0, 20), new gPoint(3, 4, 0));
            Assert.Equal(3, f.x, 9);
            Assert.Equal(0, f.y, 9);
            Assert.Equal(13, f.z, 9);
        }

        [Fact]
        public void Fusspunkt_ausserhalb_der_Strecke_bleibt_auf_der_Geraden()
        {
            // Through (0,0) and (2,2), the point (6,4) projects to t = (12 + 8) / 8 = 2.5, giving
            // (5,5). That lies past the second end, and the result is not clamped to the segment.
            gPoint f = Formulas.FusspunktErmitteln(new gPoint(0, 0, 0), new gPoint(2, 2, 0), new gPoint(6, 4, 0));
            Assert.Equal(5, f.x, 9);
            Assert.Equal(5, f.y, 9);
        }

        [Fact]
        public void Fusspunkt_auf_entarteter_Geraden_ist_der_Anfangspunkt()
        {
            gPoint a = new gPoint(1, 2, 3);
            // For a zero-length line the result carries the start's coordinates but must be a new
            // object, so a caller can change it without touching the input.
            gPoint f = Formulas.FusspunktErmitteln(a, new gPoint(1, 2, 3), new gPoint(7, 8, 9));
            Assert.Equal(1, f.x); Assert.Equal(2, f.y); Assert.Equal(3, f.z);
            Assert.NotSame(a, f);
            f = Formulas.FusspunktErmitteln(new gPoint(), new gPoint(), new gPoint(5, 5, 0));
            Assert.Equal(0, f.x); Assert.Equal(0, f.y);
        }

        [Fact]
        public void Point3D_Strecken_in_Lage_und_Raum()
        {
            Point3D a = new Point3D(0, 0, 0), b = new Point3D(3, 4, 12);
            // Legs 3 and 4 give 5 in plan; with height 12 the space distance is 13.
            Assert.Equal(5, a.Distance2D(b), 12);
            Assert.Equal(13, a.Distance3D(b), 12);
            // IDENT_2D ignores z, but a difference of 0.001 in y already counts as a different
            // point.
            Assert.True(new Point3D(3, 4, 0).IDENT_2D(b));
            Assert.False(new Point3D(3, 4.001, 12).IDENT_2D(b));
        }

        [Fact]
        public void Point3D_gleich_nach_Werten()
        {
            Point3D a = new Point3D(1.5, 2, 3), b = new Point3D(a);
            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            b.Z = 3.0001;
            Assert.False(a.Equals(b));
            Assert.False(a.Equals(null));
            b.Set(a);
            Assert.Equal(a, b);
        }

        [Fact]
        public void Kreis_schneidet_Strecke_nur_auf_der_Strecke()
        {
            CIRCLE_2D k = new CIRCLE_2D { rad = 5 };
            Point3D s1 = new Point3D(), s2 = new Point3D();
            int n = 0;
            // The segment runs along x from 1 to 9 while z climbs from 0 to 8. With the hit
            // expected at x = 5, z is interpolated halfway: 0.5·8 = 4.
            Assert.True(CLgtcTG.intcircleln_ls(k, new Point3D(1, 0, 0), new Point3D(9, 0, 8), s1, s2, ref n));
            Assert.Equal(1, n);
            Assert.Equal(5, s1.X, 9); Assert.Equal(4, s1.Z, 9);
            // The whole segment from 6 to 9 lies beyond the hit at 5, so the result is false and n
            // is set back from 1 to 0.
            Assert.False(CLgtcTG.intcircleln_ls(k, new Point3D(6, 0, 0), new Point3D(9, 0, 0), s1, s2, ref n));
            Assert.Equal(0, n);
        }

        [Fact]
        public void Spline_behaelt_Stuetzpunkte_und_Abstand()
        {
            Point3D[] p = { new Point3D(0, 0, 0), new Point3D(10, 5, 0), new Point3D(20, 0, 0) };
            Point3D[] erg = null; int n = 0;
            // The last argument is taken as the point spacing. The result keeps all three support
            // points, and neighbours stay under 1.2 apart in plan.
            Assert.True(new CL_aldenorGeo_Spline().CubicSpline(p, 3, ref erg, ref n, false, 1.0));
            Assert.Equal(erg.Length, n);
            Assert.Equal(p[0], erg[0]);
            Assert.Equal(p[2], erg[n - 1]);
            Assert.Contains(p[1], erg);
            for (int i = 1; i < n; i++) Assert.True(erg[i - 1].Distance2D(erg[i]) < 1.2);
            Assert.False(new CL_aldenorGeo_Spline().CubicSpline(p, 1, ref erg, ref n, false, 1.0));
        }
    }
}
