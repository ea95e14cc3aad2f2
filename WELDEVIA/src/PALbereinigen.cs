using aldenor.GEO;
using static WELDEVIA.Maincontroller;
using obmeno.PaL;
using obmeno.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELDEVIA
{
    /// <summary>
    /// Finds duplicate points, lines and terrain models in one data set. Within each group the
    /// first entry in dictionary order is kept and the others are reported for deletion; nothing is
    /// removed here.
    /// </summary>
    internal class PALbereinigen
    {
        private CL_obmenoPointsAndLines PAL;

        /// <summary>
        /// Bereinigt nach Linien, Punkte und DGM. Merke: Ersten kommt bleibt, alle folgenden werden geloescht.
        /// </summary>
        public PALbereinigen()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves PAL unset, so the Reduce methods need an instance
        /// built with this constructor.
        /// </summary>
        public PALbereinigen(CL_obmenoPointsAndLines PointsAndLines)
        {
            PAL = PointsAndLines;
        }

        private bool myEqualsPointAttr(CL_obmenoPoint Punkt0, CL_obmenoPoint Punkt1, double radius)
        {
            // Points count as equal when they are closer than radius in 3D and all listed
            // attributes match. Code is compared with static string.Equals, which also accepts two
            // nulls; the other attributes are compared with instance Equals.
            if (Punkt0.obmenoPoint.Distance3D(Punkt1.obmenoPoint) < radius &&
                    string.Equals(Punkt0.Attributes.Code, Punkt1.Attributes.Code) &&
                    Punkt0.Attributes.Description.Equals(Punkt1.Attributes.Description) &&
                    Punkt0.Attributes.DeviceInfo.Equals(Punkt1.Attributes.DeviceInfo) &&
                    Punkt0.Attributes.Layername.Equals(Punkt1.Attributes.Layername) &&
                    Punkt0.Attributes.Precision.Equals(Punkt1.Attributes.Precision) &&
                    Punkt0.Attributes.Symbol.Equals(Punkt1.Attributes.Symbol))
            {
                return TimeCheck(Punkt0, Punkt1);
            }
            else return false;
        }

        private bool myEqualsPoint(CL_obmenoPoint Punkt0, CL_obmenoPoint Punkt1, double radius)
        {
            if (Punkt0.obmenoPoint.Distance3D(Punkt1.obmenoPoint) < radius) return TimeCheck(Punkt0, Punkt1);
            else return false;
        }

        /// <summary>
        /// If the minute limit is on, the two creation times must differ by less than
        /// Bereinigen_Abstand_min minutes; for example, 5 gives a limit of 300 seconds. If it is
        /// off, the time check always passes.
        /// </summary>
        private bool TimeCheck(CL_obmenoPoint Punkt0, CL_obmenoPoint Punkt1)
        {
            if (Daten.Parameter.Bereinigen_min_benutzen)
            {
                return Math.Abs((Punkt0.Attributes.CreatedAt - Punkt1.Attributes.CreatedAt).TotalSeconds) <
                        Daten.Parameter.Bereinigen_Abstand_min * 60;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A point counts as near the origin when it is closer than Bereinigen_Abstand_cm,
        /// converted to metres; for example, 2 cm gives 0.02.
        /// </summary>
        private bool EqualsNull(Point3D einPunkt)
        {
            return einPunkt.Distance3D(new Point3D(0, 0, 0)) <
                        Daten.Parameter.Bereinigen_Abstand_cm / 100d;
        }

        /// <summary>
        /// Anworft der Dictionary Struktur nach, ob es mehr als Attribeuitv gleiche Punkte gibt.
        /// Gibt die Liste der gleichen Punkte zurueck, bei gleicher Zustandsschilderung, wird auch redundant gecheck, erster
        /// der Liste stellt den zu loschenden Punkten das Erste entnommene Element der Keyliste dar.
        /// </summary>
        public Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>> PointsReduce(bool Mischen)
        {
            List<CL_obmenoPoint> andere = new List<CL_obmenoPoint>();
            return PointsReduce(Mischen, ref andere);
        }

        /// <summary>
        /// With Mischen set, nearness (Mischen_Abstand_cm) and time alone decide; otherwise the
        /// attributes must match as well. The near-origin points are returned through
        /// NullKoordinaten when Bereinigen_Null_Loeschen is set, independent of the duplicate search.
        /// </summary>
        public Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>> PointsReduce(bool Mischen, ref List<CL_obmenoPoint> NullKoordinaten)
        {
            List<int> ToDeleteKeysList = new List<int>();
            Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>> ToDeleteMultiKeyValuePair = new Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>>();
            SerializableDictionary<int, CL_obmenoPoint> PointList = PAL.Points.PointEntries;
            var WerteListe = PointList.Values.ToList();

            NullKoordinaten = WerteListe.FindAll(o => Daten.Parameter.Bereinigen_Null_Loeschen && EqualsNull(o.obmenoPoint));

            foreach (var kvp in PointList)
            {
                // A point already marked as a duplicate does not start its own group, so each
                // point is reported at most once as a duplicate.
                if (ToDeleteKeysList.Contains(kvp.Key)) continue;
                List<CL_obmenoPoint> Treffer;
                if (Mischen)
                {
                    // The search includes the current point itself, because its distance is 0, so
                    // a group needs a Count above 1.
                    Treffer = WerteListe.FindAll(o => myEqualsPoint(kvp.Value, o, Daten.Parameter.Mischen_Abstand_cm / 100d));
                }
                else
                {
                    Treffer = WerteListe.FindAll(o => myEqualsPointAttr(kvp.Value, o, Daten.Parameter.Bereinigen_Abstand_cm / 100d));
                }
                // Points already marked under an earlier key are left out, so Treffer[0] is the
                // current point itself; any other match before it would have marked it already.
                Treffer.RemoveAll(o => ToDeleteKeysList.Contains(PointList.ElementAt(WerteListe.IndexOf(o)).Key));

                if (Treffer.Count > 1)
                {
                    List<CL_obmenoPoint> PunktListe = new List<CL_obmenoPoint>();
                    for (int i = 1; i < Treffer.Count; i++)
                    {
                        // The position in WerteListe is mapped back to the key via ElementAt, which
                        // assumes Values and the enumeration keep the same order. IndexOf finds
                        // the first reference-equal entry.
                        ToDeleteKeysList.Add(PointList.ElementAt(WerteListe.IndexOf(Treffer[i])).Key);
                        PunktListe.Add(PointList.ElementAt(WerteListe.IndexOf(Treffer[i])).Value);
                    }
                    ToDeleteMultiKeyValuePair.Add(kvp.Value, PunktListe);
                }
            }
            return ToDeleteMultiKeyValuePair;
        }

        /// <summary>
        /// Anworft der Dictionary Struktur nach, ob es mehr als eine gleiche Linie (angloger Attribute und gleiche Messpunkte) gibt.
        /// Gibt die Liste der gleichen Linien zurueck, erster
        /// der Liste stellt den zu loschenden Linien das Erste entnommene Element der Keyliste dar.
        /// </summary>
        public Dictionary<CL_obmenoLine, List<CL_obmenoLine>> LinesReduce()
        {
            List<int> ToDeleteKeysList = new List<int>();
            Dictionary<CL_obmenoLine, List<CL_obmenoLine>> ToDeleteMultiKeyValuePair = new Dictionary<CL_obmenoLine, List<CL_obmenoLine>>();
            SerializableDictionary<int, CL_obmenoLine> PolylineList = PAL.Lines.LineEntries;
            var WerteListe = PolylineList.Values.ToList();

            foreach (var kvp in PolylineList)
            {
                if (ToDeleteKeysList.Contains(kvp.Key)) continue;
                List<CL_obmenoLine> Treffer = WerteListe.FindAll(o => myEqualsLineAttr(kvp.Value, o, Daten.Parameter.Bereinigen_Abstand_cm / 100d));
                // Lines already marked under an earlier key are left out, so Treffer[0] is the current line.
                Treffer.RemoveAll(o => ToDeleteKeysList.Contains(PolylineList.ElementAt(WerteListe.IndexOf(o)).Key));

                if (Treffer.Count > 1)
                {
                    List<CL_obmenoLine> LinienListe = new List<CL_obmenoLine>();
                    for (int i = 1; i < Treffer.Count; i++)
                    {
                        ToDeleteKeysList.Add(PolylineList.ElementAt(WerteListe.IndexOf(Treffer[i])).Key);
                        LinienListe.Add(PolylineList.ElementAt(WerteListe.IndexOf(Treffer[i])).Value);
                    }
                    ToDeleteMultiKeyValuePair.Add(kvp.Value, LinienListe);
                }
            }
            return ToDeleteMultiKeyValuePair;
        }

        private bool myEqualsLineAttr(CL_obmenoLine Linie0, CL_obmenoLine Linie1, double radius)
        {
            // Lines with different vertex counts never match; otherwise the vertices are compared
            // pairwise in the same order, so a reversed line does not count as a duplicate.
            if (Linie0.Polyline.Count != Linie1.Polyline.Count)
            {
                return false;
            }
            else
            {
                if (string.Equals(Linie0.Attributes.Code, Linie1.Attributes.Code) &&
                                Linie0.Attributes.Description.Equals(Linie1.Attributes.Description) &&
                                Linie0.Attributes.Closed.Equals(Linie1.Attributes.Closed) &&
                                Linie0.Attributes.Layername.Equals(Linie1.Attributes.Layername) &&
                                Linie0.Attributes.IsArea.Equals(Linie1.Attributes.IsArea) &&
                                Linie0.Attributes.Symbol.Equals(Linie1.Attributes.Symbol))
                {
                    bool gleich = false;
                    for (int i = 0; i < Linie0.Polyline.Count; i++)
                    {
                        // One vertex pair farther apart than radius ends the comparison. A line
                        // with no vertices returns false.
                        if (Linie0.Polyline[i].Distance3D(Linie1.Polyline[i]) > radius)
                        {
                            gleich = false;
                            break;
                        }
                        gleich = true;
                    }
                    return gleich;
                }
                else return false;
            }
        }

        /// <summary>
        /// Terrain models must match exactly in code, creation and change times, layer and point;
        /// the description is not part of the decision.
        /// </summary>
        private bool myEqualsDGM(CL_obmenoDgm DGM0, CL_obmenoDgm DGM1)
        {
            return DGM0.Attributes.Code.Equals(DGM1.Attributes.Code) &&
                    DGM0.Attributes.CreatedAt.Equals(DGM1.Attributes.CreatedAt) &&
                    DGM0.Attributes.LastChangedAt.Equals(DGM1.Attributes.LastChangedAt) &&
                    DGM0.Attributes.Layername.Equals(DGM1.Attributes.Layername) &&
                    DGM0.obmenoPoint.Equals(DGM1.obmenoPoint);
        }


        public Dictionary<CL_obmenoDgm, List<CL_obmenoDgm>> DGMReduce()
        {
            List<int> ToDeleteKeysList = new List<int>();
            Dictionary<CL_obmenoDgm, List<CL_obmenoDgm>> ToDeleteMultiKeyValuePair = new Dictionary<CL_obmenoDgm, List<CL_obmenoDgm>>();
            SerializableDictionary<int, CL_obmenoDgm> DGMList = PAL.DGMs.DgmEntries;
            var WerteListe = DGMList.Values.ToList();

            foreach (var kvp in DGMList)
            {
                if (ToDeleteKeysList.Contains(kvp.Key)) continue;
                List<CL_obmenoDgm> Treffer = WerteListe.FindAll(o => myEqualsDGM(kvp.Value, o));

                if (Treffer.Count > 1)
                {
                    List<CL_obmenoDgm> DGMListe = new List<CL_obmenoDgm>();
                    for (int i = 1; i < Treffer.Count; i++)
                    {
                        ToDeleteKeysList.Add(DGMList.ElementAt(WerteListe.IndexOf(Treffer[i])).Key);
                        DGMListe.Add(DGMList.ElementAt(WerteListe.IndexOf(Treffer[i])).Value);
                    }
                    ToDeleteMultiKeyValuePair.Add(kvp.Value, DGMListe);
                }
            }
            return ToDeleteMultiKeyValuePair;
        }
    }
}
