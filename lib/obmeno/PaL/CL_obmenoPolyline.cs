using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using aldenor.GEO;

namespace obmeno.PaL
{
    /// <summary>
    /// Stützpunkte einer Linie und ob sie geschlossen ist. Mit foreach aufzählbar; bewusst ohne IEnumerable,
    /// damit der XmlSerializer Vertices und Closed als Elemente schreibt.
    /// </summary>
    [Serializable]
    public class CL_obmenoPolyline
    {
        private List<Point3D> m_Vertices = new List<Point3D>();
        private bool m_Closed;

        public List<Point3D> Vertices { get => m_Vertices; set => m_Vertices = value; }
        /// <summary>Geschlossen: der letzte Stützpunkt ist mit dem ersten verbunden.</summary>
        public bool Closed { get => m_Closed; set => m_Closed = value; }

        [XmlIgnore]
        public int Count => m_Vertices.Count;

        public Point3D this[int i] => m_Vertices[i];

        public List<Point3D>.Enumerator GetEnumerator()
        {
            return m_Vertices.GetEnumerator();
        }
    }
}
