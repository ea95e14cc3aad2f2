using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;

namespace aldenor.VDRAW
{
    /// <summary>Erweiterte Daten eines Zeichnungselements: Applikationsname und Werteliste.</summary>
    [Serializable]
    public class CL_aldenorXData
    {
        private string m_csApplicationName = "";
        private List<object> m_liWerte = new List<object>();

        public CL_aldenorXData() { }

        public CL_aldenorXData(string csApplicationName)
        {
            m_csApplicationName = csApplicationName ?? "";
        }

        public int Count { get { return m_liWerte.Count; } }

        public object this[int i] { get { return m_liWerte[i]; } }

        public void Add(string csWert) { m_liWerte.Add(csWert); }

        public void Add(int nWert) { m_liWerte.Add(nWert); }

        /// <summary>Schreibt die Werte in die erweiterten Daten des Elements (leere Daten: nichts).</summary>
        internal void AttachTo(vdFigure clFigure)
        {
            if (m_liWerte.Count > 0)
                clFigure.XData.AddRange(m_liWerte);
        }

        /// <summary>Die erweiterten Daten des Elements (erster Wert als Applikationsname), oder null.</summary>
        public static CL_aldenorXData FromFigure(vdFigure clFigure)
        {
            if (clFigure == null || clFigure.XData.Count == 0)
                return null;
            CL_aldenorXData clXData = new CL_aldenorXData(clFigure.XData[0] as string);
            clXData.m_liWerte.AddRange(clFigure.XData);
            return clXData;
        }
    }
}
