using System;
using aldenor.GEO;

namespace aldenor.TG
{
    /// <summary>Schnitte in der Lage (2D).</summary>
    public static class CLgtcTG
    {
        public const double C_PI_HALF = Math.PI / 2.0;
        public const double C_3PI_HALF = 3.0 * Math.PI / 2.0;

        /// <summary>
        /// Schneidet den Kreis mit der Strecke Pkt1-Pkt2. Die Schnittpunkte auf der Strecke kommen in der Folge von Pkt1
        /// nach Pkt2 in PktS1 und PktS2 (Höhe linear auf der Strecke), nErg ist ihre Anzahl; true, wenn es einen gibt.
        /// </summary>
        public static bool intcircleln_ls(CIRCLE_2D Kreis, Point3D Pkt1, Point3D Pkt2, Point3D PktS1, Point3D PktS2, ref int nErg)
        {
            nErg = 0;
            double dx = Pkt2.X - Pkt1.X, dy = Pkt2.Y - Pkt1.Y;
            double fx = Pkt1.X - Kreis.cp.X, fy = Pkt1.Y - Kreis.cp.Y;
            double a = dx * dx + dy * dy;
            if (a <= 0.0)
                return false;
            double b = 2.0 * (fx * dx + fy * dy);
            double c = fx * fx + fy * fy - Kreis.rad * Kreis.rad;
            double disc = b * b - 4.0 * a * c;
            if (disc < 0.0)
                return false;
            double s = Math.Sqrt(disc);
            double[] ts = disc == 0.0 ? new[] { -b / (2.0 * a) } : new[] { (-b - s) / (2.0 * a), (-b + s) / (2.0 * a) };
            foreach (double tv in ts)
            {
                if (tv < -1e-12 || tv > 1.0 + 1e-12)
                    continue;
                Point3D Ziel = nErg == 0 ? PktS1 : PktS2;
                Ziel.X = Pkt1.X + dx * tv;
                Ziel.Y = Pkt1.Y + dy * tv;
                Ziel.Z = Pkt1.Z + (Pkt2.Z - Pkt1.Z) * tv;
                nErg++;
            }
            return nErg > 0;
        }
    }
}
