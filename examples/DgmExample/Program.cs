/*
 * Builds a 10 x 10 grid of hill heights and configures contour levels, two contour styles and a
 * height colour scale. It hands these to the VectorDraw grid class, which draws contour lines and
 * a coloured grid net into a new document. It then counts polylines, texts and polyface meshes per
 * layer and saves the document under the given or default file name. The application object is
 * configured before the grid is built from it, and the raster is set before lines or net are
 * drawn.
 */
using System;
using System.IO;

using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

using aldenor.GEO;
using aldenor.DGM;
using aldenor.DGM_VD;

namespace DgmExample
{
    /// <summary>
    /// Hügel aus 10 x 10 Rasterpunkten (Abstand 10 m): Isolinien je 1 m, Hauptlinien je 5 m mit Höhentext,
    /// dazu das Rasternetz nach Höhe eingefärbt; alles in eine DXF-Datei (Aufruf: DgmExample [Datei.dxf]).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // Without an argument the output is DgmExample.dxf in the working directory.
            string csDatei = args.Length > 0 ? args[0] : "DgmExample.dxf";

            // Hügel: Gipfel 12 m in der Mitte, zum Rand hin abfallend
            Point3D[] Pkte = new Point3D[100];
            for(int r = 0; r < 10; r++)
                for(int c = 0; c < 10; c++)
                {
                    // dx and dy are offsets from the grid centre, so the height is 12 - (dx² +
                    // dy²) / 400. The corners (dx = dy = -45) lie at 1.875 m and the four central
                    // points (dx, dy = ±5) at 11.875 m. The index r * 10 + c matches GetIndex(c,
                    // r) with 10 points per row.
                    double dx = c * 10.0 - 45.0, dy = r * 10.0 - 45.0;
                    Pkte[r * 10 + c] = new Point3D(1000.0 + c * 10.0, 2000.0 + r * 10.0, 12.0 - (dx * dx + dy * dy) / 400.0);
                }

            CL_aldenorDGM_App clApp = new CL_aldenorDGM_App();
            // The levels run from 1 to 12 in 1 m steps, but with these heights only levels 2 to 11
            // cross the grid.
            clApp.Contours.MinContour = 1.0;
            clApp.Contours.MaxContour = 12.0;
            clApp.Contours.Step = 1.0;
            // Style order matters because GetStyle returns the first style whose Interval divides
            // the height. Levels 5 and 10 get this style, and all other levels fall through to the
            // 1 m style added next.
            CL_aldenorDGM_ContourStyle clHaupt = new CL_aldenorDGM_ContourStyle();
            clHaupt.Interval = 5.0;
            clHaupt.LayerExtension = "HAUPT";
            clHaupt.Color = new CL_aldenorDGM_Color(1);
            clHaupt.WithText = true;
            clHaupt.TextHeight = 1.5;
            clHaupt.DistanceText = 30.0;
            clApp.Contours.Add(clHaupt);
            CL_aldenorDGM_ContourStyle clZwischen = new CL_aldenorDGM_ContourStyle();
            clZwischen.Interval = 1.0;
            clZwischen.LayerExtension = "ZWISCHEN";
            clZwischen.Color = new CL_aldenorDGM_Color(3);
            clApp.Contours.Add(clZwischen);

            clApp.m_bShowMitFarbe = true;
            // GetColorIndex picks the highest threshold not above the height: below 4 m index 5,
            // from 4 m to under 8 m index 3, from 8 m index 1. The -100 threshold keeps every
            // height covered instead of falling back to 255.
            clApp.ColorScales.Add(new CL_aldenorDGM_ColorScale(-100.0, 5));
            clApp.ColorScales.Add(new CL_aldenorDGM_ColorScale(4.0, 3));
            clApp.ColorScales.Add(new CL_aldenorDGM_ColorScale(8.0, 1));

            vdDocument clDoc = new vdDocument();
            CL_aldenorDGM_IsoGrid_VDRAW clGrid = new CL_aldenorDGM_IsoGrid_VDRAW(clApp, clDoc);
            clGrid.BaseName = "HUEGEL";
            clGrid.RasterSetzen(10, 10, Pkte);
            Console.WriteLine("Raster {0} x {1}, Höhen {2:F2} bis {3:F2}", clGrid.CountXR, clGrid.CountYH, clGrid.Punkte.m_dZ_min, clGrid.Punkte.m_dZ_max);

            // keine alten Isolinien-Layer: OK ohne Dialog, setzt die Layernamen der Stile
            Console.WriteLine("Dlg_DelIsoLayer: {0}", clGrid.Dlg_DelIsoLayer());
            clGrid.CreateContourLines();
            clGrid.DrawGridNet("HUEGEL_NETZ", 0.0, 1.0);

            foreach(vdLayer clLayer in clDoc.Layers)
            {
                int nLinien = 0, nTexte = 0, nNetz = 0;
                foreach(vdFigure clFig in clDoc.Model.Entities)
                {
                    // Deleted entities are skipped, so only drawn entities are counted.
                    if(clFig.Deleted || clFig.Layer != clLayer) continue;
                    if(clFig is vdPolyline) nLinien++;
                    else if(clFig is vdText) nTexte++;
                    else if(clFig is vdPolyface) nNetz++;
                }
                Console.WriteLine("Layer {0}: {1} Polylinien, {2} Texte, {3} Netze", clLayer.Name, nLinien, nTexte, nNetz);
            }

            clDoc.SaveAs(Path.GetFullPath(csDatei));
            Console.WriteLine("gespeichert: {0}", Path.GetFullPath(csDatei));
            return 0;
        }
    }
}
