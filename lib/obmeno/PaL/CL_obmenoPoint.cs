/*
 * Models a point of the list as coordinates, attributes and the keys of the DGMs it belongs to.
 * CountDgmPoints counts points by these keys, and the DGM collection's Remove strips a key from
 * them. The string properties format coordinates for output regardless of the thread culture.
 * Clone gives the copy its own objects for all three parts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using aldenor.GEO;
using obmeno.PaL.Attributes;

namespace obmeno.PaL
{
    /// <summary>
    /// Ein Punkt der Liste: Koordinaten, Attribute und die Schlüssel der DGM, zu denen er gehört.
    /// </summary>
    [Serializable]
    public class CL_obmenoPoint
    {
        private Point3D m_obmenoPoint = new Point3D();
        private CL_obmenoPointAttributes m_Attributes = new CL_obmenoPointAttributes();
        private List<int> m_KeysOfDedicatedDgms = new List<int>();

        public CL_obmenoPoint() { }

        public CL_obmenoPoint(Point3D p)
        {
            // Stores a new Point3D built from p, not the caller's object itself.
            m_obmenoPoint = new Point3D(p);
        }

        public Point3D obmenoPoint { get => m_obmenoPoint; set => m_obmenoPoint = value; }
        public CL_obmenoPointAttributes Attributes { get => m_Attributes; set => m_Attributes = value; }
        public List<int> KeysOfDedicatedDgms { get => m_KeysOfDedicatedDgms; set => m_KeysOfDedicatedDgms = value; }

        /// <summary>X mit drei Nachkommastellen, Punkt als Trenner.</summary>
        public string X2String_CultureInfo_InvariantCulture => m_obmenoPoint.X.ToString("F3", CultureInfo.InvariantCulture);
        /// <summary>
        /// Y = 1234.5 gives "1234.500" even under a German culture, which would otherwise give
        /// "1234,500".
        /// </summary>
        public string Y2String_CultureInfo_InvariantCulture => m_obmenoPoint.Y.ToString("F3", CultureInfo.InvariantCulture);
        public string Z2String_CultureInfo_InvariantCulture => m_obmenoPoint.Z.ToString("F3", CultureInfo.InvariantCulture);

        /// <summary>Tiefe Kopie: Koordinaten, Attribute und DGM-Schlüssel sind eigene Objekte.</summary>
        public CL_obmenoPoint Clone()
        {
            CL_obmenoPoint kopie = new CL_obmenoPoint(m_obmenoPoint);
            kopie.m_Attributes = m_Attributes.Clone();
            // The copy gets its own list, so adding or removing DGM keys on it leaves the
            // original's DGM membership unchanged.
            kopie.m_KeysOfDedicatedDgms = new List<int>(m_KeysOfDedicatedDgms);
            return kopie;
        }
    }
}
