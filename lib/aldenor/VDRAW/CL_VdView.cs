using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace aldenor.VDRAW
{
    /// <summary>Merkt sich das aktive Layout eines Dokuments mit seiner Ansicht und stellt beides wieder her.</summary>
    public class CL_VdView
    {
        private string m_csName = "";
        private vdLayout m_clLayout;
        private gPoint m_clViewCenter;
        private double m_dViewSize;

        /// <summary>Sichert das aktive Layout und seine Ansicht unter dem Namen csName.</summary>
        public void GetActiveLayOut(vdDocument vdDoc, string csName)
        {
            m_csName = csName ?? "";
            m_clLayout = vdDoc.ActiveLayOut;
            m_clViewCenter = new gPoint(m_clLayout.ViewCenter);
            m_dViewSize = m_clLayout.ViewSize;
        }

        /// <summary>Macht das gesicherte Layout wieder aktiv und setzt seine Ansicht zurück; ohne Sicherung geschieht nichts.</summary>
        public void SetActiveViewPort(vdDocument vdDoc)
        {
            if (m_clLayout == null)
                return;
            m_clLayout.ViewCenter = new gPoint(m_clViewCenter);
            m_clLayout.ViewSize = m_dViewSize;
            vdDoc.ActiveLayOut = m_clLayout;
        }
    }
}
