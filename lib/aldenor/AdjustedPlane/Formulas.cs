using VectorDraw.Geometry;

namespace AdjustedPlane
{
    /// <summary>Formeln der ausgeglichenen Ebene.</summary>
    public static class Formulas
    {
        /// <summary>
        /// Lotfußpunkt von P auf die Gerade A-B, in der Lage (XY) gefällt; die Höhe folgt der Geraden.
        /// Ist A-B in der Lage ein Punkt, wird im Raum gelotet; fallen A und B zusammen, ist A der Fußpunkt.
        /// </summary>
        public static gPoint FusspunktErmitteln(gPoint A, gPoint B, gPoint P)
        {
            double dx = B.x - A.x, dy = B.y - A.y, dz = B.z - A.z;
            double t;
            double l2 = dx * dx + dy * dy;
            if (l2 > 0.0)
                t = ((P.x - A.x) * dx + (P.y - A.y) * dy) / l2;
            else
            {
                l2 = dz * dz;
                if (!(l2 > 0.0))
                    return new gPoint(A);
                t = (P.z - A.z) * dz / l2;
            }
            return new gPoint(A.x + t * dx, A.y + t * dy, A.z + t * dz);
        }
    }
}
