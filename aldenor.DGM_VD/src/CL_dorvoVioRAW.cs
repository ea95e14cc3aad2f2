using System;

using VectorDraw.Professional.vdPrimaries;

using aldenor.VDRAW;

namespace aldenor.DGM_VD
{
    /// <summary>Liest die DGM-Kennung aus den XData eines Zeichnungsobjekts.</summary>
    internal static class CL_dorvoVioRAW
    {
        /// <summary>
        /// true, wenn clFigure XData im Aufbau von XData_Standard trägt ([App, "{", BaseName, Kennung, "}"])
        /// und die Kennung nKennung ist.
        /// </summary>
        public static bool IstDGM(vdFigure clFigure, int nKennung)
        {
            CL_aldenorXData clXData = CL_aldenorXData.FromFigure(clFigure);
            if(clXData == null || clXData.Count < 5)
                return false;

            return "{".Equals(clXData[1]) && clXData[3] is int && (int)clXData[3] == nKennung && "}".Equals(clXData[4]);
        }
    }
}
