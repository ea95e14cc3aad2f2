/*
 * Tests the terrain grid on a 10 × 10 raster of points. It covers contour computation on a slope,
 * a slope with a hole and a hill, drawing contours with height texts, the dialog that clears old
 * contour layers, the coloured grid net, and the contour settings form. Raster builds the grid and
 * Stil builds a contour style. Auf and Kennung read figures back by layer and by the int at XData
 * index 3: 9020 marks contour lines, 9021 height texts and 0 foreign figures. Dialogs are driven
 * by a WinForms timer or by the form's Shown event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

using aldenor.GEO;
using aldenor.DGM;
using aldenor.VDRAW;
using aldenor.DGM_VD;

namespace PALManager.Tests
{
    public class DgmTests
    {
        // 10 x 10 Punkte im Abstand d, Höhe = f(Spalte, Zeile)
        private static CL_aldenorDGM_IsoGrid_VDRAW Raster(CL_aldenorDGM_App clApp, vdDocument clDoc, double d, Func<int, int, double> f, bool[] bGueltig = null)
        {
            // Points are stored row by row: index r·10 + c holds (c·d, r·d, f(c, r)). bGueltig
            // uses the same index, so entry 54 is column 4, row 5.
            Point3D[] Pkte = new Point3D[100];
            for(int r = 0; r < 10; r++)
                for(int c = 0; c < 10; c++)
                    Pkte[r * 10 + c] = new Point3D(c * d, r * d, f(c, r));
            CL_aldenorDGM_IsoGrid_VDRAW clGrid = new CL_aldenorDGM_IsoGrid_VDRAW(clApp, clDoc);
            // The base name shows up in the layer names checked below, for example DGM_ISO_T_A
            // with extension A.
            clGrid.BaseName = "T";
            clGrid.RasterSetzen(10, 10, Pkte, bGueltig);
            return clGrid;
        }

        private static CL_aldenorDGM_ContourStyle Stil(double dInterval, string csExt, bool bText)
        {
            CL_aldenorDGM_ContourStyle s = new CL_aldenorDGM_ContourStyle();
            s.Interval = dInterval; s.LayerExtension = csExt; s.WithText = bText; s.TextHeight = 1.0; s.DistanceText = 20.0;
            return s;
        }

        private static List<vdFigure> Auf(vdDocument clDoc, string csLayer)
        {
            return clDoc.Model.Entities.Cast<vdFigure>().Where(f => !f.Deleted && f.Layer != null && f.Layer.Name == csLayer).ToList();
        }

        private static int Kennung(vdFigure f)
        {
            CL_aldenorXData x = CL_aldenorXData.FromFigure(f);
            // Gives the int at index 3 only when the XData has exactly five entries and that entry
            // is an int; any other figure reads as 0, which counts as foreign.
            return x != null && x.Count == 5 && x[3] is int ? (int)x[3] : 0;
        }

        [Fact]
        public void IsolinienBerechnen_SchiefeEbene_EineKetteBeiX45()
        {
            // z equals the column and the spacing is 1, so this is a plane rising in x. Level 4.5
            // crosses each of the 9 cell rows between columns 4 and 5, giving 9 unit segments at x
            // = 4.5 that chain end to start over 9 in y.
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(new CL_aldenorDGM_App(), new vdDocument(), 1.0, (c, r) => c);
            g.IsolinienBerechnen(4.5);

            Assert.Equal(9, g.ContourLines.Count);
            for(int i = 0; i < 9; i++)
            {
                CL_aldenorDGM_IsoSegment s = g.ContourLines[i];
                Assert.Equal(4.5, s.Pkt0.X, 9); Assert.Equal(4.5, s.Pkt1.X, 9); Assert.Equal(4.5, s.Pkt0.Z, 9);
                Assert.Equal(1.0, Math.Abs(s.Pkt1.Y - s.Pkt0.Y), 9);
                if(i > 0) Assert.True(s.Pkt0.IDENT_2D(g.ContourLines[i - 1].Pkt1));
            }
            Assert.Equal(9.0, Math.Abs(g.ContourLines[8].Pkt1.Y - g.ContourLines[0].Pkt0.Y), 9);

            // The highest point is 9, so level 20 yields no segments, and the earlier 9 must be
            // cleared rather than kept.
            g.IsolinienBerechnen(20.0);
            Assert.Empty(g.ContourLines);
        }

        [Fact]
        public void IsolinienBerechnen_UngueltigerPunkt_LaesstSeineZellenFrei()
        {
            bool[] bGueltig = Enumerable.Repeat(true, 100).ToArray();
            // Column 4, row 5 is invalid, which removes the two cells it touches (cell rows 4 and
            // 5). That leaves 4 segments below y = 4 and 3 above y = 6: 7 in all.
            bGueltig[5 * 10 + 4] = false;
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(new CL_aldenorDGM_App(), new vdDocument(), 1.0, (c, r) => c, bGueltig);
            g.IsolinienBerechnen(4.5);

            Assert.Equal(7, g.ContourLines.Count);
            Assert.DoesNotContain(g.ContourLines, s => Math.Min(s.Pkt0.Y, s.Pkt1.Y) >= 4.0 && Math.Max(s.Pkt0.Y, s.Pkt1.Y) <= 6.0);
            // Counts the breaks where a segment does not start at its predecessor's end; the
            // single gap splits the contour into two chains.
            int nKetten = 1 + Enumerable.Range(1, 6).Count(i => !g.ContourLines[i].Pkt0.IDENT_2D(g.ContourLines[i - 1].Pkt1));
            Assert.Equal(2, nKetten);
        }

        [Fact]
        public void IsolinienBerechnen_Huegel_GeschlosseneKette()
        {
            // A hill peaking at (4.5, 4.5). Level 8 needs r²/5 = 2, so r = √10 ≈ 3.16. The chain
            // must close, and each segment start lies between 2.5 and 3.5 from the centre.
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(new CL_aldenorDGM_App(), new vdDocument(), 1.0, (c, r) => 10 - ((c - 4.5) * (c - 4.5) + (r - 4.5) * (r - 4.5)) / 5);
            g.IsolinienBerechnen(8.0);

            Assert.True(g.ContourLines.Count >= 8);
            Assert.True(g.ContourLines[g.ContourLines.Count - 1].Pkt1.IDENT_2D(g.ContourLines[0].Pkt0));
            foreach(CL_aldenorDGM_IsoSegment s in g.ContourLines)
            {
                double dR = Math.Sqrt((s.Pkt0.X - 4.5) * (s.Pkt0.X - 4.5) + (s.Pkt0.Y - 4.5) * (s.Pkt0.Y - 4.5));
                Assert.InRange(dR, 2.5, 3.5);
            }
        }

        [Fact]
        public void CreateContourLines_SetztHoehentexteInLueckenDerLinien()
        {
            CL_aldenorDGM_App clApp = new CL_aldenorDGM_App();
            // Levels 1 to 8 in steps of 1 on one style, extension A, with texts. With spacing 10
            // and z = column, level k runs vertically at x = 10·k.
            clApp.Contours.MinContour = 1.0; clApp.Contours.MaxContour = 8.0; clApp.Contours.Step = 1.0;
            clApp.Contours.Add(Stil(0.0, "A", true));
            clApp.Contours[0].DistanceText = 1.0;
            vdDocument clDoc = new vdDocument();
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(clApp, clDoc, 10.0, (c, r) => c);

            // With no contours drawn yet, the cleanup dialog is expected to return OK.
            Assert.Equal(DialogResult.OK, g.Dlg_DelIsoLayer());
            g.CreateContourLines();

            // Textlänge 1 * (1 + 1) -> Abstand auf das Doppelte angehoben
            Assert.Equal(4.0, clApp.Contours[0].DistanceText, 9);
            List<vdFigure> Alle = Auf(clDoc, "DGM_ISO_T_A");
            List<vdText> Texte = Alle.OfType<vdText>().ToList();
            List<vdPolyline> Linien = Alle.OfType<vdPolyline>().ToList();
            // Each level from 1 to 8 gets at least one text; repeats along a line are folded by
            // Distinct.
            Assert.Equal(Enumerable.Range(1, 8).Select(z => z.ToString()), Texte.Select(t => t.TextString).Distinct().OrderBy(s => int.Parse(s)));
            Assert.All(Texte, t => Assert.Equal(9021, Kennung(t)));
            Assert.All(Linien, l => Assert.Equal(9020, Kennung(l)));
            foreach(vdText t in Texte)
            {
                // Each text sits on its level's line at x = 10·level and is turned by π/2 to
                // follow the vertical contour.
                Assert.Equal(10.0 * int.Parse(t.TextString), t.InsertionPoint.x, 6);
                Assert.Equal(Math.PI / 2, t.Rotation, 6);
                // keine Linie läuft durch den Text
                foreach(vdPolyline l in Linien)
                    for(int i = 1; i < l.VertexList.Count; i++)
                    {
                        gPoint a = l.VertexList[i - 1], b = l.VertexList[i];
                        // A segment on the text's x that spans across the text's y would run
                        // through it, so the lines must be broken at each text.
                        bool bDurch = Math.Abs(a.x - t.InsertionPoint.x) < 1e-6 && Math.Abs(b.x - t.InsertionPoint.x) < 1e-6
                                   && Math.Min(a.y, b.y) < t.InsertionPoint.y && Math.Max(a.y, b.y) > t.InsertionPoint.y;
                        Assert.False(bDurch);
                    }
            }
        }

        // Zeichnet die Isolinien 1..8 auf zwei Layer (H: 5, Z: übrige), dazu einen fremden Text auf jedem Layer,
        // und beantwortet dann den Dialog zum Bereinigen mit der gegebenen Wahl.
        [Theory]
        [InlineData("RB_DelAll", "RB_Delete", "BTN_OK", 0, 1, 0, 1)]
        [InlineData("RB_DelAll", "RB_DeleteLayer", "BTN_OK", 0, 0, 0, 0)]
        [InlineData("RB_DelIso", "RB_Delete", "BTN_OK", 0, 1, 7, 1)]
        [InlineData("RB_DelNothing", "RB_Delete", "BTN_OK", 1, 1, 7, 1)]
        [InlineData("RB_DelAll", "RB_DeleteLayer", "BTN_Abbrechen", 1, 1, 7, 1)]
        public void Dlg_DelIsoLayer_LoeschtAlteIsolinienNachWahl(string csLayer, string csItems, string csKnopf, int nIsoH, int nFremdH, int nIsoZ, int nFremdZ)
        {
            // Columns: layer radio, items radio, button, then the expected counts of contours on
            // H, foreign texts on H, contours on Z and foreign texts on Z. Deleting all with
            // Delete removes only contours; DeleteLayer empties both layers; DelIso clears only H,
            // which holds the new height 5; DelNothing and Abbrechen change nothing.
            CL_aldenorDGM_App clApp = new CL_aldenorDGM_App();
            clApp.Contours.MinContour = 1.0; clApp.Contours.MaxContour = 8.0; clApp.Contours.Step = 1.0;
            // Interval 5 puts level 5 on layer H; Z takes the other 7 levels from 1 to 8.
            clApp.Contours.Add(Stil(5.0, "H", false));
            clApp.Contours.Add(Stil(1.0, "Z", false));
            vdDocument clDoc = new vdDocument();
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(clApp, clDoc, 10.0, (c, r) => c);
            Assert.Equal(DialogResult.OK, g.Dlg_DelIsoLayer());
            g.CreateContourLines();
            foreach(string csL in new[] { "DGM_ISO_T_H", "DGM_ISO_T_Z" })
                CL_aldenorVDRAW.CreateText(clDoc, new Point3D(-5, -5, 0), "fremd", VdConstVerJust.VdTextBaseMid, VdConstHorJust.VdTextCenter, 1, 0, csL, 7, new CL_aldenorXData());

            // neu zeichnen nur für Höhe 5: "nur die der neuen Höhen" trifft dann nur Layer H
            clApp.Contours.MinContour = 5.0; clApp.Contours.MaxContour = 5.0;
            // A single-shot answer: the timer polls until the dialog is open, then stops itself,
            // sets the choices and clicks.
            Timer clTimer = new Timer();
            clTimer.Interval = 50;
            clTimer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.OfType<Frm_aldenorDGM_DelLayerIso>().FirstOrDefault();
                if(f == null) return;
                clTimer.Stop();
                ((RadioButton)f.Controls.Find(csLayer, true)[0]).Checked = true;
                ((RadioButton)f.Controls.Find(csItems, true)[0]).Checked = true;
                ((Button)f.Controls.Find(csKnopf, true)[0]).PerformClick();
            };
            clTimer.Start();
            // Blocks in the dialog while the timer fires inside its message loop.
            DialogResult eErg = g.Dlg_DelIsoLayer();
            clTimer.Dispose();

            Assert.Equal(csKnopf == "BTN_OK" ? DialogResult.OK : DialogResult.Cancel, eErg);
            Assert.Equal(nIsoH, Auf(clDoc, "DGM_ISO_T_H").Count(f => Kennung(f) == 9020));
            Assert.Equal(nFremdH, Auf(clDoc, "DGM_ISO_T_H").Count(f => Kennung(f) == 0));
            Assert.Equal(nIsoZ, Auf(clDoc, "DGM_ISO_T_Z").Count(f => Kennung(f) == 9020));
            Assert.Equal(nFremdZ, Auf(clDoc, "DGM_ISO_T_Z").Count(f => Kennung(f) == 0));
        }

        [Fact]
        public void Dlg_DelIsoLayer_OhneStile_Cancel()
        {
            // With no contour styles, the result is expected to be Cancel.
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(new CL_aldenorDGM_App(), new vdDocument(), 1.0, (c, r) => c);
            Assert.Equal(DialogResult.Cancel, g.Dlg_DelIsoLayer());
        }

        [Fact]
        public void DrawGridNet_LegtNetzMitFarbenAufDenLayer()
        {
            CL_aldenorDGM_App clApp = new CL_aldenorDGM_App();
            // Cell colours come from the mean height: from 0 upward colour 3, from 5 upward colour
            // 1.
            clApp.m_bShowMitFarbe = true;
            clApp.ColorScales.Add(new CL_aldenorDGM_ColorScale(0.0, 3));
            clApp.ColorScales.Add(new CL_aldenorDGM_ColorScale(5.0, 1));
            vdDocument clDoc = new vdDocument();
            CL_aldenorDGM_IsoGrid_VDRAW g = Raster(clApp, clDoc, 1.0, (c, r) => c);

            // Vertex 9 lies in column 9 with height 9 and is expected at z = 18, which matches the
            // factor 2.0 applied to heights.
            g.DrawGridNet("NETZ", 0.0, 2.0);

            vdPolyface p = Assert.IsType<vdPolyface>(Assert.Single(Auf(clDoc, "NETZ")));
            Assert.Equal(100, p.VertexList.Count);
            Assert.Equal(18.0, p.VertexList[9].z, 9);
            // 81 cells, each with five entries: four 1-based vertex numbers and a colour. Cell (4,
            // 0) uses the zero-based points 4, 5, 15 and 14, hence 5, 6, 16 and 15.
            Assert.Equal(81 * 5, p.FaceList.Count);
            // Zelle (Spalte 4, Zeile 0): Mittel 4.5 -> Farbe 3, Punkte 5, 6, 16, 15; Zelle (5, 0): Mittel 5.5 -> Farbe 1
            Assert.Equal(new[] { 5, 6, 16, 15, 3 }, p.FaceList.Skip(4 * 5).Take(5));
            Assert.Equal(1, p.FaceList[5 * 5 + 4]);
        }

        [Theory]
        [InlineData("BTN_OK")]
        [InlineData("BTN_Abbrechen")]
        public void Frm_Isolinien_SchreibtEinstellungenNurBeiOK(string csKnopf)
        {
            CL_aldenorDGM_App clApp = new CL_aldenorDGM_App();
            clApp.Contours.Add(Stil(5.0, "H", true));
            // Heights 1.3 and 11.7 are expected to be written back on OK as 1.0 and 12.0, widened
            // outward.
            Frm_aldenorDGM_Isolinien f = new Frm_aldenorDGM_Isolinien(new vdDocument(), clApp, E_aldenorDGM_DlgColor.ShowBoth, 1.3, 11.7);
            // Shown runs inside ShowDialog. The handler sets the step to 0.5, adds a second style
            // with BTN_Neu, then closes with the chosen button.
            f.Shown += (s, e) =>
            {
                ((NumericUpDown)f.Controls.Find("NUD_Step", true)[0]).Value = 0.5m;
                ((Button)f.Controls.Find("BTN_Neu", true)[0]).PerformClick();
                ((Button)f.Controls.Find(csKnopf, true)[0]).PerformClick();
            };
            f.ShowDialog();

            bool bOK = csKnopf == "BTN_OK";
            // On cancel the app keeps its defaults: 0 to 0, step 1 and the one original style.
            Assert.Equal(bOK ? 1.0 : 0.0, clApp.Contours.MinContour);
            Assert.Equal(bOK ? 12.0 : 0.0, clApp.Contours.MaxContour);
            Assert.Equal(bOK ? 0.5 : 1.0, clApp.Contours.Step);
            Assert.Equal(bOK ? 2 : 1, clApp.Contours.Count);
        }
    }
}
