/*
 * Holds user settings as mutable properties with built-in defaults: cleanup, mixing, labelling,
 * background colour, working folders and layer naming. The three folder properties share backing
 * fields. Their getters pick a field according to AnzahlVerzeichnisse, and their setters write
 * several fields at once. ListenPruefen fills empty layout lists and missing label attribute lists
 * with default entries, working on the instance reached through Maincontroller.Daten.Parameter.
 * SpeicherdatenEintrag stores one labelling setup and can copy itself. AuswahlElement wraps a
 * selected point, line or DGM, with flags that tell which kind it holds.
 */
using obmeno;
using obmeno.PaL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ControlObjects;
using VectorDraw.Professional.dataStorage;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;


namespace WELDEVIA
{
    public class Parameter
    {
        public bool Loggen { get; set; }
        public List<string> PunktListe_Layout { get { return m_PunktListe_Layout; } set { m_PunktListe_Layout = value; } }
        public List<string> Export_Layout { get { return m_Export_Layout; } set { m_Export_Layout = value; } }

        /// <summary>
        /// No range check is made here. Any value other than 1, 2 or 3 makes all three folder
        /// getters return an empty string.
        /// </summary>
        public int AnzahlVerzeichnisse { get { return m_AnzahlVerzeichnisse; } set { m_AnzahlVerzeichnisse = value; } }
        /// <summary>
        /// The getter reads the folder chosen by the mode: 1 gives the standard folder, 2 the
        /// shared load folder, 3 this property's own field. The setter writes all three fields, so
        /// the new value is returned whatever the mode. Because the standard and load fields are
        /// shared, setting this in mode 1 or 2 also changes what VerzeichnisAlleLaden returns. In
        /// mode 3 it does not.
        /// </summary>
        public string VerzeichnisEineLaden
        {
            get
            {
                string wert = "";
                switch (m_AnzahlVerzeichnisse)
                {
                    case 1:
                        wert = m_VerzeichnisStandard;
                        break;
                    case 2:
                        wert = m_VerzeichnisLaden;
                        break;
                    case 3:
                        wert = m_VerzeichnisEineLaden;
                        break;
                }
                return wert;

            }
            set
            {
                m_VerzeichnisStandard = value;
                m_VerzeichnisLaden = value;
                m_VerzeichnisEineLaden = value;
            }
        }
        /// <summary>
        /// Mirrors VerzeichnisEineLaden, with its own field used only in mode 3. For example, in
        /// mode 2 setting "d:\\a" here makes both load getters return "d:\\a" through
        /// m_VerzeichnisLaden.
        /// </summary>
        public string VerzeichnisAlleLaden
        {
            get
            {
                string wert = "";
                switch (m_AnzahlVerzeichnisse)
                {
                    case 1:
                        wert = m_VerzeichnisStandard;
                        break;
                    case 2:
                        wert = m_VerzeichnisLaden;
                        break;
                    case 3:
                        wert = m_VerzeichnisAlleLaden;
                        break;
                }
                return wert;

            }
            set
            {
                m_VerzeichnisStandard = value;
                m_VerzeichnisLaden = value;
                m_VerzeichnisAlleLaden = value;
            }
        }
        /// <summary>
        /// Modes 2 and 3 both read m_VerzeichnisSpeichern, so the save folder is never split
        /// further. The setter also writes m_VerzeichnisStandard. In mode 1, setting the save
        /// folder therefore moves both load folders too, since every getter then reads the standard
        /// field.
        /// </summary>
        public string VerzeichnisSpeichern
        {
            get
            {
                string wert = "";
                switch (m_AnzahlVerzeichnisse)
                {
                    case 1:
                        wert = m_VerzeichnisStandard;
                        break;
                    case 2:
                        wert = m_VerzeichnisSpeichern;
                        break;
                    case 3:
                        wert = m_VerzeichnisSpeichern;
                        break;
                }
                return wert;

            }
            set
            {
                m_VerzeichnisStandard = value;
                m_VerzeichnisSpeichern = value;
            }
        }

