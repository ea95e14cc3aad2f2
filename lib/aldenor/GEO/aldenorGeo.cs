using System;

namespace aldenor.GEO
{
    /// <summary>Geodätische Grundaufgaben; Winkel im Bogenmaß.</summary>
    public static class aldenorGeo
    {
        /// <summary>Richtungswinkel von Pkt1 nach Pkt2: von +Y (Nord) im Uhrzeigersinn, 0 bis 2π.</summary>
        public static double Richtungswinkel(Point3D Pkt1, Point3D Pkt2)
        {
            double dW = Math.Atan2(Pkt2.X - Pkt1.X, Pkt2.Y - Pkt1.Y);
            return dW < 0.0 ? dW + 2.0 * Math.PI : dW;
        }

        /// <summary>Differenz w2 - w1 zweier Richtungswinkel, auf -π bis π gebracht.</summary>
        public static double DiffRichtungswinkel(double dW1, double dW2)
        {
            double dDiff = Math.IEEERemainder(dW2 - dW1, 2.0 * Math.PI);
            return dDiff <= -Math.PI ? dDiff + 2.0 * Math.PI : dDiff;
        }
    }
}
