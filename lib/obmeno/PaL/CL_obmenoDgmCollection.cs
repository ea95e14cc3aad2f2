using System;
using System.Collections.Generic;
using obmeno.Util;
using VectorDraw.Professional.vdObjects;

namespace obmeno.PaL
{
    /// <summary>Die DGM einer Liste, nach int-Schlüssel.</summary>
    [Serializable]
    public class CL_obmenoDgmCollection
    {
        private SerializableDictionary<int, CL_obmenoDgm> m_DgmEntries = new SerializableDictionary<int, CL_obmenoDgm>();

        public SerializableDictionary<int, CL_obmenoDgm> DgmEntries { get => m_DgmEntries; set => m_DgmEntries = value; }

        /// <summary>
        /// Entfernt das DGM und seine Figur im Dokument und nimmt seinen Schlüssel aus den KeysOfDedicatedDgms
        /// der Punkte und Linien; false, wenn es nicht in der Sammlung ist.
        /// </summary>
        public bool Remove(CL_obmenoDgm dgm, vdDocument doc, CL_obmenoPointCollection points, CL_obmenoLineCollection lines)
        {
            foreach (KeyValuePair<int, CL_obmenoDgm> eintrag in m_DgmEntries)
            {
                if (!ReferenceEquals(eintrag.Value, dgm)) continue;
                int schluessel = eintrag.Key;
                m_DgmEntries.Remove(schluessel);
                foreach (CL_obmenoPoint punkt in points.PointEntries.Values) punkt.KeysOfDedicatedDgms.RemoveAll(k => k == schluessel);
                foreach (CL_obmenoLine linie in lines.LineEntries.Values) linie.KeysOfDedicatedDgms.RemoveAll(k => k == schluessel);
                CL_obmenoPointsAndLines.FigurLoeschen(doc, dgm.Attributes.VdrawHandle);
                return true;
            }
            return false;
        }
    }
}