        private bool m_Bereinigen_Automatisch = false;
        private bool m_Bereinigen_Bestaetigen = true;
        private int m_Bereinigen_Abstand_cm = 5;
        private int m_Bereinigen_Abstand_min = 2;
        private bool m_Bereinigen_min_benutzen = true;
        private bool m_Bereinigen_Null_Loeschen = true;
        private bool m_NullLinien_loeschen = true;
        private int m_Mischen_Abstand_cm = 5;
        private bool m_StartHinweis = true;
        private bool m_ToolTipsPAL = true;
        private double m_BeschriftungHoehe = 0.5;
        /// <summary>
        /// The default of 1 makes every folder getter read m_VerzeichnisStandard until the mode is
        /// changed.
        /// </summary>
        private int m_AnzahlVerzeichnisse = 1;
        private string m_VerzeichnisStandard = "c:\\obmeno-pilot-data";
        private string m_VerzeichnisLaden = "c:\\obmeno-pilot-data";
        private string m_VerzeichnisEineLaden = "c:\\obmeno-pilot-data";
        private string m_VerzeichnisAlleLaden = "c:\\obmeno-pilot-data";
        private string m_VerzeichnisSpeichern = "c:\\obmeno-pilot-data";
        /// <summary>
        /// Public fields whose AttributListe starts out null. ListenPruefen gives it a default
        /// entry.
        /// </summary>
        public SpeicherdatenEintrag PunktBeschriftung = new SpeicherdatenEintrag();
        public SpeicherdatenEintrag LinieBeschriftung = new SpeicherdatenEintrag();
        private List<string> m_PunktListe_Layout = new List<string>();
        private List<string> m_Export_Layout = new List<string>();
        private LayerNamen m_LayerSteuerung = new LayerNamen();

        public bool Bereinigen_Automatisch { get { return m_Bereinigen_Automatisch; } set { m_Bereinigen_Automatisch = value; } }
        public bool Bereinigen_Bestaetigen { get { return m_Bereinigen_Bestaetigen; } set { m_Bereinigen_Bestaetigen = value; } }
        public int Bereinigen_Abstand_cm { get { return m_Bereinigen_Abstand_cm; } set { m_Bereinigen_Abstand_cm = value; } }
        public int Bereinigen_Abstand_min { get { return m_Bereinigen_Abstand_min; } set { m_Bereinigen_Abstand_min = value; } }
        public bool Bereinigen_min_benutzen { get { return m_Bereinigen_min_benutzen; } set { m_Bereinigen_min_benutzen = value; } }
        public bool Bereinigen_Null_Loeschen { get { return m_Bereinigen_Null_Loeschen; } set { m_Bereinigen_Null_Loeschen = value; } }
        public bool NullLinien_Loeschen { get { return m_NullLinien_loeschen; } set { m_NullLinien_loeschen = value; } }
        public int Mischen_Abstand_cm { get { return m_Mischen_Abstand_cm; } set { m_Mischen_Abstand_cm = value; } }
        public bool StartHinweis { get { return m_StartHinweis; } set { m_StartHinweis = value; } }
        public bool ToolTipsPAL { get { return m_ToolTipsPAL; } set { m_ToolTipsPAL = value; } }
        public double BeschriftungHoehe { get { return m_BeschriftungHoehe; } set { m_BeschriftungHoehe = value; } }

