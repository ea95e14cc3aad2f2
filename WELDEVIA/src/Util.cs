using aldenor.GEO;
using aldenor.VDRAW;
using obmeno.PaL;
using obmeno.PaL.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using System.Diagnostics.Eventing.Reader;
using VectorDraw.Professional.vdCollections;
using System.Reflection;
using System.Drawing;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using OBMENOMessageBoxen;
using SplashScreenClientLib;
using AdjustedPlane;
using System.Data.SqlTypes;
using VectorDraw.Actions;
using VectorDraw.Professional.Tools;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Resources;
using System.Drawing.Drawing2D;

namespace WELDEVIA
{
    class Util
    {
        /// <summary>
        /// Berechnet den Abstand des EclPunkts zur Linie
        /// </summary>
        /// <param name="first"></param>
        /// <param name="second"></param>
        /// <param name="pastePoint"></param>
        /// <returns></returns>
        public static double CalculateDistanceToLine(Point3D first, Point3D second, gPoint pastePoint)
        {
            // Line written as A·x + B·y + C = 0 through first and second, so d = |A·x + B·y + C|
            // / √(A² + B²). Only X and Y are used, giving a horizontal distance; a vertical line
            // (equal X values) works as well. Example: first (0,0), second (2,2): A = -2, B = 2,
            // C = 0; point (2,0) gives 4/√8 ≈ 1.414.
            double A = -1 * (second.Y - first.Y);
            double B = second.X - first.X;
            double C = (first.X * (second.Y - first.Y)) - first.Y * (second.X - first.X);

            return Math.Abs(A * pastePoint.x + B * pastePoint.y + C) / Math.Sqrt(Math.Pow(A, 2) + Math.Pow(B, 2));
        }

        /// <summary>
        /// Gibt true, wenn der Punkt innerhalb des Rechtecks der beiden Punkte liegt, sonst false.
        /// </summary>
        /// <param name="actual"></param>
        /// <param name="after"></param>
        /// <param name="pastePoint"></param>
        /// <returns></returns>
        public static bool FindClosestArea(Point3D actual, Point3D after, gPoint pastePoint)
        {
            double aktuelleMinX = Math.Min(after.X, actual.X);
            double aktuelleMaxX = Math.Max(after.X, actual.X);
            double aktuelleMinY = Math.Min(after.Y, actual.Y);
            double aktuelleMaxY = Math.Max(after.Y, actual.Y);
            // The edge belongs to the rectangle, so a point on an axis-parallel segment (equal X
            // or equal Y) counts as inside.
            if (aktuelleMinX <= pastePoint.x && pastePoint.x <= aktuelleMaxX)
            {
                if (aktuelleMinY <= pastePoint.y && pastePoint.y <= aktuelleMaxY)
                {
                    return true;
                }
                else return false;
            }
            else return false;
        }


        public enum PointArt
        {
            Vorher,
            Mitte,
            Nachher
        }

        /// <summary>
        /// Tests the box of before–closest first, so a point inside both boxes yields Vorher. Edge
        /// points count as inside, and anything in neither box yields Mitte.
        /// </summary>
        public static PointArt FindEndpoint(Point3D before, Point3D closest, Point3D after, gPoint pastePoint)
        {
            double vorherMinX = Math.Min(before.X, closest.X);
            double vorherMaxX = Math.Max(before.X, closest.X);
            double vorherMinY = Math.Min(before.Y, closest.Y);
            double vorherMaxY = Math.Max(before.Y, closest.Y);

            if (vorherMinX <= pastePoint.x && pastePoint.x <= vorherMaxX)
            {
                if (vorherMinY <= pastePoint.y && pastePoint.y <= vorherMaxY)
                {
                    return PointArt.Vorher;
                }
            }

            double nachherMinX = Math.Min(after.X, closest.X);
            double nachherMaxX = Math.Max(after.X, closest.X);
            double nachherMinY = Math.Min(after.Y, closest.Y);
            double nachherMaxY = Math.Max(after.Y, closest.Y);

            if (nachherMinX <= pastePoint.x && pastePoint.x <= nachherMaxX)
            {
                if (nachherMinY <= pastePoint.y && pastePoint.y <= nachherMaxY)
                {
                    return PointArt.Nachher;
                }
            }

            return PointArt.Mitte;
        }

