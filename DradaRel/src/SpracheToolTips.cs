using OBMENO_Sprache;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// Which controls of DradaRel's screens get a translated caption and/or tooltip; the key is the
    /// screen name without "PC", the inner key the control name.
    /// </summary>
    internal class SpracheToolTips
    {
        private static Dictionary<string, Dictionary<string, ListenEintrag>> UebersetzungsListe = new Dictionary<string, Dictionary<string, ListenEintrag>>()
        {
            { "FRM_Main", new Dictionary<string, ListenEintrag>()
            {
            // Label
                { "LBL_Kopf",    new ListenEintrag(true, false)},
                { "LBL_letztesLog",    new ListenEintrag(true, false)},
            // Button
                { "BTN_andereDatei",    new ListenEintrag(true, _ToolTip: true)},
                { "BTN_Senden",    new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Cancel",    new ListenEintrag(false, _ToolTip: true)},
            }
            }
        };

        /// <summary>
        /// Holt die Sprache für die ToolTips und die Texte auf einigen Labels
        /// </summary>
        /// <param name="welchesControl">Welches Control soll Sprache bekommen</param>
        /// <param name="welcherToolTip">In diesem ToolTip soll noch alles eingetragen werden</param>
        public static void Erstellen(Control welchesControl, ToolTip welcherToolTip)
        {
            String welchesForm = welchesControl.Name.Replace("PC", "");
            Maincontroller.Daten.Uebersetzung.UebersetzteAlles(welchesControl, true, UebersetzungsListe[welchesForm], welcherToolTip, true, Maincontroller.Daten.IstPC);
        }
    }
}