        /// <summary>
        /// Only lists that are empty, or attribute lists that are null, are filled. Repeated calls
        /// therefore add nothing once defaults exist. It reads and writes the object at
        /// Maincontroller.Daten.Parameter, not necessarily this instance.
        /// </summary>
        public void ListenPruefen()
        {
            if (Maincontroller.Daten.Parameter.Export_Layout.Count == 0)
            {
                ListenFuellen(Maincontroller.Daten.Parameter.Export_Layout);
            }

            if (Maincontroller.Daten.Parameter.PunktListe_Layout.Count == 0)
            {
                ListenFuellen(Maincontroller.Daten.Parameter.PunktListe_Layout);
            }
            // An attribute list that exists but is empty is left unchanged; only a null list gets
            // the "Description" default.
            if (Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe == null)
            {
                Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe = new List<string>();
                Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.Add("Description");
            }
            if (Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe == null)
            {
                Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe = new List<string>();
                Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.Add("Description");
                // The arrow flag is switched on only together with creating the default line
                // attribute list. A line entry that already has a list keeps its own MitPfeil
                // value.
                Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil = true;
            }
            
        }
        public LayerNamen LayerSteuerung { get { return m_LayerSteuerung; } set { m_LayerSteuerung = value; } }

        /// <summary>
        /// Appends the five default column names to the given list in place and returns that same
        /// list. It does not clear the list first, so calling it only on empty lists yields exactly
        /// these five entries.
        /// </summary>
        private static List<string> ListenFuellen(List<string> welcheListe)
        {
            welcheListe.Add("Objekt");
            welcheListe.Add("PointNo");
            welcheListe.Add("X");
            welcheListe.Add("Y");
            welcheListe.Add("Z");

            return welcheListe;
        }
        /// <summary>
        /// The two background flags are stored separately, white on and black off by default.
        /// Setting one does not change the other.
        /// </summary>
        private bool m_HintergrundWeiss = true;
        private bool m_HintergrundSchwarz = false;
        public bool HintergrundWeiss { get { return m_HintergrundWeiss; } set { m_HintergrundWeiss = value; } }
        public bool HintergrundSchwarz { get { return m_HintergrundSchwarz; } set { m_HintergrundSchwarz = value; } }
    }
    /// <summary>
    /// One stored labelling setup: font name, arrow, multiple and alignment switches, and the
    /// attribute names to show. Auto-properties start as null or false.
    /// </summary>
    [Serializable]
    public class SpeicherdatenEintrag
    {
        public string Schrift
        {
            get;
            set;
        }
        public bool MitPfeil
        {
            get;
            set;
        }
        public bool Mehrfach
        {
            get;
            set;
        }
        public bool Ausrichten
        {
            get;
            set;
        }
        public List<string> AttributListe
        {
            get;
            set;
        }
        /// <summary>
        /// MemberwiseClone copies the bool switches. The two reference members are then replaced so
        /// the copy does not share them. A null Schrift becomes String.Empty in the copy, so copy
        /// and original differ in that case. AttributListe becomes a new list holding the same
        /// strings, so adding to or removing from the copy leaves the original untouched, while
        /// null stays null.
        /// </summary>
        public SpeicherdatenEintrag DeepCopy()
        {
            SpeicherdatenEintrag other = (SpeicherdatenEintrag)MemberwiseClone();

            other.Schrift = Schrift != null
                            ? String.Copy(Schrift)
                            : String.Empty;
            other.AttributListe = AttributListe != null
                                  ? new List<string>(AttributListe)
                                  : null;
            return other;
        }
    }
    /// <summary>
    /// Layer naming switches, each paired with a layer name. By default einLayer is on and every
    /// name is "PAL_Texte". Nothing in this class keeps the switches mutually exclusive.
    /// </summary>
    public class LayerNamen
    {
        public bool einLayer { get { return m_einLayer; } set { m_einLayer = value; } }
        public string einLayerName { get { return m_einLayerName; } set { m_einLayerName = value; } }
        public bool fixerName { get { return m_fixerName; } set { m_fixerName = value; } }
        public string fixerLayerName { get { return m_fixerLayerName; } set { m_fixerLayerName = value; } }
        public bool ObjektLayerPlus { get { return m_ObjektLayerPlus; } set { m_ObjektLayerPlus = value; } }
        public string ObjektPlusLayerName { get { return m_ObjektPlusLayerName; } set { m_ObjektPlusLayerName = value; } }
        public bool ObjektLayer { get { return m_ObjektLayer; } set { m_ObjektLayer = value; } }

