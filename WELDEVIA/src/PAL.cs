/*
 * Wraps one loaded points-and-lines list with its folder and the names of the layers it is drawn
 * on, and gives static helpers that act on the shared selection in Maincontroller.Daten.
 * FindHandle searches every list in PAL_Liste for a drawing handle, stores the result as
 * AusgewaehltesElement and can call Markieren. Markieren restores the previous highlight, colours
 * the newly selected figure magenta and may call Zoom. The static fields m_Markiert and
 * m_MarkiertFarbe are shared by all lists, so at most one figure carries the highlight.
 * NachGemischt merges a list into Gemischt, and Text and LayerTextName build the label and choose
 * its layer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using aldenor.GEO;
using obmeno.PaL;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace WELDEVIA
{
    /// <summary>
    /// Eine geladene Punkt- und Linienliste mit ihrem Verzeichnis und den Layern, auf denen sie gezeichnet ist.
    /// Die statischen Methoden arbeiten auf dem ausgewählten Element in Maincontroller.Daten.
    /// </summary>
    [Serializable]
    public class PAL
    {
        private CL_obmenoPointsAndLines m_PointsAndLines;
        private string m_Verzeichnis;
        /// <summary>
        /// ListeSchalten in ButtonDefinition switches exactly the layers named here on or off.
        /// </summary>
        private List<string> m_LayerNamen = new List<string>();

        /// <summary>
        /// Handle der zuletzt markierten Figur
        /// </summary>
        private static vdHandle m_Markiert;
        /// <summary>
        /// Pen colour the marked figure had before it turned magenta; Markieren puts it back on the
        /// next call.
        /// </summary>
        private static vdColor m_MarkiertFarbe;

        /// <param name="PointsAndLines">die geladene Liste; Verzeichnis wird der Ordner ihrer Datei</param>
        public PAL(CL_obmenoPointsAndLines PointsAndLines)
        {
            m_PointsAndLines = PointsAndLines;
            // Only the folder part of the list's file path is kept.
            m_Verzeichnis = System.IO.Path.GetDirectoryName(PointsAndLines.FullFileName);
        }

        public CL_obmenoPointsAndLines PointsAndLines { get => m_PointsAndLines; }
        public string Verzeichnis { get => m_Verzeichnis; }
        public List<string> LayerNamen { get => m_LayerNamen; set => m_LayerNamen = value; }

        /// <summary>
        /// Frühester Erstellungszeitpunkt der Einträge; DateTime.MaxValue bei einer leeren Liste
        /// </summary>
        public DateTime DatumVon => Erstellt().DefaultIfEmpty(DateTime.MaxValue).Min();

        /// <summary>
        /// Spätester Erstellungszeitpunkt der Einträge; DateTime.MinValue bei einer leeren Liste
        /// </summary>
        public DateTime DatumBis => Erstellt().DefaultIfEmpty(DateTime.MinValue).Max();

        /// <summary>
        /// The sequence is lazy and is read again each time DatumVon or DatumBis is used, so it
        /// reflects the entries current at that moment.
        /// </summary>
        private IEnumerable<DateTime> Erstellt()
        {
            return m_PointsAndLines.Points.PointEntries.Values.Select(p => p.Attributes.CreatedAt)
                .Concat(m_PointsAndLines.Lines.LineEntries.Values.Select(l => l.Attributes.CreatedAt))
                .Concat(m_PointsAndLines.DGMs.DgmEntries.Values.Select(d => d.Attributes.CreatedAt));
        }

        /// <summary>
        /// Nimmt die Punkte, Linien und DGMs dieser Liste in Maincontroller.Daten.Gemischt auf (dieselben Objekte,
        /// neue Schlüssel). Ein DGM-Schlüssel, den Gemischt schon hat, wird in dieser Liste neu vergeben.
        /// Die erste Liste nach dem Start oder nach "Neu" gibt Gemischt eine eigene Datei in einem neuen Unterordner von Temp.
        /// </summary>
        public void NachGemischt()
        {
            CL_obmenoPointsAndLines Gemischt = Maincontroller.Daten.Gemischt;
            if (string.IsNullOrEmpty(Gemischt.FullFileName))
            {
                // Format "N" gives 32 hex digits without hyphens, so each run gets its own
                // subfolder under Temp.
                string Ordner = System.IO.Path.Combine(Konstante.ParameterVerzeichnis + @"\Temp", Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(Ordner);
                Gemischt.FullFileName = System.IO.Path.Combine(Ordner, "PointsAndLines.xml");
            }

            // Renumbering happens only on a collision, but then every DGM key of this list is
            // renumbered. Example: Gemischt holds 0 and 1, this list holds 1 and 2; neu is
            // max(0,1,1,2)+1 = 3, so 1 becomes 3 and 2 becomes 4, clear of both key sets.
            if (m_PointsAndLines.DGMs.DgmEntries.Keys.Any(k => Gemischt.DGMs.DgmEntries.ContainsKey(k)))
            {
                int neu = NaechsterSchluessel(Gemischt.DGMs.DgmEntries.Keys.Concat(m_PointsAndLines.DGMs.DgmEntries.Keys));
                Dictionary<int, int> Zuordnung = new Dictionary<int, int>();
                // The entries are copied first because the dictionary is cleared and refilled
                // under the new keys.
                List<KeyValuePair<int, CL_obmenoDgm>> alteDGMs = m_PointsAndLines.DGMs.DgmEntries.ToList();
                m_PointsAndLines.DGMs.DgmEntries.Clear();
                foreach (KeyValuePair<int, CL_obmenoDgm> dgm in alteDGMs)
                {
                    Zuordnung.Add(dgm.Key, neu);
                    m_PointsAndLines.DGMs.DgmEntries.Add(neu++, dgm.Value);
                }
                // Points and lines refer to DGMs by key in KeysOfDedicatedDgms; these lists are
                // changed in place, so the references follow the renumbering. A key not found in
                // Zuordnung is left as it is.
                foreach (List<int> Schluessel in m_PointsAndLines.Points.PointEntries.Values.Select(p => p.KeysOfDedicatedDgms)
                    .Concat(m_PointsAndLines.Lines.LineEntries.Values.Select(l => l.KeysOfDedicatedDgms)))
                {
                    for (int i = 0; i < Schluessel.Count; i++)
                    {
                        if (Zuordnung.ContainsKey(Schluessel[i]))
                        {
                            Schluessel[i] = Zuordnung[Schluessel[i]];
                        }
                    }
                }
            }

            foreach (KeyValuePair<int, CL_obmenoDgm> dgm in m_PointsAndLines.DGMs.DgmEntries)
            {
                // Dictionary.Add throws on a duplicate key; the renumbering above keeps this
                // list's DGM keys from colliding with the ones already in Gemischt.
                Gemischt.DGMs.DgmEntries.Add(dgm.Key, dgm.Value);
            }
            // Points and lines do not keep their own keys; they are appended after the highest key
            // in Gemischt. Example: Gemischt has points 0 to 4, so this list's points get 5, 6 and
            // so on.
            int Schluessel_P = NaechsterSchluessel(Gemischt.Points.PointEntries.Keys);
            foreach (CL_obmenoPoint Punkt in m_PointsAndLines.Points.PointEntries.Values)
            {
                Gemischt.Points.PointEntries.Add(Schluessel_P++, Punkt);
            }
            int Schluessel_L = NaechsterSchluessel(Gemischt.Lines.LineEntries.Keys);
            foreach (CL_obmenoLine Linie in m_PointsAndLines.Lines.LineEntries.Values)
            {
                Gemischt.Lines.LineEntries.Add(Schluessel_L++, Linie);
            }
        }

        private static int NaechsterSchluessel(IEnumerable<int> Schluessel)
        {
            // Highest key plus one; for an empty set the default -1 gives 0.
            return Schluessel.DefaultIfEmpty(-1).Max() + 1;
        }

        /// <summary>
        /// Sucht Punkt, Linie oder DGM mit diesem Handle in allen Listen und setzt Maincontroller.Daten.AusgewaehltesElement
        /// (leer, wenn nichts passt). Mit Markierung wird das Element auf der Karte markiert.
        /// </summary>
        public static void FindHandle(vdHandle Handle, bool Markierung)
        {
            AuswahlElement Auswahl = new AuswahlElement();
            // A null handle skips the search, so the selection stays empty.
            if (Handle != null)
            {
                foreach (KeyValuePair<string, PAL> Liste in Maincontroller.Daten.PAL_Liste)
                {
                    CL_obmenoPointsAndLines pal = Liste.Value.PointsAndLines;
                    // Within one list a point is preferred over a line, and a line over a DGM; the
                    // first list with any match wins. For DGMs, FirstOrDefault returns a default
                    // pair whose Value is null when nothing matches.
                    CL_obmenoPoint Punkt = pal.Points.PointEntries.Values.FirstOrDefault(p => p.Attributes.VdrawHandle == Handle);
                    CL_obmenoLine Linie = pal.Lines.LineEntries.Values.FirstOrDefault(l => l.Attributes.VdrawHandle == Handle);
                    KeyValuePair<int, CL_obmenoDgm> DGM = pal.DGMs.DgmEntries.FirstOrDefault(d => d.Value.Attributes.VdrawHandle == Handle);
                    if (Punkt != null)
                    {
                        Auswahl = new AuswahlElement(Punkt, Liste.Key);
                    }
                    else if (Linie != null)
                    {
                        Auswahl = new AuswahlElement(Linie, Liste.Key);
                    }
                    else if (DGM.Value != null)
                    {
                        Auswahl = new AuswahlElement(DGM.Value, DGM.Key, Liste.Key);
                    }
                    if (Auswahl.IstGesetzt)
                    {
                        break;
                    }
                }
            }
            // The handle is stored even when no element matched it.
            Auswahl.Handle = Handle;
            Maincontroller.Daten.AusgewaehltesElement = Auswahl;
            if (Markierung)
            {
                Markieren(true);
            }
        }

        /// <summary>
        /// Hebt die Markierung auf und markiert mit true das ausgewählte Element; ist Zentrieren gesetzt, wird dorthin gezoomt.
        /// </summary>
        public static void Markieren(bool An)
        {
            vdDocument doc = Maincontroller.Daten.vdDocument;
            if (doc == null)
            {
                return;
            }
            // The old highlight is undone first, even when An is false; if the figure no longer
            // exists in the document, FindFromHandle yields no vdFigure and nothing is restored.
            if (m_Markiert != null && doc.FindFromHandle(m_Markiert, typeof(vdObject)) is vdFigure alt)
            {
                alt.PenColor = m_MarkiertFarbe;
            }
            m_Markiert = null;
            AuswahlElement Auswahl = Maincontroller.Daten.AusgewaehltesElement;
            // A handle stored on the selection takes priority; otherwise it is read from the
            // element's attributes.
            vdHandle Handle = Auswahl.Handle ?? ElementHandle(Auswahl);
            // Only a vdFigure can be recoloured; for any other object, or a handle not in the
            // document, nothing is marked.
            if (An && Auswahl.IstGesetzt && Handle != null && doc.FindFromHandle(Handle, typeof(vdObject)) is vdFigure neu)
            {
                // markiert wird durch die Farbe Magenta, bis zur nächsten Markierung
                m_MarkiertFarbe = neu.PenColor;
                neu.PenColor = new vdColor() { SystemColor = System.Drawing.Color.Magenta };
                m_Markiert = Handle;
            }
            // The zoom does not depend on the figure being found, only on a selection being set.
            if (An && Auswahl.IstGesetzt && Maincontroller.Daten.Zentrieren)
            {
                Zoom();
            }
            doc.Redraw(true);
        }

        private static vdHandle ElementHandle(AuswahlElement Auswahl)
        {
            if (Auswahl.IstEinPunkt) return Auswahl.Punkt.Attributes.VdrawHandle;
            if (Auswahl.IstEineLinie) return Auswahl.Linie.Attributes.VdrawHandle;
            if (Auswahl.IstEinDGM) return Auswahl.DGM.Attributes.VdrawHandle;
            return null;
        }

        /// <summary>
        /// Zoomt auf das ausgewählte Element
        /// </summary>
        public static void Zoom()
        {
            AuswahlElement Auswahl = Maincontroller.Daten.AusgewaehltesElement;
            List<Point3D> Punkte = new List<Point3D>();
            if (Auswahl.IstEinPunkt) Punkte.Add(Auswahl.Punkt.obmenoPoint);
            else if (Auswahl.IstEineLinie) foreach (Point3D p in Auswahl.Linie.Polyline) Punkte.Add(p);
            else if (Auswahl.IstEinDGM) Punkte.Add(Auswahl.DGM.obmenoPoint);
            if (Punkte.Count == 0 || Maincontroller.Daten.vdDocument == null)
            {
                return;
            }
            // Bounding box of all coordinates; a line uses every polyline vertex.
            double MinX = Punkte.Min(p => p.X), MaxX = Punkte.Max(p => p.X);
            double MinY = Punkte.Min(p => p.Y), MaxY = Punkte.Max(p => p.Y);
            // 5 m um einen Punkt, sonst ein Fünftel der Ausdehnung als Rand
            double Rand = Math.Max(5, Math.Max(MaxX - MinX, MaxY - MinY) / 5);
            // Zooms to a window from the lower-left to the upper-right corner of the box widened
            // by the margin.
            Maincontroller.Daten.vdDocument.CommandAction.Zoom("W", new gPoint(MinX - Rand, MinY - Rand, 0), new gPoint(MaxX + Rand, MaxY + Rand, 0));
        }

        /// <summary>
        /// Beschriftungstext des ausgewählten Elements: die Werte der in Parameter.PunktBeschriftung bzw.
        /// LinieBeschriftung gewählten Attribute, eines je Zeile
        /// </summary>
        public static string Text()
        {
            AuswahlElement Auswahl = Maincontroller.Daten.AusgewaehltesElement;
            object Attribute;
            List<string> Liste;
            if (Auswahl.IstEinPunkt)
            {
                Attribute = Auswahl.Punkt.Attributes;
                Liste = Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe;
            }
            else if (Auswahl.IstEineLinie)
            {
                Attribute = Auswahl.Linie.Attributes;
                Liste = Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe;
            }
            else
            {
                // DGMs and an empty selection have no label.
                return "";
            }
            List<string> Zeilen = new List<string>();
            // A missing attribute list is treated as empty, which yields an empty string.
            foreach (string Name in Liste ?? new List<string>())
            {
                object Wert = null;
                // Point coordinates come from the geometry, with three decimals and a dot
                // separator: 12.5 becomes "12.500".
                if (Auswahl.IstEinPunkt && (Name == "X" || Name == "Y" || Name == "Z"))
                {
                    Point3D p = Auswahl.Punkt.obmenoPoint;
                    Wert = (Name == "X" ? p.X : Name == "Y" ? p.Y : p.Z).ToString("F3", CultureInfo.InvariantCulture);
                }
                else
                {
                    // Any other name is read by reflection as a property of the attributes object;
                    // an unknown name yields null and is skipped.
                    Wert = Attribute.GetType().GetProperty(Name)?.GetValue(Attribute, null);
                }
                // Empty values are dropped, so the label has no blank lines.
                if (Wert != null && Wert.ToString().Length > 0)
                {
                    Zeilen.Add(Wert.ToString());
                }
            }
            return string.Join(Environment.NewLine, Zeilen);
        }

        /// <summary>
        /// Name des Layers für die Beschriftung nach Parameter.LayerSteuerung
        /// </summary>
        public static string LayerTextName()
        {
            LayerNamen Steuerung = Maincontroller.Daten.Parameter.LayerSteuerung;
            AuswahlElement Auswahl = Maincontroller.Daten.AusgewaehltesElement;
            // A DGM or an empty selection has no own layer and falls back to einLayerName.
            string ObjektLayer = Auswahl.IstEinPunkt ? Auswahl.Punkt.Attributes.Layername
                : Auswahl.IstEineLinie ? Auswahl.Linie.Attributes.Layername : Steuerung.einLayerName;
            // The flags are checked in this order, and the first one set decides. Example: object
            // layer "Kanal" with ObjektLayerPlus and suffix "Text" gives "Kanal_Text".
            if (Steuerung.einLayer) return Steuerung.einLayerName;
            if (Steuerung.fixerName) return Steuerung.fixerLayerName;
            if (Steuerung.ObjektLayerPlus) return ObjektLayer + "_" + Steuerung.ObjektPlusLayerName;
            if (Steuerung.ObjektLayer) return ObjektLayer;
            return Steuerung.einLayerName;
        }

        /// <summary>
        /// Layer für die Beschriftung; er wird angelegt, wenn es ihn noch nicht gibt
        /// </summary>
        public static vdLayer LayerText()
        {
            return LayerHolen(LayerTextName());
        }

        /// <summary>
        /// Requires Maincontroller.Daten.vdDocument to be set, as it is used here without a check;
        /// a missing layer is created under the given name.
        /// </summary>
        internal static vdLayer LayerHolen(string Name)
        {
            vdLayer Layer = Maincontroller.Daten.vdDocument.Layers.FindName(Name);
            if (Layer == null)
            {
                Layer = Maincontroller.Daten.vdDocument.Layers.Add(Name);
            }
            return Layer;
        }
    }
}
