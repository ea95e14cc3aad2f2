using System;
using System.Collections.Generic;
using obmeno.PaL.Attributes;

namespace obmeno.PaL
{
    /// <summary>
    /// Eine Linie der Liste: Polylinie, Attribute und die Schlüssel der DGM, zu denen sie gehört.
    /// </summary>
    [Serializable]
    public class CL_obmenoLine
    {
        private CL_obmenoPolyline m_Polyline = new CL_obmenoPolyline();
        private CL_obmenoLineAttributes m_Attributes = new CL_obmenoLineAttributes();
        private List<int> m_KeysOfDedicatedDgms = new List<int>();

        public CL_obmenoPolyline Polyline { get => m_Polyline; set => m_Polyline = value; }
        public CL_obmenoLineAttributes Attributes { get => m_Attributes; set => m_Attributes = value; }
        public List<int> KeysOfDedicatedDgms { get => m_KeysOfDedicatedDgms; set => m_KeysOfDedicatedDgms = value; }
    }
}
