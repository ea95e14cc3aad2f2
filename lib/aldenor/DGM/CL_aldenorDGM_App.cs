using System;

namespace aldenor.DGM
{
    /// <summary>Voreinstellungen des DGM-Moduls für die Beschriftung der Isolinien.</summary>
    public class CL_aldenorDGM_Defaults
    {
        private double m_dIsoDiffWinkel = 10.0 * Math.PI / 200.0;
        private bool m_bDrawIsoTextNorm = false;

        /// <summary>Größte Richtungsabweichung (rad) entlang eines Textplatzes; Vorgabe 10 gon.</summary>
        public double IsoDiffWinkel { get { return m_dIsoDiffWinkel; } set { m_dIsoDiffWinkel = value; } }
        /// <summary>true: Text genau in Linienrichtung; false: Text wird lesbar (nie auf dem Kopf) gedreht.</summary>
        public bool DrawIsoTextNorm { get { return m_bDrawIsoTextNorm; } set { m_bDrawIsoTextNorm = value; } }
    }

    /// <summary>Anwendungs- und Einstellungsobjekt des DGM-Moduls.</summary>
    public class CL_aldenorDGM_App
    {
        private static CL_aldenorDGM_Defaults m_clDefaults = new CL_aldenorDGM_Defaults();

        private CL_aldenorDGM_Contours m_clContours = new CL_aldenorDGM_Contours();
        private CL_aldenorDGM_ColorScales m_clColorScales = new CL_aldenorDGM_ColorScales();

        /// <summary>Rasterflächen nach Höhe einfärben (ColorScales).</summary>
        public bool m_bShowMitFarbe;

        public static CL_aldenorDGM_Defaults Defaults { get { return m_clDefaults; } }
        public CL_aldenorDGM_Contours Contours { get { return m_clContours; } }
        public CL_aldenorDGM_ColorScales ColorScales { get { return m_clColorScales; } }
    }
}
