/*
 * Draws the results of a grid terrain model into a VectorDraw document. It covers contour
 * polylines, with optional spline smoothing and inline height labels, and a coloured polyface mesh
 * of the grid. It can also remove contour entities drawn earlier. Every entity it creates carries
 * extended data from XData_Standard with a DGM_XDKZ code, and DeleteDgmEntities reads that code to
 * choose which figures on a layer to remove. Action_CreateContourLines drives the interactive
 * cycle: the contour dialog, then Dlg_DelIsoLayer to clear old layers and set each style's
 * FullLayer, then CreateContourLines. CreateContourLines steps the height from MinContour to
 * MaxContour, has the base class fill ContourLines for each height, and draws the result. Label
 * placement depends on BeschriftungMoeglich, which temporarily overwrites one polyline point and
 * puts it back before each return.
 */
using System;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Serialize;
using VectorDraw.Render;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Toolbox;
using VectorDraw.Professional.Knots;
using VectorDraw.Professional.EventArguments;
using VectorDraw.Professional.Viewport;
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional;
using VectorDraw.Professional.Memo;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdLayouts;
using VectorDraw.Professional.vdDimensions;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdCustomEntities;
using VectorDraw.Professional.vdPrimaries;

using aldenor.DGM;
using aldenor.VDRAW;
using aldenor.GEO;
using aldenor.TG;

namespace aldenor.DGM_VD
{
    /// <summary>
    /// Adds output to m_clVdDocument on top of the base grid class. The drawing and deleting
    /// methods dereference m_clVdDocument, so instances used for drawing must come from the
    /// two-argument constructor; the parameterless one leaves the document unset.
    /// </summary>
    public class CL_aldenorDGM_IsoGrid_VDRAW : aldenor.DGM.CL_aldenorDGM_IsoGrid
    {
        #region Klassenvariable

        /// <summary>
        /// Target document for every selection, layer, entity, prompt and progress bar used below.
        /// </summary>
        internal vdDocument m_clVdDocument;

        #endregion


        #region Konstanten und Konstruktor

        /// <summary>
        /// Used both as the registration name of each xdata block and as its first value.
        /// </summary>
        private const string m_csApplicationName = "CYNETO_DGM_AACHEN_KAISERPLATZ";

        /// <summary>
        /// Kind codes written into each entity's xdata so entities of one kind can be found and
        /// removed later. They come in groups of ten; this class uses only DGM_XDKZ_ISO and
        /// DGM_XDKZ_ISOTXT itself.
        /// </summary>
        public const int DGM_XDKZ_ACHSLINIE = 9000;
        public const int DGM_XDKZ_ACHSE_0 = 9001;

        public const int DGM_XDKZ_PNETZ = 9010;
        public const int DGM_XDKZ_3DFLAECHE = 9011;
        public const int DGM_XDKZ_BRK = 9012;
        public const int DGM_XDKZ_RND = 9013;
        public const int DGM_XDKZ_PUNKT = 9014;
        public const int DGM_XDKZ_LEGENDE = 9015;

        /// <summary>
        /// DGM_XDKZ_ISO tags contour polylines and DGM_XDKZ_ISOTXT tags their height labels;
        /// DelIsoLayer removes both from a layer when only tagged entities are to be deleted.
        /// </summary>
        public const int DGM_XDKZ_ISO = 9020;
        public const int DGM_XDKZ_ISOTXT = 9021;

        public const int DGM_XDKZ_RAS = 9030;
        public const int DGM_XDKZ_RASVONRAS = 9031;

        public const int DGM_XDKZ_MAS_FL = 9040;
        public const int DGM_XDKZ_MAS_GRID = 9041;
        public const int DGM_XDKZ_MAS_TXT = 9042;

        public const int DGM_XDKZ_BLOCK = 9050;
        public const int DGM_XDKZ_BLOCK_VOL = 9051;
        public const int DGM_XDKZ_BLOCK_ATT = 9052;
        public const int DGM_XDKZ_BLOCK_VTXT = 9053;
        public const int DGM_XDKZ_BLOCK_ATXT = 9054;
        public const int DGM_XDKZ_BLOCK_RAND = 9055;


        public CL_aldenorDGM_IsoGrid_VDRAW()
            : base()
        {
        }
        public CL_aldenorDGM_IsoGrid_VDRAW(aldenor.DGM.CL_aldenorDGM_App clApp, vdDocument clVdDocument)
            : base(clApp)
        {
            m_clVdDocument = clVdDocument;
        }

        #region standard xdata

        /// <summary>
        /// Builds a new xdata block for each call, so each entity gets its own instance. For
        /// example, XData_Standard(DGM_XDKZ_ISO) holds the application name, "{", BaseName, 9020
        /// and "}". Because BaseName is included, entities of different models on the same layer
        /// can be told apart.
        /// </summary>
        internal CL_aldenorXData XData_Standard(int nKennung)
        {
            CL_aldenorXData clXData = new CL_aldenorXData(m_csApplicationName);
            clXData.Add(m_csApplicationName);
            clXData.Add("{");
            clXData.Add(this.BaseName);
            clXData.Add(nKennung);
            clXData.Add("}");

            return clXData;
        }

        #endregion

        #endregion



        #region Ergebnisse im Zeichenfenster

