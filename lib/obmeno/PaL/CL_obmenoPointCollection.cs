using System;
using System.Collections.Generic;
using obmeno.Util;
using VectorDraw.Professional.vdObjects;

namespace obmeno.PaL
{
    /// <summary>Die Punkte einer Liste, nach int-Schlüssel.</summary>
    [Serializable]
    public class CL_obmenoPointCollection
    {
        private SerializableDictionary<int, CL_obmenoPoint> m_PointEntries = new SerializableDictionary<int, CL_obmenoPoint>();

        public SerializableDictionary<int, CL_obmenoPoint> PointEntries { get => m_PointEntries; set => m_PointEntries = value; }

        /// <summary>Entfernt den Punkt und seine Figur im Dokument; false, wenn er nicht in der Sammlung ist.</summary>
        public bool Remove(CL_obmenoPoint punkt, vdDocument doc)
        {
            foreach (KeyValuePair<int, CL_obmenoPoint> eintrag in m_PointEntries)
            {
                if (!ReferenceEquals(eintrag.Value, punkt)) continue;
                m_PointEntries.Remove(eintrag.Key);
                CL_obmenoPointsAndLines.FigurLoeschen(doc, punkt.Attributes.VdrawHandle);
                return true;
            }
            return false;
        }
    }
}
