using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OBMENO_Sprache
{
    /// <summary>
    /// Übersetzung eines Programmteils. Liest die Sprachtabelle (Tabulator-getrennt: "Key" und die Sprachcodes,
    /// dann je Zeile Schlüssel und Texte) aus ResourceStream oder, ohne Stream, aus der Ressource
    /// "aldenorOBMENO_Resources_" + DLLName dieser Bibliothek. Fehlt ein Text, gilt die Vorgabe des Aufrufers,
    /// sonst der Schlüssel.
    /// </summary>
    public class FRM_Sprache
    {
        private const string StandardCode = "DE";
        private string m_DLLName;
        private Stream m_ResourceStream;
        private string m_Code = "";
        private bool m_Geladen;
        private List<string> m_Codes;
        private Dictionary<string, string[]> m_Texte = new Dictionary<string, string[]>();
        private readonly Dictionary<string, Land> m_Laender = new Dictionary<string, Land>();

        public FRM_Sprache()
        {
        }

        #region Eigenschaften
        /// <summary>Name des Programmteils; ohne ResourceStream wählt er die Sprachtabelle.</summary>
        public string DLLName { get => m_DLLName; set { m_DLLName = value; m_Geladen = false; } }

        /// <summary>Sprachtabelle des Programmteils</summary>
        public Stream ResourceStream { get => m_ResourceStream; set { m_ResourceStream = value; m_Geladen = false; } }

        /// <summary>
        /// Sprachcode; gelesen wird der wirksame Code (ein nicht angebotener Code ergibt die erste Sprache der Tabelle).
        /// </summary>
        public string Code
        {
            get
            {
                Laden();
                if (m_Codes == null)
                    return string.IsNullOrEmpty(m_Code) ? StandardCode : m_Code;
                string code = m_Codes.Find(c => string.Equals(c, m_Code, StringComparison.OrdinalIgnoreCase));
                return code ?? m_Codes[0];
            }
            set { m_Code = value ?? ""; }
        }

        /// <summary>Die eingestellte Sprache (nie null)</summary>
        public Land aktuellesLand => LandZu(Code);

        /// <summary>Die angebotenen Sprachen</summary>
        internal List<Land> Laender
        {
            get
            {
                Laden();
                List<Land> liste = new List<Land>();
                foreach (string code in m_Codes ?? new List<string> { Code })
                    liste.Add(LandZu(code));
                return liste;
            }
        }
        #endregion

        #region Übersetzen
        /// <summary>Text zum Schlüssel, sonst der Schlüssel</summary>
        public string UebersetzeText(string Schluessel)
        {
            return Suchen(Schluessel) ?? Schluessel ?? "";
        }

        /// <summary>Text zum Schlüssel, sonst die Vorgabe, sonst der Schlüssel</summary>
        public string UebersetzeText(string Schluessel, string Vorgabe)
        {
            return Suchen(Schluessel) ?? Vorgabe ?? Schluessel ?? "";
        }

        /// <summary>Setzt den Text des Steuerelements aus dem Schlüssel Name; ohne Übersetzung bleibt der Designertext.</summary>
        public void UebersetzeObjekt(Control Objekt)
        {
            UebersetzeObjekt("", Objekt);
        }

        /// <summary>
        /// Setzt den Text aus dem Schlüssel Praefix + Name; ohne Übersetzung gilt Vorgabe, wenn leer der Designertext.
        /// Anhang wird angefügt, Werte füllen {0}, {1} … des Textes.
        /// </summary>
        public void UebersetzeObjekt(string Praefix, Control Objekt, string Vorgabe = "", string Anhang = "", params object[] Werte)
        {
            string text = Suchen(Praefix + Objekt.Name);
            if (text == null)
                text = string.IsNullOrEmpty(Vorgabe) ? Objekt.Text : Vorgabe;
            if (Werte != null && Werte.Length > 0)
                text = string.Format(text, Werte);
            Objekt.Text = text + Anhang;
        }

        /// <summary>
        /// Übersetzt alle (auch verschachtelten) Steuerelemente von Wurzel, die in Liste stehen: den Text aus
        /// "&lt;Name der Wurzel ohne PC&gt;_&lt;Name&gt;", den ToolTip aus "TTIP_&lt;Name&gt;". Fehlende Texte lassen alles wie es ist.
        /// </summary>
        public void UebersetzteAlles(Control Wurzel, bool MitText, Dictionary<string, ListenEintrag> Liste, ToolTip Tip, bool MitToolTip, bool IstPC)
        {
            string formName = Wurzel.Name.Replace("PC", "");
            foreach (Control objekt in AlleControls(Wurzel))
            {
                if (!Liste.TryGetValue(objekt.Name, out ListenEintrag eintrag))
                    continue;
                if (MitText && eintrag.Text)
                {
                    string text = Suchen(formName + "_" + objekt.Name);
                    if (text != null)
                        objekt.Text = text;
                }
                if (MitToolTip && eintrag.ToolTip && Tip != null)
                {
                    string tipp = Suchen("TTIP_" + objekt.Name);
                    if (tipp != null)
                        Tip.SetToolTip(objekt, tipp);
                }
            }
        }

        private static IEnumerable<Control> AlleControls(Control Wurzel)
        {
            foreach (Control c in Wurzel.Controls)
            {
                yield return c;
                foreach (Control k in AlleControls(c))
                    yield return k;
            }
        }

        private string Suchen(string Schluessel)
        {
            Laden();
            if (Schluessel == null || m_Codes == null || !m_Texte.TryGetValue(Schluessel, out string[] texte))
                return null;
            int spalte = m_Codes.IndexOf(Code);
            return spalte < texte.Length && texte[spalte].Length > 0 ? texte[spalte] : null;
        }
        #endregion

        #region Tabelle laden
        private void Laden()
        {
            if (m_Geladen)
                return;
            m_Geladen = true;
            m_Codes = null;
            m_Texte = new Dictionary<string, string[]>();
            Stream quelle = m_ResourceStream;
            if (quelle == null && !string.IsNullOrEmpty(m_DLLName))
                quelle = typeof(FRM_Sprache).Assembly.GetManifestResourceStream("aldenorOBMENO_Resources_" + m_DLLName);
            if (quelle == null)
                return;
            // The stream may be read again after a later change, so it is rewound and left open.
            if (quelle.CanSeek)
                quelle.Position = 0;
            StreamReader leser = new StreamReader(quelle, Encoding.UTF8);
            string zeile;
            while ((zeile = leser.ReadLine()) != null)
            {
                if (zeile.Length == 0 || zeile.StartsWith("#"))
                    continue;
                string[] felder = zeile.Split('\t');
                if (m_Codes == null)
                {
                    m_Codes = new List<string>();
                    for (int i = 1; i < felder.Length; i++)
                        if (felder[i].Trim().Length > 0)
                            m_Codes.Add(felder[i].Trim());
                    if (m_Codes.Count == 0)
                        m_Codes = null;
                    continue;
                }
                string[] texte = new string[felder.Length - 1];
                for (int i = 1; i < felder.Length; i++)
                    texte[i - 1] = felder[i].Replace("\\n", "\n").Replace("\\r", "\r");
                m_Texte[felder[0]] = texte;
            }
        }

        private Land LandZu(string Code)
        {
            if (!m_Laender.TryGetValue(Code, out Land land))
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(FRM_Flaggen));
                Image flagge = null;
                try
                {
                    flagge = resources.GetObject("Flagge_" + Code) as Image;
                }
                catch (Exception)
                {
                }
                land = new Land(Code, flagge);
                m_Laender[Code] = land;
            }
            return land;
        }
        #endregion
    }
}