        /// <summary>
        /// Fällt das Lot von einem Punkt auf eine Linie, an einen Punkt, welcher zwischen zwei anderen Punkten liegt
        /// </summary>
        /// <param name="Linie"></param>
        /// <param name="Punkt"></param>
        /// <returns></returns>
        public static gPoint PunktAufLinie(CL_obmenoLine Linie, gPoint Punkt)
        {
            // With fewer than two polyline points one of the two stays an empty gPoint and the
            // foot is computed against it.
            int closestIndex = -1;
            gPoint closestGPunkt = new gPoint();
            gPoint secondClosestGPunkt = new gPoint();
            // Two passes: the first finds the nearest polyline vertex, the second the nearer of
            // its neighbours on the line (across the closing segment of a closed line).
            for (int Durchgang = 0; Durchgang < 2; Durchgang++)
            {
                // Start value for the minimum search; vertices farther than this are never chosen.
                double distance = 999999999;
                for (int i = 0; i < Linie.Polyline.Count; i++)
                {
                    // The second pass only looks at the neighbours of the first pass's vertex, so
                    // the foot falls on a segment of the line.
                    if (Durchgang == 1 && Math.Abs(i - closestIndex) != 1 && !(Linie.Polyline.Closed && Math.Abs(i - closestIndex) == Linie.Polyline.Count - 1))
                        continue;

                    // Abstand mit VDC
                    gPoint CurrentPunkt = CL_aldenorVDRAW.New_gPoint(Linie.Polyline[i]);
                    if (CurrentPunkt.Distance3D(Punkt) < distance)
                    {
                        distance = CurrentPunkt.Distance3D(Punkt);
                        if (Durchgang == 0)
                        {
                            closestGPunkt = new gPoint(CurrentPunkt);
                            closestIndex = i;
                        }
                        else
                        {
                            secondClosestGPunkt = new gPoint(CurrentPunkt);
                        }

                    }
                }
            }

            // Das Lot auf die Verbindungsstrecke zwischen den beiden nächstliegendsten Linienpunkten, fällen
            return Formulas.FusspunktErmitteln(closestGPunkt, secondClosestGPunkt, Punkt);
        }

        public static int PAL_Bereinigen()
        {
            return 0;
        }

        private static void Linien_pruefen(string Listenname, ref PAL neuePAL)
        {
            // Schleife durch das aktuelle pal
            for (int Index_Akt = 0; Index_Akt < neuePAL.PointsAndLines.Lines.LineEntries.Count - 1; Index_Akt++)
            {
                CL_obmenoLine LinieAkt = neuePAL.PointsAndLines.Lines.LineEntries.Values.ElementAt(Index_Akt);

                // Schleife geht durch's pal, bis zur letzten Linie
                for (int Index_Post = Index_Akt + 1; Index_Post < neuePAL.PointsAndLines.Lines.LineEntries.Count; Index_Post++)
                {
                    CL_obmenoLine LinieExist = neuePAL.PointsAndLines.Lines.LineEntries.Values.ElementAt(Index_Post);

                    #region Criteria für den Duplikat-Löschvorgang prüfen

                    // Punkte Code, Description und Layername
                    if (!(LinieAkt.Attributes.Code.Equals(LinieExist.Attributes.Code)
                        && LinieAkt.Attributes.Description.Equals(LinieExist.Attributes.Description)
                        && LinieAkt.Attributes.Layername.Equals(LinieExist.Attributes.Layername)))
                        // Bei abweichenden Attributen in die nächste Runde der Schleife springen
                        continue;

                    // Andere Attribute wie ID's und Imports sind hier irrelevant

                    // Die Polylines der Linien vergleichen
                    // Anzahl der Polylinepunkte
                    if (LinieAkt.Polyline.Count != LinieExist.Polyline.Count)
                        continue;

                    // Variablen zum speichern, ob die Linie in gleicher bzw. entgegengesetzter Richtung anliegt
                    int countAkt = 0;
                    int countPost = 0;

                    for (int i = 0; i < LinieAkt.Polyline.Count; i++)
                    {
                        // Abstand der Punkte untereinander. aktueller Punkt i und nächster punkt i (gleiche richtung)
                        if (LinieAkt.Polyline[i].Distance3D(LinieExist.Polyline[i]) <= Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm / 100d)
                        {
                            countAkt++;
                        }

                        // Abstand der Punkte untereinander. aktueller Punkt i und nächster punkt umgekehrt (entgegengesetzte richtung)
                        if (LinieAkt.Polyline[i].Distance3D(LinieExist.Polyline[LinieExist.Polyline.Count - 1 - i]) <= Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm / 100d)
                        {
                            countPost++;
                        }
                    }

                    // Only continues when neither direction matched every point; a full match in
                    // either direction falls through.
                    if (countPost != LinieAkt.Polyline.Count && countAkt != LinieAkt.Polyline.Count)
                        continue;

                    #endregion

                }
            }
        }

