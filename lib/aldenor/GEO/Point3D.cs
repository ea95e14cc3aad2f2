/*
 * Mutable spatial point with copying, plan and spatial distance, a tolerant plan-position test and
 * exact value equality.
 */
using System;

namespace aldenor.GEO
{
    /// <summary>Punkt im Raum (Rechts-, Hoch-, Höhenwert); wird vom Aufrufer an Ort und Stelle gefüllt.</summary>
    [Serializable]
    public class Point3D
    {
        /// <summary>Toleranz für den Lagevergleich.</summary>
        private const double EPS = 1e-6;

        private double m_dX;
        private double m_dY;
        private double m_dZ;

        public double X { get { return m_dX; } set { m_dX = value; } }
        public double Y { get { return m_dY; } set { m_dY = value; } }
        public double Z { get { return m_dZ; } set { m_dZ = value; } }

        /// <summary>
        /// All coordinates start at 0.
        /// </summary>
        public Point3D() { }

        public Point3D(double x, double y, double z)
        {
            m_dX = x; m_dY = y; m_dZ = z;
        }

        public Point3D(Point3D src)
        {
            // Copies the values, so the new point shares nothing with src; a null src throws.
            Set(src);
        }

        /// <summary>Übernimmt die Koordinaten von src.</summary>
        public void Set(Point3D src)
        {
            m_dX = src.m_dX; m_dY = src.m_dY; m_dZ = src.m_dZ;
        }

        /// <summary>Strecke in der Lage (XY).</summary>
        public double Distance2D(Point3D other)
        {
            double dx = other.m_dX - m_dX, dy = other.m_dY - m_dY;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>Raumstrecke.</summary>
        public double Distance3D(Point3D other)
        {
            double dx = other.m_dX - m_dX, dy = other.m_dY - m_dY, dz = other.m_dZ - m_dZ;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>Lagegleich (XY) innerhalb von EPS.</summary>
        public bool IDENT_2D(Point3D other)
        {
            // Only X and Y count, against the absolute tolerance EPS; Z is ignored and null gives
            // false.
            return other != null && Distance2D(other) < EPS;
        }

        public override bool Equals(object obj)
        {
            Point3D p = obj as Point3D;
            // Unlike IDENT_2D, this compares all three coordinates exactly, with no tolerance.
            return p != null && p.m_dX.Equals(m_dX) && p.m_dY.Equals(m_dY) && p.m_dZ.Equals(m_dZ);
        }

        public override int GetHashCode()
        {
            // The hash follows the settable coordinates, so a point changed after being stored in
            // a hash-based collection is no longer found there.
            return m_dX.GetHashCode() ^ (m_dY.GetHashCode() * 397) ^ (m_dZ.GetHashCode() * 7919);
        }
    }
}