        private bool m_einLayer = true;
        private string m_einLayerName = "PAL_Texte";
        private bool m_fixerName = false;
        private string m_fixerLayerName = "PAL_Texte";
        private bool m_ObjektLayerPlus = false;
        private string m_ObjektPlusLayerName = "PAL_Texte";
        private bool m_ObjektLayer = false;
    }

    /// <summary>
    /// A selection entry holding one point, line or DGM. The IstEin... flags tell which reference
    /// is meant, and IstGesetzt tells whether anything is held at all.
    /// </summary>
    [Serializable]
    public class AuswahlElement
    {
        /// <summary>
        /// An empty selection: no object, all flags false, and IstGesetzt false so callers can tell
        /// it was never filled.
        /// </summary>
        public AuswahlElement()
        {
            Liste = "";
            Punkt = null;
            Linie = null;
            IstEinPunkt = false;
            IstEineLinie = false;
            IstEinDGM = false;
            IstGesetzt = false;
        }
        /// <summary>
        /// Differs from the one-argument point constructor only in taking the list name.
        /// IstEineLinie, IstEinDGM and DGM keep their defaults of false and null.
        /// </summary>
        public AuswahlElement(CL_obmenoPoint einPunkt, string welcheListe)
        {
            Liste = welcheListe;
            Punkt = einPunkt;
            Linie = null;
            IstEinPunkt = true;
            IstGesetzt = true;
        }
        public AuswahlElement(CL_obmenoPoint einPunkt)
        {
            Liste = "";
            Punkt = einPunkt;
            Linie = null;
            IstEinPunkt = true;
            IstEineLinie = false;
            IstEinDGM = false;
            IstGesetzt = true;
        }
        public AuswahlElement(CL_obmenoLine eineLinie, string welcheListe)
        {
            Liste = welcheListe;
            Linie = eineLinie;
            Punkt = null;
            IstEinPunkt = false;
            IstEineLinie = true;
            IstEinDGM = false;
            IstGesetzt = true;
        }
        public AuswahlElement(CL_obmenoLine eineLinie)
        {
            Liste = "";
            Linie = eineLinie;
            Punkt = null;
            IstEinPunkt = false;
            IstEineLinie = true;
            IstEinDGM = false;
            IstGesetzt = true;
        }
        /// <summary>
        /// DGMNummer is assigned only by the DGM constructors and stays 0 for points and lines.
        /// Linie keeps its default of null here.
        /// </summary>
        public AuswahlElement(CL_obmenoDgm einDGM, int Nummer, string welcheListe)
        {
            Liste = welcheListe;
            DGM = einDGM;
            Punkt = null;
            IstEinPunkt = false;
            IstEineLinie = false;
            IstEinDGM = true;
            IstGesetzt = true;
            DGMNummer = Nummer;
        }
        public AuswahlElement(CL_obmenoDgm einDGM, int Nummer)
        {
            Liste = "";
            DGM = einDGM;
            Punkt = null;
            IstEinPunkt = false;
            IstEineLinie = false;
            IstEinDGM = true;
            IstGesetzt = true;
            DGMNummer = Nummer;
        }
        public string Liste { get; set; }
        public bool IstEinPunkt { get; set; }
        public bool IstEineLinie { get; set; }
        public bool IstEinDGM { get; set; }
        public bool IstGesetzt { get; set; }
        /// <summary>
        /// Marked NonSerialized, so it is excluded when the object is serialized and comes back at
        /// its default. No constructor sets it.
        /// </summary>
        [NonSerialized]  public vdHandle Handle;
        public CL_obmenoPoint Punkt { get; set; }
        public CL_obmenoLine Linie { get; set; }
        public CL_obmenoDgm DGM { get; set; }
        public int DGMNummer { get; set; }
    }
}