        private static void DGM_pruefen(ref PAL neuePAL)
        {
            List<string> palNamen = new List<string>(Maincontroller.Daten.PAL_Liste.Keys);
            // Both indices run over the PAL names, so every pair of PALs is compared once.
            for (int Index_Akt = 0; Index_Akt < palNamen.Count - 1; Index_Akt++)
            {
                for (int Index_Post = Index_Akt + 1; Index_Post < palNamen.Count; Index_Post++)
                {
                    PAL aktPAL = Maincontroller.Daten.PAL_Liste[palNamen[Index_Akt]];
                    PAL postPAL = Maincontroller.Daten.PAL_Liste[palNamen[Index_Post]];

                    foreach (KeyValuePair<Int32, CL_obmenoDgm> aktDGM in aktPAL.PointsAndLines.DGMs.DgmEntries)
                    {
                        foreach (KeyValuePair<Int32, CL_obmenoDgm> postDGM in postPAL.PointsAndLines.DGMs.DgmEntries)
                        {
                            // The threshold is given in centimetres, the coordinates in metres.
                            if (aktDGM.Value.obmenoPoint.Distance3D(postDGM.Value.obmenoPoint) > Maincontroller.Daten.Parameter.Bereinigen_Abstand_cm / 100d)
                                continue;

                            // Anzahl der Punkte in den DGMs vergleichen
                            if (aktDGM.Value.CountDgmPoints(aktPAL.PointsAndLines.Points, aktPAL.PointsAndLines.Lines, aktDGM.Key) == postDGM.Value.CountDgmPoints(postPAL.PointsAndLines.Points, postPAL.PointsAndLines.Lines, postDGM.Key))
                            {
                            }
                        }
                    }
                }
            }
        }

        public static VectorDraw.Geometry.gPoints DGMPunkte(CL_obmenoDgm einDGM, int DGMKey, CL_obmenoPointsAndLines PAL)
        {
            gPoints pointsAkt = new gPoints();

            // Punkte durchsuchen, ob sie im einem bestimmten DGM stehen
            foreach (KeyValuePair<Int32, CL_obmenoPoint> punkt in PAL.Points.PointEntries)
            {
                // Points are included when they carry this DGM key themselves.
                if (punkt.Value.KeysOfDedicatedDgms.Contains(DGMKey))
                {
                    pointsAkt.Add(CL_aldenorVDRAW.New_gPoint(punkt.Value.obmenoPoint));
                }
            }

            // Linien durchsuchen, ob sie im eienm bestimmten DGM stehen
            foreach (KeyValuePair<Int32, CL_obmenoLine> linie in PAL.Lines.LineEntries)
            {
                // Line vertices are added separately, so a point that is both a point and a line
                // vertex appears twice in the result.
                if (linie.Value.KeysOfDedicatedDgms.Contains(DGMKey))
                {
                    foreach (Point3D punkt in linie.Value.Polyline)
                    {
                        pointsAkt.Add(CL_aldenorVDRAW.New_gPoint(punkt));
                    }
                    // HINWEIS: es gibt die möglichkeit, dass linien extra in dgms gespeichert werden, aber die punkte dies nicht wissen
                    // deshalb hier explizit die punkte nochmlas nachvollziehen und nicht blind als bekannt wissen.
                }
            }

            return pointsAkt;
        }

