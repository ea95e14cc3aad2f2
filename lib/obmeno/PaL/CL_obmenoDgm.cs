using System;
using System.Collections.Generic;
using aldenor.GEO;
using obmeno.PaL.Attributes;

namespace obmeno.PaL
{
    /// <summary>
    /// Ein digitales Geländemodell der Liste. Seine Punkte sind die Punkte und Linien, deren KeysOfDedicatedDgms seinen Schlüssel enthalten.
    /// </summary>
    [Serializable]
    public class CL_obmenoDgm
    {
        private Point3D m_obmenoPoint = new Point3D();
        private CL_obmenoDgmAttributes m_Attributes = new CL_obmenoDgmAttributes();

        /// <summary>Bezugspunkt des DGM.</summary>
        public Point3D obmenoPoint { get => m_obmenoPoint; set => m_obmenoPoint = value; }
        public CL_obmenoDgmAttributes Attributes { get => m_Attributes; set => m_Attributes = value; }

        /// <summary>Anzahl der Punkte und Linienstützpunkte, die zum DGM mit dem Schlüssel dgmKey gehören.</summary>
        public int CountDgmPoints(CL_obmenoPointCollection points, CL_obmenoLineCollection lines, int dgmKey)
        {
            int anzahl = 0;
            foreach (KeyValuePair<int, CL_obmenoPoint> punkt in points.PointEntries)
                if (punkt.Value.KeysOfDedicatedDgms.Contains(dgmKey)) anzahl++;
            foreach (KeyValuePair<int, CL_obmenoLine> linie in lines.LineEntries)
                if (linie.Value.KeysOfDedicatedDgms.Contains(dgmKey)) anzahl += linie.Value.Polyline.Count;
            return anzahl;
        }
    }
}
