/*
 * Bridges Point3D and the drawing's gPoint, manages layers, deletes figures and creates polylines
 * and texts. All creation paths build an unregistered figure, apply document defaults, set their
 * own properties, then pass it to AddFigure, which assigns layer, color and XData and appends it
 * to the active layout. The returned handle is what DeleteEntity later uses.
 */
using System;
using aldenor.GEO;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace aldenor.VDRAW
{
    /// <summary>Hilfen zum Zeichnen in ein VectorDraw-Dokument. Neue Elemente kommen in das aktive Layout.</summary>
    public static class CL_aldenorVDRAW
    {
        public static gPoint New_gPoint(Point3D Pkt)
        {
            // Builds a new object, so later changes to either point do not affect the other.
            return new gPoint(Pkt.X, Pkt.Y, Pkt.Z);
        }

        public static Point3D New_Point3D(gPoint Pkt)
        {
            return new Point3D(Pkt.x, Pkt.y, Pkt.z);
        }

        /// <summary>Layername aus Basis und Zusatz, durch "_" getrennt; ein leerer Teil entfällt.</summary>
        public static string CreateLayerName(string csBasis, string csZusatz)
        {
            // ("DGM","Iso") gives "DGM_Iso", ("DGM","") gives "DGM", ("","Iso") gives "Iso",
            // (null,null) gives "".
            if (string.IsNullOrEmpty(csZusatz)) return csBasis ?? "";
            if (string.IsNullOrEmpty(csBasis)) return csZusatz;
            return csBasis + "_" + csZusatz;
        }

        public static bool LayerExist(string csLayer, vdDocument vdDoc)
        {
            return vdDoc.Layers.FindName(csLayer) != null;
        }

        /// <summary>Liefert den Layer; legt ihn an, wenn er fehlt.</summary>
        public static vdLayer AddNewLayer(string csLayer, vdDocument vdDoc)
        {
            vdLayer clLayer = vdDoc.Layers.FindName(csLayer);
            // Adds only when the lookup returns null, so calling this repeatedly never creates a
            // second layer of the same name.
            return clLayer ?? vdDoc.Layers.Add(csLayer);
        }

        /// <summary>Macht den Layer zum aktiven Layer; legt ihn an, wenn er fehlt.</summary>
        public static vdLayer SetActiveLayer(vdDocument vdDoc, string csLayer)
        {
            vdLayer clLayer = AddNewLayer(csLayer, vdDoc);
            // Any later figure added without its own layer will use this active layer.
            vdDoc.ActiveLayer = clLayer;
            return clLayer;
        }

        /// <summary>Löscht alle Elemente des Layers in allen Layouts.</summary>
        public static void DeleteAllEntitiesOfLayer(string csLayer, vdDocument vdDoc)
        {
            // The model space is processed separately from the LayOuts collection.
            DeleteOnLayer(vdDoc.Model, csLayer);
            foreach (vdLayout clLayout in vdDoc.LayOuts)
                DeleteOnLayer(clLayout, csLayer);
        }

        private static void DeleteOnLayer(vdLayout clLayout, string csLayer)
        {
            foreach (vdFigure clFigure in clLayout.Entities)
            {
                // Names match case-insensitively; figures without a layer or already deleted are
                // skipped, and only the Deleted flag is set, without Update or Invalidate.
                if (!clFigure.Deleted && clFigure.Layer != null && string.Equals(clFigure.Layer.Name, csLayer, StringComparison.InvariantCultureIgnoreCase))
                    clFigure.Deleted = true;
            }
        }

        /// <summary>Löscht das Element; ohne Handle geschieht nichts.</summary>
        public static void DeleteEntity(vdDocument vdDoc, vdHandle clHandle)
        {
            if (clHandle == null)
                return;
            // Objects found by the handle that are not figures are left alone.
            vdFigure clFigure = vdDoc.FindFromHandle(clHandle, typeof(vdObject)) as vdFigure;
            if (clFigure == null)
                return;
            clFigure.Deleted = true;
            // Update and Invalidate refresh the figure so the deletion shows.
            clFigure.Update();
            clFigure.Invalidate();
        }

        /// <summary>Fehlermeldung in der Befehlszeile.</summary>
        public static void MsgErrCommand(vdDocument vdDoc, string csMsg, string csArg)
        {
            // The argument is appended after a space only when it is not empty.
            vdDoc.Prompt(string.IsNullOrEmpty(csArg) ? csMsg : csMsg + " " + csArg);
        }

        /// <summary>Punkt vom Benutzer; bei Abbruch ist Pkt ein Nullpunkt.</summary>
        public static StatusCode GetPoint(vdDocument vdDoc, out gPoint Pkt, string csPrompt, int nOption)
        {
            vdDoc.Prompt(csPrompt);
            StatusCode status = vdDoc.ActionUtility.getUserPoint(out Pkt);
            // The prompt is cleared whatever status the user input returned.
            vdDoc.Prompt(null);
            return status;
        }

        public static vdHandle CreatePolyline2D(vdDocument vdDoc, Point3D Pkt0, Point3D Pkt1, double dHoehe, double dBreite,
                                                string csLayer, int nColorIndex, CL_aldenorXData clXData)
        {
            // Two-point line drawn as a normal polyline, not a spline.
            return CreatePolyline2D(vdDoc, new[] { Pkt0, Pkt1 }, 0, 2, dHoehe, VdConstSplineFlag.VdPolylineNormal, dBreite, csLayer, nColorIndex, clXData);
        }

        public static vdHandle CreatePolyline2D(vdDocument vdDoc, Point3D[] Pkte, int nPkte, double dHoehe, VdConstSplineFlag eFlag,
                                                double dBreite, string csLayer, int nColorIndex, CL_aldenorXData clXData)
        {
            return CreatePolyline2D(vdDoc, Pkte, 0, nPkte, dHoehe, eFlag, dBreite, csLayer, nColorIndex, clXData);
        }

        /// <summary>Polylinie durch Pkte[nStart..nStart+nPkte-1] auf der Höhe dHoehe.</summary>
        public static vdHandle CreatePolyline2D(vdDocument vdDoc, Point3D[] Pkte, int nStart, int nPkte, double dHoehe, VdConstSplineFlag eFlag,
                                                double dBreite, string csLayer, int nColorIndex, CL_aldenorXData clXData)
        {
            vdPolyline clPoly = new vdPolyline();
            clPoly.SetUnRegisterDocument(vdDoc);
            // Defaults are applied before the properties below, so the explicit values are not
            // overwritten.
            clPoly.setDocumentDefaults();
            for (int i = nStart; i < nStart + nPkte; i++)
                clPoly.VertexList.Add(new gPoint(Pkte[i].X, Pkte[i].Y, dHoehe));
            clPoly.SPlineFlag = eFlag;
            clPoly.PenWidth = dBreite;
            return AddFigure(vdDoc, clPoly, csLayer, nColorIndex, clXData);
        }

        public static vdHandle CreateText(vdDocument vdDoc, Point3D PktIns, string csText, VdConstVerJust eVer, VdConstHorJust eHor,
                                          double dHoehe, double dWinkel, string csLayer, int nColorIndex, CL_aldenorXData clXData)
        {
            // This overload colors by index; the overload below sets a system color and passes -1
            // so AddFigure keeps it.
            return AddFigure(vdDoc, NewText(vdDoc, PktIns, csText, eVer, eHor, dHoehe, dWinkel), csLayer, nColorIndex, clXData);
        }

        public static vdHandle CreateText(vdDocument vdDoc, Point3D PktIns, string csText, VdConstVerJust eVer, VdConstHorJust eHor,
                                          double dHoehe, double dWinkel, string csLayer, System.Drawing.Color clColor, CL_aldenorXData clXData)
        {
            vdText clText = NewText(vdDoc, PktIns, csText, eVer, eHor, dHoehe, dWinkel);
            clText.PenColor = new vdColor();
            clText.PenColor.SystemColor = clColor;
            return AddFigure(vdDoc, clText, csLayer, -1, clXData);
        }

        private static vdText NewText(vdDocument vdDoc, Point3D PktIns, string csText, VdConstVerJust eVer, VdConstHorJust eHor, double dHoehe, double dWinkel)
        {
            vdText clText = new vdText();
            clText.SetUnRegisterDocument(vdDoc);
            clText.setDocumentDefaults();
            clText.TextString = csText;
            clText.InsertionPoint = New_gPoint(PktIns);
            clText.VerJustify = eVer;
            clText.HorJustify = eHor;
            clText.Height = dHoehe;
            clText.Rotation = dWinkel;
            return clText;
        }

        /// <summary>Mehrzeiliger Text; dHoehe Texthöhe, dWinkel Drehung (Bogenmaß), csStil ohne Wirkung, wenn leer.</summary>
        public static vdHandle CreateMText(vdDocument vdDoc, Point3D PktIns, string csText, aldenorVDraw_MTEXT_POS ePos, double dHoehe,
                                           double dWinkel, string csStil, string csLayer, int nColorIndex)
        {
            // The justification is always top left and no XData is attached.
            vdMText clText = new vdMText();
            clText.SetUnRegisterDocument(vdDoc);
            clText.setDocumentDefaults();
            clText.TextString = csText;
            clText.InsertionPoint = New_gPoint(PktIns);
            clText.VerJustify = VdConstVerJust.VdVerJustTop;
            clText.HorJustify = VdConstHorJust.VdHorJustLeft;
            clText.Height = dHoehe;
            clText.Rotation = dWinkel;
            return AddFigure(vdDoc, clText, csLayer, nColorIndex, null);
        }

        /// <summary>Layer (angelegt, wenn fehlend), Farbe (Index &lt; 0: unverändert) und XData setzen, in das aktive Layout einfügen.</summary>
        private static vdHandle AddFigure(vdDocument vdDoc, vdFigure clFigure, string csLayer, int nColorIndex, CL_aldenorXData clXData)
        {
            // A null or empty layer name keeps the layer set by the document defaults.
            if (!string.IsNullOrEmpty(csLayer))
                clFigure.Layer = AddNewLayer(csLayer, vdDoc);
            // A negative index leaves the pen color as it is; the index is narrowed to short.
            if (nColorIndex >= 0)
            {
                clFigure.PenColor = new vdColor();
                clFigure.PenColor.ColorIndex = (short)nColorIndex;
            }
            if (clXData != null)
                clXData.AttachTo(clFigure);
            // Figures go to the active layout, which need not be the model.
            vdDoc.ActiveLayOut.Entities.AddItem(clFigure);
            return clFigure.Handle;
        }
    }
}
