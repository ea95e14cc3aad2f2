using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace aldenor.DGM
{
    /// <summary>Was beim Neuzeichnen mit alten Isolinien-Layern geschieht.</summary>
    public enum eDgmDelLayer
    {
        eDelAll,
        eDelIso,
        eDelNothing
    }

    /// <summary>Ob nur die DGM-Objekte (Isolinien, Höhentexte) oder alles auf dem Layer gelöscht wird.</summary>
    public enum eDgmDelLayerItems
    {
        eDelete,
        eDeleteLayer
    }

    /// <summary>Farbe als Farbindex der Zeichnung.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CL_aldenorDGM_Color
    {
        private int m_nColorIndex;

        public CL_aldenorDGM_Color(int nColorIndex)
        {
            m_nColorIndex = nColorIndex;
        }

        public int ColorIndex { get { return m_nColorIndex; } set { m_nColorIndex = value; } }

        public override string ToString() { return m_nColorIndex.ToString(); }
    }

    /// <summary>Ein Isolinienstil: gilt für die Höhen, die ein Vielfaches von Interval sind (Interval 0: alle).</summary>
    public class CL_aldenorDGM_ContourStyle
    {
        private double m_dInterval;
        private bool m_bAdd_Z = true;
        private bool m_bDoSpline;
        private double m_dStepSpline;
        private bool m_bWithText;
        private int m_nCountDezimal;
        private double m_dTextHeight = 1.0;
        private double m_dDistanceText = 50.0;
        private double m_dLineWidth;
        private string m_csFullLayer = String.Empty;
        private string m_csLayerExtension = String.Empty;
        private bool m_bDelLayer;
        private CL_aldenorDGM_Color m_clColor = new CL_aldenorDGM_Color(7);

        public double Interval { get { return m_dInterval; } set { m_dInterval = value; } }
        /// <summary>true: Linie in ihrer Höhe, false: in Höhe 0.</summary>
        public bool Add_Z { get { return m_bAdd_Z; } set { m_bAdd_Z = value; } }
        public bool DoSpline { get { return m_bDoSpline; } set { m_bDoSpline = value; } }
        /// <summary>&lt;0 optimierte Polylinie, 0 Spline der Zeichnung, &gt;0 kubischer Spline mit diesem Punktabstand.</summary>
        public double StepSpline { get { return m_dStepSpline; } set { m_dStepSpline = value; } }
        public bool WithText { get { return m_bWithText; } set { m_bWithText = value; } }
        public int CountDezimal { get { return m_nCountDezimal; } set { m_nCountDezimal = value; } }
        public double TextHeight { get { return m_dTextHeight; } set { m_dTextHeight = value; } }
        /// <summary>Abstand der Höhentexte entlang der Linie.</summary>
        public double DistanceText { get { return m_dDistanceText; } set { m_dDistanceText = value; } }
        public double LineWidth { get { return m_dLineWidth; } set { m_dLineWidth = value; } }
        [Browsable(false)]
        public string FullLayer { get { return m_csFullLayer; } set { m_csFullLayer = value; } }
        public string LayerExtension { get { return m_csLayerExtension; } set { m_csLayerExtension = value; } }
        [Browsable(false)]
        public bool DelLayer { get { return m_bDelLayer; } set { m_bDelLayer = value; } }
        public CL_aldenorDGM_Color Color { get { return m_clColor; } set { m_clColor = value; } }

        public CL_aldenorDGM_ContourStyle Clone()
        {
            CL_aldenorDGM_ContourStyle clErg = (CL_aldenorDGM_ContourStyle)this.MemberwiseClone();
            clErg.m_clColor = new CL_aldenorDGM_Color(m_clColor.ColorIndex);
            return clErg;
        }

        internal bool GiltFuer(double dZ)
        {
            if(m_dInterval <= 0.0) return true;
            double dN = dZ / m_dInterval;
            return Math.Abs(dN - Math.Round(dN)) < 1e-6;
        }
    }

    /// <summary>Isolinienstile mit Höhenbereich und Schrittweite; der erste passende Stil gilt.</summary>
    public class CL_aldenorDGM_Contours : List<CL_aldenorDGM_ContourStyle>
    {
        private double m_dMinContour;
        private double m_dMaxContour;
        private double m_dStep = 1.0;

        public double MinContour { get { return m_dMinContour; } set { m_dMinContour = value; } }
        public double MaxContour { get { return m_dMaxContour; } set { m_dMaxContour = value; } }
        /// <summary>Abstand der Isolinien; muss größer als 0 sein.</summary>
        public double Step { get { return m_dStep; } set { m_dStep = value; } }

        /// <summary>Der Stil für die Höhe dZ, oder null.</summary>
        public CL_aldenorDGM_ContourStyle GetStyle(double dZ)
        {
            foreach(CL_aldenorDGM_ContourStyle clStyle in this)
                if(clStyle.GiltFuer(dZ)) return clStyle;
            return null;
        }
    }
}