        /// <summary>
        /// Removes only the figures on csLayer whose xdata matches nKennung, as judged by
        /// CL_dorvoVioRAW.IstDGM; other figures on the layer stay. The layer filter runs through a
        /// temporary selection named "DelLayer", which is emptied and removed from the document's
        /// selection list at the end.
        /// </summary>
        internal void DeleteDgmEntities(string csLayer, int nKennung)
        {
            vdSelection clSelLayer = m_clVdDocument.Selections.Add("DelLayer");

            vdFilterObject clFilter = new vdFilterObject();
            clFilter.Layers.AddItem(csLayer);
            clSelLayer.FilterSelect(clFilter);

            for(int i = 0; i < clSelLayer.Count; i++)
            {
                // The cast assumes every figure the layer filter returns is a vdFigure.
                vdFigure clFigure = (vdFigure)clSelLayer[i];
                if(CL_dorvoVioRAW.IstDGM(clFigure, nKennung) == true)
                {
                    // Figures are flagged as deleted rather than removed from the entity list, and
                    // Update/Invalidate make the change visible on the next redraw.
                    clFigure.Deleted = true;
                    clFigure.Update();
                    clFigure.Invalidate();
                }

            }

            clSelLayer.RemoveAll();
            m_clVdDocument.Selections.RemoveItem(clSelLayer);
        }

        /// <summary>
        /// eDelete removes only figures tagged with nKennung. eDeleteLayer delegates to
        /// CL_aldenorVDRAW.DeleteAllEntitiesOfLayer and ignores the tag. Any other enum value does
        /// nothing.
        /// </summary>
        internal void DropOnLayer(string csLayer, int nKennung, eDgmDelLayerItems eWhatToDo)
        {
            switch(eWhatToDo)
            {
                case eDgmDelLayerItems.eDelete:
                    this.DeleteDgmEntities(csLayer, nKennung);
                    break;
                case eDgmDelLayerItems.eDeleteLayer:
                    aldenor.VDRAW.CL_aldenorVDRAW.DeleteAllEntitiesOfLayer(csLayer, m_clVdDocument);
                    break;
            }
        }

        #endregion





