using System;

namespace aldenor.Achse
{
    /// <summary>Art einer Diagrammachse.</summary>
    public enum eAchsTyp
    {
        eHorAxes
    }

    /// <summary>Diagramm (z. B. Längsprofil) mit den Achsarten seiner X- und Y-Achse.</summary>
    public class aldenorDiagramm
    {
        private eAchsTyp m_eAchseX;
        private eAchsTyp m_eAchseY;

        public aldenorDiagramm(eAchsTyp eAchseX, eAchsTyp eAchseY)
        {
            m_eAchseX = eAchseX;
            m_eAchseY = eAchseY;
        }
    }
}
