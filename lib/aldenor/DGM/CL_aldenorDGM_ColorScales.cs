using System;
using System.Collections.Generic;

namespace aldenor.DGM
{
    /// <summary>Eine Farbstufe: ab der Höhe ZVon gilt der Farbindex ColorIndex.</summary>
    public class CL_aldenorDGM_ColorScale
    {
        private double m_dZVon;
        private int m_nColorIndex;

        public CL_aldenorDGM_ColorScale(double dZVon, int nColorIndex)
        {
            m_dZVon = dZVon;
            m_nColorIndex = nColorIndex;
        }

        public double ZVon { get { return m_dZVon; } }
        public int ColorIndex { get { return m_nColorIndex; } }
    }

    /// <summary>Farbskala Höhe -> Farbindex.</summary>
    public class CL_aldenorDGM_ColorScales : List<CL_aldenorDGM_ColorScale>
    {
        /// <summary>Farbindex der höchsten Stufe, deren ZVon nicht über dZ liegt; unter allen Stufen 255.</summary>
        public int GetColorIndex(double dZ)
        {
            int nErg = 255;
            double dBest = double.MinValue;
            foreach(CL_aldenorDGM_ColorScale clStufe in this)
            {
                if(clStufe.ZVon <= dZ && clStufe.ZVon >= dBest)
                {
                    dBest = clStufe.ZVon;
                    nErg = clStufe.ColorIndex;
                }
            }
            return nErg;
        }
    }
}