        public static Dictionary<string, bool> MarkierungenSetzen(CL_obmenoPoint einPunkt, List<DoppeltPunkt> VergleichsListe)
        {
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            List<string> AngezeigteAttribute = new List<string>();
            // Only properties listed in AttributeVergleichen are compared; all start as false.
            PropertyInfo[] Eigenschaften = einPunkt.Attributes.GetType().GetProperties();
            foreach (PropertyInfo eigenschaft in Eigenschaften)
            {
                if (Maincontroller.Daten.AttributeVergleichen.Contains(eigenschaft.Name))
                {
                    result.Add(eigenschaft.Name, false);
                    AngezeigteAttribute.Add(eigenschaft.Name);
                }
            }
            // Each comparison point overwrites the flag, so the result reflects only the last
            // point in VergleichsListe; an empty list leaves everything false.
            foreach (DoppeltPunkt dblPunkt in VergleichsListe)
            {
                CL_obmenoPoint vglPunkt = dblPunkt.Punkt;
                foreach (string AnzeigeAttr in AngezeigteAttribute)
                {
                    // Attribut suchen
                    var vgl = vglPunkt.Attributes.GetType().GetProperty(AnzeigeAttr).GetValue(vglPunkt.Attributes);
                    var aktuell = einPunkt.Attributes.GetType().GetProperty(AnzeigeAttr).GetValue(einPunkt.Attributes);

                    // Static Equals, so a null attribute value compares without throwing.
                    if (Equals(vgl, aktuell))
                    {
                        result[AnzeigeAttr] = true;
                    }
                    else
                        result[AnzeigeAttr] = false;
                }
            }
            return result;
        }

        public static DialogResult MeldungAnzeigen(MsgTitle Titel, ButLayout Layout, string Meldung)
        {
            DialogResult meldungsErgebnis = DialogResult.OK;

            // Centred on the primary screen's working area, offset by half of a fixed box size of
            // 734×428. Text is localized by the current country code.
            using (ObmenoMessageBox meldungsFenster = new ObmenoMessageBox(Titel, Layout, Meldung, new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width / 2 - 367, Screen.PrimaryScreen.WorkingArea.Height / 2 - 214), new Size(0, 0), Maincontroller.Daten.Uebersetzung.aktuellesLand.Code))
            {
                meldungsErgebnis = meldungsFenster.ShowDialog();
            }
            return meldungsErgebnis;
        }

        /// <summary>
        /// Text ins Logbuch schreiben
        /// </summary>
        /// <param name="Meldung"></param>
        public static void Logger(string Meldung)
        {
            if (Maincontroller.Daten.Parameter.Loggen)
            {
                try
                {
                    // Logging failures are swallowed so a broken log never interrupts the caller.
                    obmeno.Util.Logger.writeToLogFile(Meldung);
                }
                catch
                {
                }
            }
        }

        public static void FormStandard(Form WelcheForm, bool MinMax)
        {
            if (Maincontroller.Daten.IstPC)
            {
                // On a PC the form uses the window title instead of the header label and logo.
                // Both controls must exist, otherwise a NullReferenceException follows.
                Label LBLKopf = WelcheForm.Controls.Find("LBL_Kopf", true).FirstOrDefault() as Label;
                LBLKopf.Visible = false;

                PictureBox PICLogo = WelcheForm.Controls.Find("PIC_OBMENO_Logo", true).FirstOrDefault() as PictureBox;
                PICLogo.Visible = false;

                // Window caption takes the hidden header label's text.
                WelcheForm.Text = LBLKopf.Text;
                WelcheForm.ControlBox = true;
                WelcheForm.MinimizeBox = MinMax;
                WelcheForm.MaximizeBox = MinMax;
            }
        }

        /// <summary>
        ///  Löscht eine Zeile aus der Punkteliste
        /// </summary>
        public static void GRDZeileLoeschen(vdHandle welchesHandle)
        {
            // A copy of the rows is enumerated, so RemoveAt does not change the collection under
            // the foreach.
            foreach (DataGridViewRow row in Maincontroller.Daten.GRD_Punktliste.Rows.Cast<DataGridViewRow>().ToList())
            {
                if (row.Tag != null)
                {
                    // A matching Tag is compared with Equals against the handle.
                    if (row.Tag.Equals(welchesHandle))
                        Maincontroller.Daten.GRD_Punktliste.Rows.RemoveAt(row.Index);
                }
            }
        }

        /// <summary>
        /// Startet die Splashanimation
        /// </summary>
        /// <param name="Woher"></param>
        public static void SplashStart(System.Windows.Forms.Control Woher)
        {
            // Walks up to the top-level control so the splash is centred on the whole window.
            for (; Woher.Parent != null; Woher = Woher.Parent)
            {
            }

            // Offsets of 61 and 55 centre a 122×110 splash on that window.
            SplashScreenClientLib.SplashScreenClient.Start(new System.Drawing.Point(Woher.Location.X + Woher.Width / 2 - 61,
                Woher.Location.Y + Woher.Height / 2 - 55));
        }
    }
}
