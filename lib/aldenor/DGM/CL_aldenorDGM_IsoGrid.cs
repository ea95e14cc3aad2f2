using System;
using System.Collections.Generic;
using aldenor.GEO;

namespace aldenor.DGM
{
    /// <summary>Ein Rasterpunkt des Geländemodells.</summary>
    public class CL_aldenorDGM_GridPoint
    {
        private Point3D m_clKoordinaten;
        private bool m_bBeruecksichtigen;

        public CL_aldenorDGM_GridPoint(Point3D clKoordinaten, bool bBeruecksichtigen)
        {
            m_clKoordinaten = clKoordinaten;
            m_bBeruecksichtigen = bBeruecksichtigen;
        }

        public Point3D Koordinaten { get { return m_clKoordinaten; } }
        /// <summary>false: Punkt hat keine gültige Höhe und wird übergangen.</summary>
        public bool Beruecksichtigen { get { return m_bBeruecksichtigen; } set { m_bBeruecksichtigen = value; } }
    }

    /// <summary>Die Rasterpunkte, zeilenweise (Hochwert), je Zeile CountXR Punkte; mit Höhenbereich der gültigen Punkte.</summary>
    public class CL_aldenorDGM_Punkte : List<CL_aldenorDGM_GridPoint>
    {
        public double m_dZ_min;
        public double m_dZ_max;
    }

    /// <summary>Ein Stück Isolinie innerhalb einer Rasterzelle.</summary>
    public class CL_aldenorDGM_IsoSegment
    {
        public Point3D Pkt0;
        public Point3D Pkt1;
    }

    /// <summary>
    /// Rastermodell (DGM): CountXR Punkte je Zeile, CountYH Zeilen. Berechnet die Isolinien einer Höhe
    /// als Segmente, die je Linie hintereinander liegen (Pkt0 eines Segments = Pkt1 des vorigen).
    /// </summary>
    public class CL_aldenorDGM_IsoGrid
    {
        private CL_aldenorDGM_App m_clApp;
        private string m_csBaseName = String.Empty;
        private int m_nCountXR;
        private int m_nCountYH;
        private CL_aldenorDGM_Punkte m_clPunkte = new CL_aldenorDGM_Punkte();
        private List<CL_aldenorDGM_IsoSegment> m_clContourLines = new List<CL_aldenorDGM_IsoSegment>();

        public CL_aldenorDGM_IsoGrid()
            : this(new CL_aldenorDGM_App())
        {
        }
        public CL_aldenorDGM_IsoGrid(CL_aldenorDGM_App clApp)
        {
            m_clApp = clApp;
        }

        public CL_aldenorDGM_App Application { get { return m_clApp; } }
        /// <summary>Name des Geländemodells (Layernamen, XData).</summary>
        public string BaseName { get { return m_csBaseName; } set { m_csBaseName = value; } }
        public int CountXR { get { return m_nCountXR; } }
        public int CountYH { get { return m_nCountYH; } }
        public CL_aldenorDGM_Punkte Punkte { get { return m_clPunkte; } }
        /// <summary>Ergebnis des letzten IsolinienBerechnen.</summary>
        public List<CL_aldenorDGM_IsoSegment> ContourLines { get { return m_clContourLines; } }

        /// <summary>Index in Punkte: Zeile nRow (0..CountYH-1), Spalte nCol (0..CountXR-1).</summary>
        public int GetIndex(int nCol, int nRow)
        {
            return nRow * m_nCountXR + nCol;
        }

        /// <summary>
        /// Setzt das Raster: Pkte zeilenweise (Pkte[GetIndex(col,row)]), bBeruecksichtigen je Punkt oder null (alle gültig).
        /// </summary>
        public void RasterSetzen(int nCountXR, int nCountYH, Point3D[] Pkte, bool[] bBeruecksichtigen = null)
        {
            if(nCountXR < 0 || nCountYH < 0 || Pkte == null || Pkte.Length != nCountXR * nCountYH)
                throw new ArgumentException("Punktanzahl passt nicht zu CountXR * CountYH");

            m_nCountXR = nCountXR;
            m_nCountYH = nCountYH;
            m_clPunkte.Clear();
            m_clContourLines.Clear();
            m_clPunkte.m_dZ_min = double.MaxValue;
            m_clPunkte.m_dZ_max = double.MinValue;
            for(int i = 0; i < Pkte.Length; i++)
            {
                bool bGueltig = bBeruecksichtigen == null || bBeruecksichtigen[i];
                m_clPunkte.Add(new CL_aldenorDGM_GridPoint(new Point3D(Pkte[i]), bGueltig));
                if(!bGueltig) continue;
                m_clPunkte.m_dZ_min = Math.Min(m_clPunkte.m_dZ_min, Pkte[i].Z);
                m_clPunkte.m_dZ_max = Math.Max(m_clPunkte.m_dZ_max, Pkte[i].Z);
            }
            if(m_clPunkte.m_dZ_min > m_clPunkte.m_dZ_max)
                m_clPunkte.m_dZ_min = m_clPunkte.m_dZ_max = 0.0;
        }

