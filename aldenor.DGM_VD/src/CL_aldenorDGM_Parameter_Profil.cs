/*
 * Holds the settings for a profile drawing: the diagram object, axis options, the Y display and
 * data ranges, tick spacings, scale, text height, decimals, the point-number labelling options,
 * line colour and width, and the target layer. The constructor sets defaults and Clone copies
 * every field.
 */
using System;

using aldenor.DGM;
using aldenor.Achse;

namespace aldenor.DGM_VD
{
    public class CL_aldenorDGM_Parameter_Profil
	{
		public aldenorDiagramm m_clDiagramm;

        public bool m_bCreateAxes;

        public bool m_bAchseGepickt;

        public int m_nAnzHorizonte;

        public double m_dMinValue_Y;
        public double m_dMaxValue_Y;

        public double m_dMinDataValue_Y;
        public double m_dMaxDataValue_Y;

        public double m_dTicks_Y;
        public double m_dScale_Y;
        public double m_dTxtHeight;
        public int m_nDezimal;    

        public bool m_bMitPunktnr;
        public bool m_bPunktnrOben;
        public int m_nStepPunktnr;

        public double m_dTicks_X;

        public int m_nStil;
        public string m_csBasisPktNr;
        public string m_csBasisWert;

		public bool m_bHoehenZulegen;
        public int m_nLineColor;
        public double m_dLineWidth;

        public string m_csLayer;


        public CL_aldenorDGM_Parameter_Profil()
        {
            // The diagram is created with eHorAxes for both of its axis types.
            m_clDiagramm = new aldenorDiagramm(eAchsTyp.eHorAxes, eAchsTyp.eHorAxes);

            m_bCreateAxes = true;

            m_bAchseGepickt = false;

            // Defaults are one m_nAnzHorizonte, 2 decimals, a Y range of 0–100 with ticks every
            // 25, scale 1, text height 2.5, and X ticks every 100.
            m_nAnzHorizonte = 1;
            m_nDezimal = 2;

            m_dMinValue_Y = 0.0;
            m_dMaxValue_Y = 100.0;

            m_dMinDataValue_Y = 0.0;
            m_dMaxDataValue_Y = 100.0;

            m_dTicks_Y = 25.0;
            m_dScale_Y = 1.0;
            m_dTxtHeight = 2.5;

            m_bMitPunktnr = true;
            m_bPunktnrOben = false;
            m_nStepPunktnr = 1;

            m_dTicks_X = 100.0;

            m_nStil = 0;
            m_csBasisPktNr = String.Empty;
            // The base value is kept as text and defaults to "0.0"; the base point number starts
            // empty.
            m_csBasisWert = "0.0";

		    m_bHoehenZulegen = true;
            m_nLineColor = 1;
            m_dLineWidth = 0.0;

            m_csLayer = String.Empty;
        }
        /// <summary>
        /// Produces a copy whose value fields and strings match this object, so changing one of
        /// them on the copy leaves the original unchanged.
        /// </summary>
        public CL_aldenorDGM_Parameter_Profil Clone()
        {
            CL_aldenorDGM_Parameter_Profil clErg = new CL_aldenorDGM_Parameter_Profil();
            // Only the reference is copied, so the clone and the original share one diagram
            // object, and changes made to it through either are seen by both.
            clErg.m_clDiagramm = this.m_clDiagramm;
            clErg.m_bCreateAxes = this.m_bCreateAxes;
            clErg.m_bAchseGepickt = this.m_bAchseGepickt;
            clErg.m_nAnzHorizonte = this.m_nAnzHorizonte;
            clErg.m_nDezimal = this.m_nDezimal;
            clErg.m_dMinValue_Y = this.m_dMinValue_Y;
            clErg.m_dMaxValue_Y = this.m_dMaxValue_Y;
            clErg.m_dMinDataValue_Y = this.m_dMinDataValue_Y;
            clErg.m_dMaxDataValue_Y = this.m_dMaxDataValue_Y;
            clErg.m_dTicks_Y = this.m_dTicks_Y;
            clErg.m_dScale_Y = this.m_dScale_Y;
            clErg.m_dTxtHeight = this.m_dTxtHeight;
            clErg.m_bMitPunktnr = this.m_bMitPunktnr;
            clErg.m_bPunktnrOben = this.m_bPunktnrOben;
            clErg.m_nStepPunktnr = this.m_nStepPunktnr;
            clErg.m_dTicks_X = this.m_dTicks_X;
            clErg.m_nStil = this.m_nStil;
            clErg.m_csBasisPktNr = this.m_csBasisPktNr;
            clErg.m_csBasisWert = this.m_csBasisWert;
		    clErg.m_bHoehenZulegen = this.m_bHoehenZulegen;
            clErg.m_nLineColor = this.m_nLineColor;
            clErg.m_dLineWidth = this.m_dLineWidth;
            clErg.m_csLayer = this.m_csLayer;
            return clErg;
        }
	}
}