        #region ISO
        /// <summary>
        /// Writes into Pkt the point at plan distance dLaenge from Pkt1 towards Pkt2, interpolating
        /// Z linearly as well. Example: Pkt1 (0,0,10), Pkt2 (4,3,20), dLaenge 2.5 gives a factor of
        /// 0.5 and Pkt = (2,1.5,15). A dLaenge longer than the segment extends past Pkt2. If both
        /// points coincide in plan, the factor becomes infinite or NaN.
        /// </summary>
        internal void CutKante(Point3D Pkt1, Point3D Pkt2, Point3D Pkt, double dLaenge)
        {
            double dDiff;
            double dFaktor = dLaenge / Pkt1.Distance2D(Pkt2);

            dDiff = Pkt2.X - Pkt1.X;
            Pkt.X = Pkt1.X + dDiff * dFaktor;

            dDiff = Pkt2.Y - Pkt1.Y;
            Pkt.Y = Pkt1.Y + dDiff * dFaktor;

            dDiff = Pkt2.Z - Pkt1.Z;
            Pkt.Z = Pkt1.Z + dDiff * dFaktor;
        }
        /// <summary>
        /// Finds where the next height label can sit on a polyline, starting at index ia. On true,
        /// PktAnfang holds the label start, WeiterAbPkt the label end at straight distance
        /// dTxtLaenge, ie the vertex before the start, and it the first vertex past the end. On
        /// false, ie is nPolyPkt, which tells the caller to draw the rest of the line unlabelled.
        /// Only 2D distances are measured.
        /// </summary>
        internal bool BeschriftungMoeglich(aldenor.GEO.Point3D[] PolyPkt, int nPolyPkt, int ia, ref int ie, ref int it
                                         , bool bIstIsoAnfang, aldenor.GEO.Point3D PktAnfang, aldenor.GEO.Point3D WeiterAbPkt
                                         , double dTxtLaenge, double dIsoStepText)
        {
            double dMass, dLineLaenge, dSectorMass;
            double dWR1, dWR2;

            Point3D PktSave = new Point3D();
            Point3D PktN, PktO;
            PktN = new Point3D();
            PktO = new Point3D();
            aldenor.TG.CIRCLE_2D cl2DKreis = new aldenor.TG.CIRCLE_2D();
            int nErg = 0;

            // Anzahl Linien / Position bis Textplatz suchen
            if (bIstIsoAnfang == true)
                dMass = dIsoStepText * 0.9;
            else
                dMass = 0.0;
            // Sums segment lengths from ia until the required distance is reached. For the first
            // label dMass starts at 0.9 × dIsoStepText, so the label begins only a tenth of the
            // spacing along the line. Example: dIsoStepText 10, segments of length 4, 4, 4 and not
            // the first label: the loop ends with dMass 12 and j = ia+4.
            int j = ia + 1;
            while (dMass < dIsoStepText && j < nPolyPkt)
            {
                dMass += PolyPkt[j - 1].Distance2D(PolyPkt[j]);
                j++;
            }

            // je nachdem, ob bis zum Ende nicht genügend Punkte vorhanden sind oder genügend Punkte bis zum Textplatz gefunden wurden:
            if (j >= nPolyPkt && dMass <= dIsoStepText)     // nicht mehr genügend Mass bis Ende - kein Text
            {
                // The line ends before the spacing distance is covered, so no label fits.
                ie = nPolyPkt;
                return false;
            }
            // In the example above, ie = ia+2. Subtracting that segment's length 4 leaves dMass 8,
            // so the label start lies 2 units into segment ia+2 → ia+3, at a total of 10 along the
            // line.
            ie = j - 2;

            // kürzen auf den Anfangspunkt
            dLineLaenge = PolyPkt[ie].Distance2D(PolyPkt[ie + 1]);
            dMass -= dLineLaenge;
            dSectorMass = dIsoStepText - dMass;
            CutKante(PolyPkt[ie], PolyPkt[ie + 1], PktAnfang, dSectorMass);

            // Each outer pass tries a label that begins at PktAnfang. When the line bends too
            // much, the start moves to the next vertex and the pass repeats.
            do
            {
                // in die letzten Linien zum Text rein:
                // Mass vomn Ende bis zum Textende suchen
                it = ie + 1;
                // PolyPkt[ie] is replaced by the label start so that the distances below are
                // measured from there. PktSave holds the original point, and every exit path from
                // the inner loop puts it back.
                PktSave.Set(PolyPkt[ie]);
                PolyPkt[ie].Set(PktAnfang);

                dSectorMass = 0.0;
                do
                {
                    // dSectorMass is the path length from the label start; dLineLaenge is the
                    // straight chord. The label fits only when both exceed dTxtLaenge.
                    dSectorMass += PolyPkt[it - 1].Distance2D(PolyPkt[it]);

                    // ist der Teilstück c länger als der Text ?
                    dLineLaenge = PolyPkt[ie].Distance2D(PolyPkt[it]);
                    if (dSectorMass > dTxtLaenge && dLineLaenge > dTxtLaenge)
                    {
                        // If the label end falls on the first segment, that segment is simply cut.
                        // Otherwise a circle of radius dTxtLaenge around the start is intersected
                        // with the last segment reached. The intersection point, taken at the
                        // start's height, becomes the label end; if there is no intersection, the
                        // segment towards PolyPkt[it] is cut instead.
                        if (ie == it - 1)
                            CutKante(PolyPkt[ie], PolyPkt[it], WeiterAbPkt, dTxtLaenge);

                        else
                        {
                            cl2DKreis.rad = dTxtLaenge;
                            cl2DKreis.cp.Set(PolyPkt[ie]);
                            if (
                               CLgtcTG.intcircleln_ls(cl2DKreis, PolyPkt[it - 1], PolyPkt[it]
                                                     , PktN, PktO, ref nErg) != true
                               )
                            {
                                CutKante(PolyPkt[ie], PolyPkt[it], WeiterAbPkt, dTxtLaenge);

                            }
                            else
                            {
                                WeiterAbPkt.Set(PktN);
                                WeiterAbPkt.Z = PolyPkt[ie].Z;
                            }
                        }

                        PolyPkt[ie].Set(PktSave);
                        return true;
                    }

                    //  wenn nicht: weiter bis zum Ende
                    if (it == nPolyPkt - 1)
                    {
                        PolyPkt[ie].Set(PktSave);
                        ie = nPolyPkt;

                        return false;
                    }

                    // Winkelabweichung berechnen
                    dWR1 = aldenorGeo.Richtungswinkel(PolyPkt[ie], PolyPkt[ie + 1]);
                    // Compares the direction of the first edge from the label start with the
                    // direction from the start to the next vertex. If they differ by less than
                    // Defaults.IsoDiffWinkel, the span may grow by one vertex; otherwise the text
                    // would cross a bend and the search restarts.
                    dWR2 = aldenorGeo.Richtungswinkel(PolyPkt[ie], PolyPkt[it + 1]);

                    // testen, ob Winkelabweichung < vogabe
                    if (Math.Abs(aldenorGeo.DiffRichtungswinkel(dWR1, dWR2)) < aldenor.DGM.CL_aldenorDGM_App.Defaults.IsoDiffWinkel)
                        it = it + 1;

                        // wenn nicht: 1.Kante kürzen und neuer Anfang; 
                    else
                    {
                        // Restores the saved vertex, then uses the next original vertex itself as
                        // the new label start.
                        PolyPkt[ie].Set(PktSave);

                        ie = ie + 1;
                        PktAnfang.Set(PolyPkt[ie]);
                        break;
                    }

                } while (true);


            } while (ie < nPolyPkt);

            // Reached once restarts have pushed ie past the end; ie = nPolyPkt marks that no label
            // was found.
            ie = nPolyPkt;
            return false;
        }
        /// <summary>
        /// Joins the segment list base.ContourLines for one height into polylines and draws them
        /// with the given style, returning true on every path. A positive StepSpline resamples each
        /// polyline with CubicSpline, zero with DoSpline uses the VectorDraw spline flag, and a
        /// negative value with DoSpline uses VdPolylineOpt. With WithText, each polyline is broken
        /// into pieces, and a height label is placed in every gap.
        /// </summary>
        private bool DrawContourLinesAs(double dZaktuell, aldenor.DGM.CL_aldenorDGM_ContourStyle clContourStyle)
        {
            bool bSpline = false;
            string csTxt = "";
            double dTxtLaenge = 0.0;        // inkl. Nullen dahinter.
											
            // Add_Z decides whether lines and labels are drawn at the contour height or at zero.
            double dDrawHeight = clContourStyle.Add_Z ? dZaktuell : 0.0;
            Point3D[] PolyPts = null;

            // damit es nicht doch schief geht
            if(base.ContourLines.Count < 1)
                return true;

            if(clContourStyle.DoSpline == true && clContourStyle.StepSpline < 0.0)
                bSpline = true;
            else
                bSpline = false;

            if(clContourStyle.WithText == true)
            {
                // The label is the height with CountDezimal decimals; for example, 123.456 with 2
                // gives "123.46". Its length is estimated as TextHeight × (characters + 1), so at
                // height 2.5 that is 2.5 × 7 = 17.5.
                csTxt = dZaktuell.ToString("F0" + clContourStyle.CountDezimal.ToString());

                dTxtLaenge = clContourStyle.TextHeight * (csTxt.Length + 1);

                // Raises the label spacing to at least twice the text length. The value is written
                // back into the style object, so later heights that use this style keep the raised
                // spacing.
                if(dTxtLaenge * 2.0 >= clContourStyle.DistanceText)
                    clContourStyle.DistanceText = dTxtLaenge * 2.0;
            }

            //Iso-Linie zeichnen
            int i, j, nPts;             // Hilfsgröße für Punktelängen

            // A single segment without labels is drawn from its two end points directly, skipping
            // the chaining below.
            if(base.ContourLines.Count == 1 && clContourStyle.WithText == false)    // Normalfall
            {
                aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, base.ContourLines[0].Pkt0, base.ContourLines[0].Pkt1, dDrawHeight
                                                      , clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));