        /// <summary>
        /// Isolinien der Höhe dZ in ContourLines (vorheriger Inhalt wird ersetzt). Zellen mit einem nicht
        /// berücksichtigten Eckpunkt bleiben frei. Eine Ecke gilt als "oben", wenn ihre Höhe größer als dZ ist.
        /// </summary>
        public void IsolinienBerechnen(double dZ)
        {
            m_clContourLines.Clear();

            // Kanten-Schlüssel: 2*Index des Anfangspunkts, +0 Kante nach rechts, +1 Kante nach oben
            Dictionary<int, Point3D> Schnitt = new Dictionary<int, Point3D>();
            Dictionary<int, List<int>> KanteSeg = new Dictionary<int, List<int>>();
            List<int[]> Seg = new List<int[]>();

            for(int r = 0; r < m_nCountYH - 1; r++)
            {
                for(int c = 0; c < m_nCountXR - 1; c++)
                {
                    // Ecken gegen den Uhrzeigersinn: unten links, unten rechts, oben rechts, oben links
                    int[] nEcke = { GetIndex(c, r), GetIndex(c + 1, r), GetIndex(c + 1, r + 1), GetIndex(c, r + 1) };
                    // Kanten: unten, rechts, oben, links
                    int[] nKante = { 2 * nEcke[0], 2 * nEcke[1] + 1, 2 * nEcke[3], 2 * nEcke[0] + 1 };
                    int nFall = 0;
                    bool bGueltig = true;
                    for(int k = 0; k < 4; k++)
                    {
                        if(!m_clPunkte[nEcke[k]].Beruecksichtigen) bGueltig = false;
                        if(m_clPunkte[nEcke[k]].Koordinaten.Z > dZ) nFall |= 1 << k;
                    }
                    if(!bGueltig || nFall == 0 || nFall == 15)
                        continue;

                    // geschnittene Kanten: Ecke k und k+1 liegen auf verschiedenen Seiten
                    List<int> Kanten = new List<int>();
                    for(int k = 0; k < 4; k++)
                    {
                        if(((nFall >> k) & 1) == ((nFall >> ((k + 1) % 4)) & 1)) continue;
                        Kanten.Add(k);
                        if(!Schnitt.ContainsKey(nKante[k]))
                            Schnitt[nKante[k]] = KantenSchnitt(m_clPunkte[nEcke[k]].Koordinaten, m_clPunkte[nEcke[(k + 1) % 4]].Koordinaten, dZ);
                    }

                    if(Kanten.Count == 2)
                        SegmentMerken(Seg, KanteSeg, nKante[Kanten[0]], nKante[Kanten[1]]);
                    else
                    {
                        // Sattel: der Mittelwert der Ecken entscheidet, welche Kanten zusammengehören
                        double dMitte = 0.0;
                        for(int k = 0; k < 4; k++) dMitte += m_clPunkte[nEcke[k]].Koordinaten.Z * 0.25;
                        bool bEcke0Oben = (nFall & 1) != 0;
                        if(bEcke0Oben == (dMitte > dZ))
                        {
                            SegmentMerken(Seg, KanteSeg, nKante[0], nKante[1]);
                            SegmentMerken(Seg, KanteSeg, nKante[2], nKante[3]);
                        }
                        else
                        {
                            SegmentMerken(Seg, KanteSeg, nKante[3], nKante[0]);
                            SegmentMerken(Seg, KanteSeg, nKante[1], nKante[2]);
                        }
                    }
                }
            }

            // Linien verketten: erst offene (Anfang an einer Kante mit nur einem Segment), dann geschlossene
            bool[] bBenutzt = new bool[Seg.Count];
            for(int nDurchgang = 0; nDurchgang < 2; nDurchgang++)
            {
                for(int s = 0; s < Seg.Count; s++)
                {
                    if(bBenutzt[s]) continue;
                    int nStart;
                    if(nDurchgang == 1) nStart = Seg[s][0];
                    else if(KanteSeg[Seg[s][0]].Count == 1) nStart = Seg[s][0];
                    else if(KanteSeg[Seg[s][1]].Count == 1) nStart = Seg[s][1];
                    else continue;

                    int nAkt = s;
                    while(nAkt >= 0)
                    {
                        bBenutzt[nAkt] = true;
                        int nEnde = Seg[nAkt][0] == nStart ? Seg[nAkt][1] : Seg[nAkt][0];
                        Point3D P0 = Schnitt[nStart], P1 = Schnitt[nEnde];
                        // Segmente der Länge 0 (Linie durch einen Rasterpunkt) tragen nichts bei
                        if(!P0.IDENT_2D(P1))
                        {
                            CL_aldenorDGM_IsoSegment clSeg = new CL_aldenorDGM_IsoSegment();
                            clSeg.Pkt0 = new Point3D(P0);
                            clSeg.Pkt1 = new Point3D(P1);
                            m_clContourLines.Add(clSeg);
                        }
                        nStart = nEnde;
                        nAkt = -1;
                        foreach(int n in KanteSeg[nEnde])
                            if(!bBenutzt[n]) { nAkt = n; break; }
                    }
                }
            }
        }

        private static Point3D KantenSchnitt(Point3D P1, Point3D P2, double dZ)
        {
            double t = (dZ - P1.Z) / (P2.Z - P1.Z);
            return new Point3D(P1.X + (P2.X - P1.X) * t, P1.Y + (P2.Y - P1.Y) * t, dZ);
        }

        private static void SegmentMerken(List<int[]> Seg, Dictionary<int, List<int>> KanteSeg, int nKante0, int nKante1)
        {
            foreach(int nKante in new int[] { nKante0, nKante1 })
            {
                if(!KanteSeg.ContainsKey(nKante)) KanteSeg[nKante] = new List<int>();
                KanteSeg[nKante].Add(Seg.Count);
            }
            Seg.Add(new int[] { nKante0, nKante1 });
        }
    }
}
