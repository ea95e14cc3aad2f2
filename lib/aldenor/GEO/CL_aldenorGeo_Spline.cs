/*
 * Fits a natural cubic spline through a point sequence, using cumulative chord length as the
 * parameter for X, Y and Z, and samples it into a denser list. Momente solves the second
 * derivatives per coordinate and Wert evaluates between two support points; the input points are
 * copied into the result unchanged.
 */
using System;

namespace aldenor.GEO
{
    /// <summary>Kubischer Spline (natürlich, Parameter Sehnenlänge) durch eine Punktfolge.</summary>
    public class CL_aldenorGeo_Spline
    {
        /// <summary>
        /// Tastet den Spline durch Pkte[0..nPkte-1] im Abstand dStep (Sehnenparameter) ab. Die Stützpunkte bleiben
        /// erhalten. bGeschlossen schließt die Folge mit dem ersten Punkt. Liefert false bei zu wenigen Punkten oder dStep &lt;= 0.
        /// </summary>
        public bool CubicSpline(Point3D[] Pkte, int nPkte, ref Point3D[] ErgPkte, ref int nErg, bool bGeschlossen, double dStep)
        {
            if (Pkte == null || nPkte < 2 || nPkte > Pkte.Length || !(dStep > 0.0))
                return false;
            // A closed sequence repeats the first point at the end, but both ends still keep zero
            // second derivative, because Momente leaves m[0] and m[n-1] at 0.
            int n = bGeschlossen ? nPkte + 1 : nPkte;
            Point3D[] P = new Point3D[n];
            for (int i = 0; i < nPkte; i++) P[i] = Pkte[i];
            if (bGeschlossen) P[nPkte] = Pkte[0];

            double[] t = new double[n];
            for (int i = 1; i < n; i++) t[i] = t[i - 1] + P[i - 1].Distance3D(P[i]);
            // If all points lie in one place there is no parameter range; on any false return
            // ErgPkte and nErg stay untouched.
            if (!(t[n - 1] > 0.0))
                return false;

            double[] x = new double[n], y = new double[n], z = new double[n];
            for (int i = 0; i < n; i++) { x[i] = P[i].X; y[i] = P[i].Y; z[i] = P[i].Z; }
            double[] mx = Momente(t, x), my = Momente(t, y), mz = Momente(t, z);

            System.Collections.Generic.List<Point3D> Erg = new System.Collections.Generic.List<Point3D>();
            Erg.Add(new Point3D(P[0]));
            for (int i = 0; i < n - 1; i++)
            {
                double h = t[i + 1] - t[i];
                // A repeated point gives h = 0; it gets no samples, which also keeps Wert from
                // dividing by 0, but the point is still added again.
                if (h > 0.0)
                {
                    // Each interval is cut into nTeile equal pieces no longer than dStep, e.g. h =
                    // 2.5, dStep = 1 gives 3 pieces with samples at u ≈ 0.83 and 1.67.
                    int nTeile = (int)Math.Ceiling(h / dStep);
                    for (int k = 1; k < nTeile; k++)
                    {
                        double u = h * k / nTeile;
                        Erg.Add(new Point3D(Wert(x, mx, i, h, u), Wert(y, my, i, h, u), Wert(z, mz, i, h, u)));
                    }
                }
                Erg.Add(new Point3D(P[i + 1]));
            }
            ErgPkte = Erg.ToArray();
            nErg = ErgPkte.Length;
            return true;
        }

        // zweite Ableitungen des natürlichen Splines (Thomas-Algorithmus); gleiche Parameterwerte ergeben Geradenstücke
        private static double[] Momente(double[] t, double[] v)
        {
            int n = t.Length;
            double[] m = new double[n];
            // With two points all moments stay 0, so Wert interpolates linearly.
            if (n < 3) return m;
            double[] c = new double[n], d = new double[n];
            for (int i = 1; i < n - 1; i++)
            {
                double h0 = t[i] - t[i - 1], h1 = t[i + 1] - t[i];
                if (h0 <= 0.0 || h1 <= 0.0) { c[i] = 0.0; d[i] = 0.0; continue; }
                double a = h0 / 6.0, b = (h0 + h1) / 3.0, cc = h1 / 6.0;
                double r = (v[i + 1] - v[i]) / h1 - (v[i] - v[i - 1]) / h0;
                // Forward sweep of a*m[i-1] + b*m[i] + cc*m[i+1] = r; c[0] = d[0] = 0 encodes m[0]
                // = 0.
                double den = b - a * c[i - 1];
                c[i] = cc / den;
                d[i] = (r - a * d[i - 1]) / den;
            }
            // Back substitution starts at n-2 because m[n-1] stays 0.
            for (int i = n - 2; i >= 1; i--)
                m[i] = d[i] - c[i] * m[i + 1];
            return m;
        }

        private static double Wert(double[] v, double[] m, int i, double h, double u)
        {
            // u runs from t[i]; u = 0 yields v[i], u = h yields v[i+1].
            double w = h - u;
            return (m[i] * w * w * w + m[i + 1] * u * u * u) / (6.0 * h)
                 + (v[i] / h - m[i] * h / 6.0) * w + (v[i + 1] / h - m[i + 1] * h / 6.0) * u;
        }
    }
}