                return true;
            }

            i = 0; j = 0;
            // Each pass collects one run of connected segments starting at j, builds a point array
            // from it and draws it.
            do
            {
                // eine von den Iso-Linien herausgreifen, die nur ein Liniensegement hat
                int iPtIndex = j;
                j++;
                // alle Punkte zusammensammeln -- scheinbar zusammengefügt wurden die Ergebnisse in Pkt1 (Testen, ob weitere, unvollständig)
                // Ineffizient, weil Doppelpunrkte drin sind (zumindest bei der ursprünglichen Liste)
                if(j < base.ContourLines.Count)
                {
                    // Extends the run while a segment starts where the previous one ended, as
                    // tested by IDENT_2D in plan. Example: segments p→q, q→r, s→t form the run p,
                    // q, r (nPts = 3), and the next pass starts at s→t.
                    while(base.ContourLines[j].Pkt0.IDENT_2D(base.ContourLines[j - 1].Pkt1) == true)
                    {
                        j++;
                        if(j == base.ContourLines.Count)
                            break;
                    }
                }
                // es sind j-i+1 Punkte, nämlich ab Startpunkt i bis vor Startpunkt j
                nPts = j - iPtIndex + 1;

                // Festlegen der Speicherkapazität
                PolyPts = new Point3D[nPts];

                if(PolyPts == null)
                {
                    this.m_clVdDocument.Prompt(string.Format(aldenor.DGM_VD.Properties.dorvoVioRes.IDS_DGM_32223, dZaktuell));
                    this.m_clVdDocument.Prompt(null);
                    return true;
                }

                // alle Punkte in PolyPts init.
                PolyPts[0] = new Point3D(base.ContourLines[iPtIndex].Pkt0);
                // jetzt rest rein
                for(int k = iPtIndex; k < j; k++)
                    PolyPts[k - iPtIndex + 1] = new Point3D(base.ContourLines[k].Pkt1);

                // Spline resampling replaces the points only when CubicSpline succeeds; otherwise
                // the original points are drawn.
                if(clContourStyle.DoSpline && clContourStyle.StepSpline > 0.0)
                {
                    aldenor.GEO.CL_aldenorGeo_Spline clSpline = new CL_aldenorGeo_Spline();
                    Point3D[] SplinePts = null;
                    int nSplineNum = 0;
                    if(clSpline.CubicSpline(PolyPts, nPts, ref SplinePts, ref nSplineNum, false, clContourStyle.StepSpline) == true)
                    {
                        PolyPts = null;
                        PolyPts = SplinePts;
                        nPts = nSplineNum;
                        SplinePts = null;
                        nSplineNum = 0;
                    }
                }

                // die einzelnen Kanten zeichnen
                if(clContourStyle.WithText == false)
                {
                    if(clContourStyle.DoSpline && clContourStyle.StepSpline == 0.0)
                    {
                        aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, nPts, dDrawHeight
                                                              , VdConstSplineFlag.VdPolylineSpline,
                                                                clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                    }
                    else
                    {
                        VdConstSplineFlag eSplineFlag = (bSpline == true)
                                          ? VdConstSplineFlag.VdPolylineOpt
                                          : VdConstSplineFlag.VdPolylineNormal;

                        aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, nPts, dDrawHeight
                                                              , eSplineFlag,
                                                                clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                    }
                }
                else
                {
                    // PolyPts holds copies of the segment points, so the overwrites below leave
                    // base.ContourLines unchanged. PktIsoAnfang and PktAlt receive each label's
                    // start and end from BeschriftungMoeglich, and PktIsoTxt first saves a vertex
                    // and then holds the text position.
                    Point3D PktIsoAnfang = new Point3D();
                    Point3D PktAlt = new Point3D();
                    Point3D PktIsoTxt = new Point3D();

                    int iAkt = 0;       //= ia
                    int iNew = 0;       // = ie
                    int iNext = 0;      // = it
                    bool bIstNeu = true;
                    double dAngle = 0;          // Winkel bei weiterer Überprüfung der Textplatzierung
                    do
                    {
                        // Passt der Text rein?
                        // iAkt = Index auf aktuellen Punkt
                        // iNew = 2. Punkt in Linie, die den Text schneidet
                        // iNext = 2. Punkt in der nächsten Linie, die den Text schneidet (die nicht nicht geschnitten wird+0.75*Textlänge))
                        if(BeschriftungMoeglich(PolyPts, nPts, iAkt, ref iNew, ref iNext, bIstNeu, PktIsoAnfang, PktAlt, dTxtLaenge, clContourStyle.DistanceText) == true)
                        {
                            // Only the first label uses the shortened lead-in; every later label
                            // is searched at the full DistanceText spacing.
                            bIstNeu = false;
                            // Vertex iNew+1 is temporarily replaced by the label start, so the
                            // piece drawn from iAkt, which has iNew − iAkt + 2 points, ends
                            // exactly where the label begins. The vertex is put back right after
                            // drawing.
                            PktIsoTxt.Set(PolyPts[iNew + 1]);        // Endpunkt der kurzen Linie retten

                            // Endpunkt der kurzen Linie verschieben auf das Ende der Iso, also 2. Ende Textlaenge
                            PolyPts[iNew + 1].Set(PktIsoAnfang);

                            // bis Ende kurze Linie zeichnen
                            if(clContourStyle.DoSpline && clContourStyle.StepSpline == 0.0)
                            {
                                aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, iAkt, (iNew - iAkt + 2), dDrawHeight
                                                                      , VdConstSplineFlag.VdPolylineSpline,
                                                                        clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                            }
                            else
                            {
                                VdConstSplineFlag eSplineFlag = (bSpline == true)
                                                  ? VdConstSplineFlag.VdPolylineOpt
                                                  : VdConstSplineFlag.VdPolylineNormal;

                                aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, iAkt, (iNew - iAkt + 2), dDrawHeight
                                                                      , eSplineFlag,
                                                                        clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                            }

                            // Endpunkt der kurzen Linie zurücksetzen
                            PolyPts[iNew + 1].Set(PktIsoTxt);

                            // Text einsetzen: Winkel berechnen (im rechten Winkel zur kurzen Kante)
                            dAngle = Math.Atan2(PktAlt.Y - PktIsoAnfang.Y, PktAlt.X - PktIsoAnfang.X);

                            // Textloge berechnen:
                            PktIsoTxt.X = (PktAlt.X + PktIsoAnfang.X) * 0.5;
                            // The text is centred on the midpoint of the chord from label start to
                            // label end, and it is rotated to that chord's direction.
                            PktIsoTxt.Y = (PktAlt.Y + PktIsoAnfang.Y) * 0.5;
                            PktIsoTxt.Z = PolyPts[iAkt].Z;

                            // The label sits at the same height as the drawn polyline.
                            PktIsoTxt.Z = dDrawHeight;

                            // Text muss UNBEDINGT normal herum liegen
                            if(aldenor.DGM.CL_aldenorDGM_App.Defaults.DrawIsoTextNorm == false)
                            {
                                // Textausrichtung NICHT normal:
                                while(dAngle < 0.0) dAngle += 2.0 * Math.PI;
                                // When DrawIsoTextNorm is false, the angle is brought into [0, 2π)
                                // and turned by π whenever it points leftwards. Example: 135°
                                // becomes 315°, so the text is not upside down.
                                if(dAngle > CLgtcTG.C_PI_HALF && dAngle <= CLgtcTG.C_3PI_HALF) dAngle += Math.PI;
                                while(dAngle >= 2.0 * Math.PI) dAngle -= 2.0 * Math.PI;
                            }

                            aldenor.VDRAW.CL_aldenorVDRAW.CreateText(this.m_clVdDocument, PktIsoTxt, csTxt, VdConstVerJust.VdTextBaseMid, VdConstHorJust.VdTextCenter
                                                            , clContourStyle.TextHeight, dAngle, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISOTXT));

                            // The next piece starts at vertex iNext−1, moved onto the label end,
                            // so the line resumes where the text stops. The original vertices
                            // under the label are skipped, which leaves a gap.
                            iAkt = iNext - 1;
                            PolyPts[iAkt].Set(PktAlt);
                            iNew = iAkt;                // Hilfsvariable auf Punkt PktAlt sichern weil nächste Kante immer auch der Endpunkt ist
                        }
                        else
                        {
                            // Linie nicht lesbar, deswegen bis unten zeichnen
                            if(clContourStyle.DoSpline && clContourStyle.StepSpline == 0.0)
                            {
                                // When no label fits, BeschriftungMoeglich has set iNew to nPts.
                                // This draws the remaining nPts − iAkt points to the last vertex
                                // and ends the loop.
                                aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, iAkt, (iNew - iAkt), dDrawHeight
                                                                      , VdConstSplineFlag.VdPolylineSpline,
                                                                        clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                            }
                            else
                            {
                                VdConstSplineFlag eSplineFlag = (bSpline == true)
                                                  ? VdConstSplineFlag.VdPolylineOpt
                                                  : VdConstSplineFlag.VdPolylineNormal;

                                aldenor.VDRAW.CL_aldenorVDRAW.CreatePolyline2D(this.m_clVdDocument, PolyPts, iAkt, (iNew - iAkt), dDrawHeight
                                                                      , eSplineFlag,
                                                                        clContourStyle.LineWidth, clContourStyle.FullLayer, clContourStyle.Color.ColorIndex, this.XData_Standard(DGM_XDKZ_ISO));
                            }
                            // bei keiner Verbesserung hier beenden.
                        }
                    } while(iNew < nPts);
                }

