using System;
using System.Collections.Generic;
using obmeno.Util;
using VectorDraw.Professional.vdObjects;

namespace obmeno.PaL
{
    /// <summary>Die Linien einer Liste, nach int-Schlüssel.</summary>
    [Serializable]
    public class CL_obmenoLineCollection
    {
        private SerializableDictionary<int, CL_obmenoLine> m_LineEntries = new SerializableDictionary<int, CL_obmenoLine>();

        public SerializableDictionary<int, CL_obmenoLine> LineEntries { get => m_LineEntries; set => m_LineEntries = value; }

        /// <summary>Entfernt die Linie und ihre Figur im Dokument; false, wenn sie nicht in der Sammlung ist.</summary>
        public bool Remove(CL_obmenoLine linie, vdDocument doc)
        {
            foreach (KeyValuePair<int, CL_obmenoLine> eintrag in m_LineEntries)
            {
                if (!ReferenceEquals(eintrag.Value, linie)) continue;
                m_LineEntries.Remove(eintrag.Key);
                CL_obmenoPointsAndLines.FigurLoeschen(doc, linie.Attributes.VdrawHandle);
                return true;
            }
            return false;
        }
    }
}