                PolyPts = null;
                nPts = 0;


                i = j;   // nächste Linie nehmen

            } while(j < base.ContourLines.Count);
            return true;   // do_while
        }
        /// <summary>
        /// Stellt die Isolinien mit dem aktuellen Wert gemäß dem zugehörigen Konturstil dar
        /// </summary>
        /// <returns>true, wenn durchgeführt, sonst false</returns>
        internal bool DrawContourLines(double dZaktuell, aldenor.DGM.CL_aldenorDGM_Contours clContourStyles)
        {
            // No style list, no segments, or no style for this height means nothing is drawn, and
            // true is still returned. GetStyle picks the style that applies to dZaktuell.
            if(clContourStyles == null)
                return true;

            // damit es nicht doch schief geht
            if(base.ContourLines.Count < 1)
                return true;

            aldenor.DGM.CL_aldenorDGM_ContourStyle clContourStyle = clContourStyles.GetStyle(dZaktuell);
            if(clContourStyle == null)
                return true;

            return this.DrawContourLinesAs(dZaktuell, clContourStyle);
        }
        /// <summary>
        /// Steps the height from MinContour by Step up to MaxContour inclusive; for example, 100 to
        /// 102 in steps of 0.5 gives five heights. For each height, IsolinienBerechnen refills
        /// ContourLines, and only non-empty results are drawn. Each style's FullLayer must already
        /// be set, which Dlg_DelIsoLayer does through Prepare_ContourLayerName.
        /// </summary>
        public void CreateContourLines()
        {
            double dZ = base.Application.Contours.MinContour;
            while(dZ <= base.Application.Contours.MaxContour)
            {
                IsolinienBerechnen(dZ);

                if(ContourLines.Count == 0) { }
                else
                {
                    if(DrawContourLines(dZ, base.Application.Contours) == false)
                        return;
                }

                dZ += base.Application.Contours.Step;
            }
        }
        #endregion






        #region Ischolinienlayer löschen
        /// <summary>
        /// Sets each style's FullLayer to a base layer name, built from resource IDS_LAY_31207 and
        /// BaseName, combined with the style's LayerExtension. Both drawing and deleting rely on
        /// FullLayer being set this way.
        /// </summary>
        internal void Prepare_ContourLayerName()
        {
            string csLayerBase = aldenor.VDRAW.CL_aldenorVDRAW.CreateLayerName(aldenor.DGM_VD.Properties.dorvoVioRes.IDS_LAY_31207, base.BaseName);
            for(int i = 0; i < base.Application.Contours.Count; i++)
                base.Application.Contours[i].FullLayer = aldenor.VDRAW.CL_aldenorVDRAW.CreateLayerName(csLayerBase, base.Application.Contours[i].LayerExtension);
        }
        /// <summary>
        /// Marks each contour style whose layer already exists in the document through DelLayer. It
        /// returns None if there are no styles, No if none of the layers exist, and Yes otherwise.
        /// </summary>
        internal System.Windows.Forms.DialogResult Prepare_DelIsoLayer()
        {
            if(base.Application.Contours.Count == 0)
                return System.Windows.Forms.DialogResult.None;

            bool bWarLayer = false;
            this.Prepare_ContourLayerName();
            for(int i = 0; i < base.Application.Contours.Count; i++)
            {
                base.Application.Contours[i].DelLayer = aldenor.VDRAW.CL_aldenorVDRAW.LayerExist(base.Application.Contours[i].FullLayer, this.m_clVdDocument);
                if(base.Application.Contours[i].DelLayer) bWarLayer = true;
            }

            if(!bWarLayer)
                return System.Windows.Forms.DialogResult.No;

            return System.Windows.Forms.DialogResult.Yes;
        }
        /// <summary>
        /// Processes only styles flagged by Prepare_DelIsoLayer. After a layer is handled, the flag
        /// is cleared on every style that shares that layer, so a shared layer is processed once.
        /// With eDelete, both polylines and labels are removed; with eDeleteLayer, one call already
        /// clears the whole layer. eDelIso reaches only styles that GetStyle returns for the
        /// stepped heights, and eDelNothing just clears all flags.
        /// </summary>
        internal void DelIsoLayer(aldenor.DGM.eDgmDelLayer eWhichLayer, aldenor.DGM.eDgmDelLayerItems eWhatToDelete)
        {
            double dZ;
            aldenor.DGM.CL_aldenorDGM_ContourStyle clContourStyle = null;

            switch(eWhichLayer)
            {
                case aldenor.DGM.eDgmDelLayer.eDelAll:
                    for(int i = 0; i < base.Application.Contours.Count; i++)
                    {
                        if(!base.Application.Contours[i].DelLayer) continue;
                        this.DropOnLayer(base.Application.Contours[i].FullLayer, DGM_XDKZ_ISO, eWhatToDelete);
                        if(eWhatToDelete == aldenor.DGM.eDgmDelLayerItems.eDelete)
                            this.DropOnLayer(base.Application.Contours[i].FullLayer, DGM_XDKZ_ISOTXT, eWhatToDelete);
                        base.Application.Contours[i].DelLayer = false;

                        for(int j = i + 1; j < base.Application.Contours.Count; j++)
                        {
                            if(base.Application.Contours[j].FullLayer.Equals(base.Application.Contours[i].FullLayer))
                                base.Application.Contours[j].DelLayer = false;
                        }
                    }
                    break;

                case aldenor.DGM.eDgmDelLayer.eDelIso:
                    dZ = base.Application.Contours.MinContour;
                    while(dZ <= base.Application.Contours.MaxContour)
                    {
                        clContourStyle = base.Application.Contours.GetStyle(dZ);
                        if(clContourStyle != null && clContourStyle.DelLayer)
                        {
                            this.DropOnLayer(clContourStyle.FullLayer, DGM_XDKZ_ISO, eWhatToDelete);
                            if(eWhatToDelete == aldenor.DGM.eDgmDelLayerItems.eDelete)
                                this.DropOnLayer(clContourStyle.FullLayer, DGM_XDKZ_ISOTXT, eWhatToDelete);
                            clContourStyle.DelLayer = false;

                            for(int i = 0; i < base.Application.Contours.Count; i++)
                            {
                                if(base.Application.Contours[i].FullLayer.Equals(clContourStyle.FullLayer))
                                    base.Application.Contours[i].DelLayer = false;
                            }
                        }


                        dZ += base.Application.Contours.Step;
                    }
                    break;

                case eDgmDelLayer.eDelNothing:
                    for(int i = 0; i < base.Application.Contours.Count; i++)
                        base.Application.Contours[i].DelLayer = false;
                    break;
            }
        }
        /// <summary>
        /// With no styles it returns Cancel, and with no existing layers it returns OK without
        /// showing a dialog. Otherwise it asks the user how to handle the existing layers, performs
        /// that choice and returns OK, or returns Cancel if the dialog is dismissed.
        /// </summary>
        public System.Windows.Forms.DialogResult Dlg_DelIsoLayer()
        {
            System.Windows.Forms.DialogResult eMsgErg = this.Prepare_DelIsoLayer();
            if(eMsgErg == System.Windows.Forms.DialogResult.None) return System.Windows.Forms.DialogResult.Cancel;
            if(eMsgErg == System.Windows.Forms.DialogResult.No) return System.Windows.Forms.DialogResult.OK;

            using Frm_aldenorDGM_DelLayerIso frmDelLayerIso = new Frm_aldenorDGM_DelLayerIso();
            if(frmDelLayerIso.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return System.Windows.Forms.DialogResult.Cancel;
            this.DelIsoLayer(frmDelLayerIso.DelLayer, frmDelLayerIso.DelLayerItems);
            return System.Windows.Forms.DialogResult.OK;
        }
        #endregion




        /// <summary>
        /// Repeats dialog, layer cleanup, drawing and a Yes/No question until the user answers No,
        /// closes the contour dialog without OK, or the cleanup returns Cancel, for example when
        /// there are no contour styles. The same form instance, preset with the points' Z range, is
        /// shown on each pass, and the method returns true on every path.
        /// </summary>
        public bool Action_CreateContourLines(string csLayer)
        {
            using Frm_aldenorDGM_Isolinien frmIso = new Frm_aldenorDGM_Isolinien(this.m_clVdDocument, base.Application
                                                                 , E_aldenorDGM_DlgColor.ShowBoth, base.Punkte.m_dZ_min, base.Punkte.m_dZ_max);
            System.Windows.Forms.DialogResult eDr = System.Windows.Forms.DialogResult.OK;

            do
            {
                if(frmIso.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    break;
                }

                eDr = this.Dlg_DelIsoLayer();

                if(eDr == System.Windows.Forms.DialogResult.Cancel)
                {
                    break;
                }

                this.CreateContourLines();

                eDr = System.Windows.Forms.MessageBox.Show(aldenor.DGM_VD.Properties.dorvoVioRes.IDS_DGM_32460, aldenor.DGM_VD.Properties.dorvoVioRes.IDS_DGM_30102
                                                         , System.Windows.Forms.MessageBoxButtons.YesNo);
            } while(eDr == System.Windows.Forms.DialogResult.Yes);

            return true;
        }


        #region Raster im Zeichnungsfenster darstellen

        #region  Rasternetz
        /// <summary>
        /// Builds one polyface with a vertex for each of the CountYH × CountXR grid points and a
        /// four-sided face for each cell. Points not marked Beruecksichtigen get Z = dNullValue,
        /// and every Z is multiplied by dScaleZ. The mesh is refused with an error when
        /// (CountYH+1)·(CountXR+1) reaches 32767; for example, 200 × 200 gives 40401 and is
        /// refused, while 150 × 150 gives 22801 and is accepted.
        /// </summary>
        public void DrawGridNet(string csLayer, double dNullValue, double dScaleZ)
        {
            int ip1, ip2, ip3, ip4;
            Point3D Koordinate = new Point3D();

            int i;
            int nIndex = -1;
            int nColorIndex = 255;

            int iZaehlerInner = 0;
            int iAnzahlInner = 0;
            double dProzent = 0.0;

            if((this.CountYH+1)*(this.CountXR+1) >= 32767)
            {
                CL_aldenorVDRAW.MsgErrCommand(this.m_clVdDocument, aldenor.DGM_VD.Properties.dorvoVioRes.IDS_DGM_32297, null);     
                return;
            }

            // Layer einrichten	
            CL_aldenorVDRAW.AddNewLayer(csLayer, this.m_clVdDocument);

            // Fortschrittsbalken anzeigen
            this.m_clVdDocument.MeterProgress.start("", 100);
            this.m_clVdDocument.MeterProgress.SetProgressBarPercent(dProzent); 

            // Anlegen des Polyface
            vdPolyface clPoly = new vdPolyface();
            // The polyface is given the document's defaults before it gets vertices and faces; it
            // enters the model only at the end.
            clPoly.SetUnRegisterDocument(this.m_clVdDocument);
            clPoly.setDocumentDefaults();

            // Überträgt die Koordinaten mit gegebenenfalls 
            for(i = 0; i < this.CountYH; i++) 
            {
                for(int j = 0; j < this.CountXR; j++)
                {
                    // Vertices are added row by row, so grid point (j, i) becomes vertex number
                    // i·CountXR + j, counting from zero. The face indices below count from one.
                    nIndex = GetIndex(j, i);
                    Koordinate.Set(base.Punkte[nIndex].Koordinaten);

                    if(base.Punkte[nIndex].Beruecksichtigen == false)
                        Koordinate.Z = dNullValue;

                    Koordinate.Z *= dScaleZ;

                    clPoly.VertexList.Add(new gPoint(Koordinate.X, Koordinate.Y, Koordinate.Z));
                }

                // mach mal Stand
                dProzent = (i * 100.0 / this.CountYH / 2.0);
                // Adding vertices fills the first half of the progress bar. DoEvents lets the
                // window keep painting during long loops.
                this.m_clVdDocument.MeterProgress.SetProgressBarPercent(dProzent);
                System.Windows.Forms.Application.DoEvents();
            }

            // Netz machen (mit Farben und unsichtbar schalten)
            iZaehlerInner = -1;
            iAnzahlInner = (this.CountYH)*(this.CountXR);
            for (i=0; i<this.CountYH-1; i++)
		    {
			    for (int j=0; j<this.CountXR-1; j++)
                {
                    // Corners of cell (i, j) in order around the cell. Example with CountXR 4 and
                    // cell i=1, j=2: ip1 7, ip2 8, ip3 12, ip4 11.
                    ip1 = i * (this.CountXR) + j + 1;
				    ip2 = i * (this.CountXR) + j + 1 + 1;
				    ip3 = (i + 1) * (this.CountXR) + j + 1 + 1;
				    ip4 = (i + 1) * (this.CountXR) + j + 1;

                    // With colour display on, each face gets the colour scale index of the mean of
                    // its four unscaled corner heights, using dNullValue for points that are not
                    // marked Beruecksichtigen. Otherwise every face keeps colour index 255.
                    if(base.Application.m_bShowMitFarbe)
                    {
                        double dValueZ = 0.0;
                        double dValue = 0.0;

                        nIndex = GetIndex(j+0, i+0);
                        dValue = base.Punkte[nIndex].Koordinaten.Z;
                        if(base.Punkte[nIndex].Beruecksichtigen == false) dValue = dNullValue;
                        dValueZ += dValue;

                        nIndex = GetIndex(j+1, i+0);
                        dValue = base.Punkte[nIndex].Koordinaten.Z;
                        if(base.Punkte[nIndex].Beruecksichtigen == false) dValue = dNullValue;
                        dValueZ += dValue;

                        nIndex = GetIndex(j+0, i+1);
                        dValue = base.Punkte[nIndex].Koordinaten.Z;
                        if(base.Punkte[nIndex].Beruecksichtigen == false) dValue = dNullValue;
                        dValueZ += dValue;

                        nIndex = GetIndex(j+1, i+1);
                        dValue = base.Punkte[nIndex].Koordinaten.Z;
                        if(base.Punkte[nIndex].Beruecksichtigen == false) dValue = dNullValue;
                        dValueZ += dValue;

                        dValueZ *= 0.25;

                        nColorIndex = base.Application.ColorScales.GetColorIndex(dValueZ);
                    }

                    iZaehlerInner++;
                    clPoly.AddFaceItem(ip1, ip2, ip3, ip4, nColorIndex);
                }

                // Adding faces moves the bar from 50% upwards, updated once per row.
                dProzent = ((iAnzahlInner + iZaehlerInner) * 100.0 / iAnzahlInner / 2.0);
				this.m_clVdDocument.MeterProgress.SetProgressBarPercent(dProzent);
            }
            // Uses the layer created by AddNewLayer above.
            clPoly.Layer = this.m_clVdDocument.Layers.FindName(csLayer);
            this.m_clVdDocument.Model.Entities.AddItem(clPoly);
            this.m_clVdDocument.MeterProgress.stop();

            this.m_clVdDocument.Redraw(true);
        }
        #endregion

        #endregion
    }
}
