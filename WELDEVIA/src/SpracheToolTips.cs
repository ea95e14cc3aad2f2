/*
 * Translates the texts and tooltips of the program's forms and user controls through the shared
 * translation object in Maincontroller.Daten. A static table, built once when the class is first
 * used and shared by all calls, names for each form or user control the child controls to
 * translate. Erstellen looks up the table part for one control by its name and passes it on with
 * the tooltip object. ErstellenAttribute works without that table: it fills fixed attribute labels
 * by finding them by name and building a translation key for each one.
 */
using OBMENO_Sprache;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Only static members, so nothing here holds per-instance state. The outer key of
    /// UebersetzungsListe must equal the Name of the form or user control, with every "PC" taken
    /// out. The inner key is the Name of a child control. The flags passed to each ListenEintrag
    /// decide how that control is handled; their meaning is defined in ListenEintrag. The default
    /// string comparer is used, so keys must match in case. The same inner key, such as LBL_Kopf or
    /// BTN_OK, can appear under several forms because each form has its own inner dictionary.
    /// </summary>
    internal class SpracheToolTips
    {
        // Welche UserControls sollen übersetzt werden
        // Key im TryGetValues ist das Form / Usercontrol das übersetzt werden soll
        // Value sind die Englischen Texte für das Steuerelement, 
        private static Dictionary<string, Dictionary<string, ListenEintrag>> UebersetzungsListe = new Dictionary<string, Dictionary<string, ListenEintrag>>()
        {
            //UserControll Settings
            { "UC_Settings", new Dictionary<string, ListenEintrag>()
            {
            // Label
                { "RDB_HintergrundSchwarz",    new ListenEintrag(true, _ToolTip: true)},
                { "TAB_Bereinigen",    new ListenEintrag(true, false)},
                { "TAB_Mischen",    new ListenEintrag(true, false)},
                { "TAB_DGM",    new ListenEintrag(true, false)},
                { "TAB_Allgemein",    new ListenEintrag(true, false)},
                { "TAB_Layer",    new ListenEintrag(true, false)},
                { "LBL_BereinigenOben",    new ListenEintrag(true, false)},
                { "LBL_DGM_Hinweis",    new ListenEintrag(true, false)},
                { "GRP_Verzeichnisse", new ListenEintrag(true, false)},
            // CheckBox
                { "CHK_Bereinigen_Null_Loeschen",    new ListenEintrag()},
                { "LBL_Bereinigen_Abstand_cm",    new ListenEintrag()},
                { "LBL_Mischen_Abstand_cm",    new ListenEintrag()},
                { "LBL_Bereinigen_Abstand_min",    new ListenEintrag()},
                { "CHK_Bereinigen_automatisch",    new ListenEintrag()},
                { "CHK_NullLinien",    new ListenEintrag()},
                { "CHK_Bereinigen_bestaetigen",    new ListenEintrag()},
          // TextBox
                { "TXT_Mischen_Abstand_cm",    new ListenEintrag()},
          // RadioButtons
                { "RDB_DGMFlaeche", new ListenEintrag()},
                { "RDB_DGMUmriss",    new ListenEintrag()},
                { "CHK_ToolTips", new ListenEintrag()},
                { "CHK_StartHinweis",    new ListenEintrag()},
            // Buttons
                { "RDB_VZ1",    new ListenEintrag()},
                { "RDB_VZ2",    new ListenEintrag()},
                { "RDB_VZ3",    new ListenEintrag()},

              // Layer
                { "RDB_ObjektLayer",    new ListenEintrag(true,false)},
                { "RDB_ObjectLayerPlus",    new ListenEintrag(true,false)},
                { "RDB_fixerLayerName",    new ListenEintrag(true,false)},
                { "RDB_getrennteLayer",    new ListenEintrag(true,false)},
                { "RDB_einLayer",    new ListenEintrag(true,false)},
                { "LBL_PlusObjekt",    new ListenEintrag(true,false)},

            // Hintergrund
                { "GRP_Hintergrund",    new ListenEintrag(true)},
                { "RDB_HintergrundWeiss",    new ListenEintrag(true, _ToolTip: true)},
                { "BTN_Log",    new ListenEintrag(false, _ToolTip: true)},

                { "BTN_Mail",    new ListenEintrag(false, _ToolTip: true)},
            }
            },
          // MainForm
            { "FRM_Main", new Dictionary<string, ListenEintrag>()
            {
                { "BTN_Ende",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Settings",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Laden",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Layer",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Lineal",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Top",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Orbit",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Zoom_All",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Zoom_Plus",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_Zoom_Minus",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Karte_PAN",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Hilfe",     new ListenEintrag(false, _ToolTip: true)},
                { "BTN_Info",     new ListenEintrag(false, _ToolTip: true)},
                { "PIC_Land", new ListenEintrag(false, _ToolTip: true)}
            }

            },
            // UC_Calendar
            { "UC_Calendar", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Di", new ListenEintrag(true, false) },
                { "LBL_Do", new ListenEintrag(true, false) },
                { "LBL_Fr", new ListenEintrag(true, false) },
                { "LBL_Mi", new ListenEintrag(true, false) },
                { "LBL_Mo", new ListenEintrag(true, false) },
                { "LBL_Sa", new ListenEintrag(true, false) },
                { "LBL_So", new ListenEintrag(true, false) },
                { "BTN_OK", new ListenEintrag(true, false) },
            }

            },
          // UC_Fehler
            { "UC_Fehler", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_3D", new ListenEintrag(true, false) },
                { "LBL_2D", new ListenEintrag(true, false) },
                { "LBL_Hoehe", new ListenEintrag(true, false) },
            }

            },
            // UC_Filter    
            { "UC_Filter", new Dictionary<string, ListenEintrag>()
            {
                { "RDB_Nein", new ListenEintrag(true, false) },
                { "RDB_Ja", new ListenEintrag(true, false) },
                { "LBL_Text_ersetztedurch", new ListenEintrag(true, false) },
                { "TXT_String_ersetze", new ListenEintrag(true, false) },
                { "LBL_TXT_Ende", new ListenEintrag(true, false) },
                { "LBL_TXT_Enthaelt", new ListenEintrag(true, false) },
            }

            },
            // FRM_Attribute   
            { "FRM_Attribute", new Dictionary<string, ListenEintrag>()
            {
                { "TAB_Punkte", new ListenEintrag() },
                { "TAB_Linien", new ListenEintrag() },

                { "CHK_Punkt_Pfeil", new ListenEintrag() },
                { "CHK_Linie_Pfeil", new ListenEintrag() },

                { "CHK_Linie_mehrfach", new ListenEintrag() },
                { "CHK_Linie_ausrichten", new ListenEintrag() },

                { "BTN_Zurueck", new ListenEintrag(false, _ToolTip: true) },

                { "LBL_HinweisDragDrop", new ListenEintrag(true, false) },
                { "LBL_PunkteAlle", new ListenEintrag(true, false) },
                { "LBL_PunkteAusgewaehlt", new ListenEintrag(true, false) },
                { "LBL_LinieAlle", new ListenEintrag(true, false) },
                { "LBL_LinieAusgewaehlt", new ListenEintrag(true, false) }
            }

            },
            // FRM_Bereinigen  
            { "FRM_BereinigenHinweis", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_Hinweis", new ListenEintrag(true, false) },
                { "BTN_OK", new ListenEintrag(true, false) },
            }

            },
             // FRM_Export_PDF  
            { "FRM_PDF", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "CHK_nur_sichtbares", new ListenEintrag() },
                { "BTN_Protokoll", new ListenEintrag() },
                { "BTN_Plan", new ListenEintrag() },
                { "CHK_Punkte", new ListenEintrag() },
                { "CHK_DGMPunkte", new ListenEintrag() },
                { "CHK_Linie", new ListenEintrag() },
                { "CHK_DGM", new ListenEintrag() },
            }

            },
             // FRM_Export_StartHinweis  
            { "FRM_StartHinweis", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_Text", new ListenEintrag(true, false) },
                { "CHK_HinweisStart", new ListenEintrag(true, false) },
            }

            },
            // FRM_Beschriftung
            { "FRM_Beschriftung", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_TXT1", new ListenEintrag(true, false) },
                { "LBL_TXT2", new ListenEintrag(true, false) },
                { "LBL_TXT3", new ListenEintrag(true, false) },
            }

            },
            // FRM_Datum
            { "FRM_Datum", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
            }

            },
            // FRM_einFilter
            { "FRM_einFilter", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_Inhalt", new ListenEintrag(true, false) },
                { "LBL_Ersetzen", new ListenEintrag(true, false) },
                { "LBL_TXT_ersetze", new ListenEintrag(true, false) },
                { "LBL_TXT_ersetzedurch", new ListenEintrag(true, false) },
                { "LBL_TXT_Anfang", new ListenEintrag(true, false) },
                { "LBL_TXT_Ende", new ListenEintrag(true, false) },
                { "LBL_TXT_Enthaelt", new ListenEintrag(true, false) },
            }

            },                // FRM_CSV
            { "FRM_CSV", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "CHK_Punkte", new ListenEintrag() },
                { "CHK_Linien", new ListenEintrag() },
                { "CHK_DGM", new ListenEintrag() },
                { "LBL_DGMCHK", new ListenEintrag(true, false) },
                { "CHK_StandardFormat", new ListenEintrag() },
            }

            },
            // FRM_Bereinigen
            { "FRM_Bereinigen", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_Behalten", new ListenEintrag(true, false) },
            }

            },
            //// FRM_Filter
            { "FRM_Filter", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_FelderText", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Filtereinstellungen", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Filter_Zahlen", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Zahl_ersetzen", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Zahl_ersetzedurch", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Filter_Bool", new ListenEintrag(true, false) },
                { "FRM_Filter_RDB_Ja", new ListenEintrag(true, false) },
                { "FRM_Filter_RDB_Nein", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Filter_Text1", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_TXT_Anfang", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_TXT_Enthaelt", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_TXT_Ende", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Text_ersetzte", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Text_ersetztedurch", new ListenEintrag(true, false) },
                { "FRM_Filter_LBL_Filter_Datum", new ListenEintrag(true, false) },
            }

            },
            // FRM_Hilfe_DragDrop
            { "FRM_Hilfe_DragDrop", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label10", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label11", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label12", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label13", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label7", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label8", new ListenEintrag(true, false) },
                { "FRM_Hilfe_DragDrop_label9", new ListenEintrag(true, false) },
            }

            },
            // FRM_InfoNeu
            { "FRM_InfoNeu", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "BTN_Anhang", new ListenEintrag(true, false) },
                { "LBL_Leer", new ListenEintrag(true, false) },
                { "LBL_Liste", new ListenEintrag(true, false) }
            }

            },
            // FRM_Layout
            { "FRM_Layout", new Dictionary<string, ListenEintrag>()
            {
                { "BTN_OK", new ListenEintrag(true, false) },
                { "LBL_Alle", new ListenEintrag(true, false) },
                { "LBL_Ausgewaehlt", new ListenEintrag(true, false) },
                { "LBL_Kopf_Export", new ListenEintrag(true, false) },
                { "LBL_Kopf_PDF", new ListenEintrag(true, false) },
                { "LBL_Kopf_PunktListe", new ListenEintrag(true, false) },
            }

            },
            // FRM_Listenauswahl
            { "FRM_Listenauswahl", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) }
            }

            },
            // FRM_PunktListe
            { "FRM_PunktListe", new Dictionary<string, ListenEintrag>()
            {
                { "LBL_Kopf", new ListenEintrag(true, false) }
            }

            },
             // FRM_ListenName
            { "FRM_ListenName", new Dictionary<string, ListenEintrag>()
            {
                 { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_NameListe", new ListenEintrag(true, false) }
            }

            },
             // FRM_PALMischen
           { "FRM_Mischen", new Dictionary<string, ListenEintrag>()
            {
                 { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_MischenStart", new ListenEintrag(true, false) },
                 { "LBL_Ergebnis", new ListenEintrag(true, false) },
                 { "LBL_Attribute", new ListenEintrag(true, false) },
                 { "LBL_Messwerte", new ListenEintrag(true, false) },
                 { "LBL_Datum", new ListenEintrag(true, false) },
            }

            },
            // FRM_PALSpeichern
            { "FRM_PALSpeichern", new Dictionary<string, ListenEintrag>()
            {
                { "CHK_eigeneDGM", new ListenEintrag(true, false) },
                { "CHK_Medien", new ListenEintrag(true, false) },
                { "LBL_Hinweis", new ListenEintrag(true, false) },
                { "LBL_Kopf", new ListenEintrag(true, false) },
                { "LBL_Medien", new ListenEintrag(true, false) }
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
            // Replace removes every "PC" in the name, wherever it stands, not only at the end. So
            // "FRM_MainPC" becomes "FRM_Main", and a name with "PC" in the middle would lose that
            // part too. The result is then used as the lookup key.
            String welchesForm = welchesControl.Name.Replace("PC", "");

            // The indexer throws KeyNotFoundException when the reduced name has no entry in
            // UebersetzungsListe, so every form or control passed in needs its own block in the
            // table. A null welchesControl already fails one line earlier, when its Name is read.
            // Only the inner dictionary for this one form is handed over, together with the
            // ToolTip to fill and the IstPC value taken from the shared data.
            Maincontroller.Daten.Uebersetzung.UebersetzteAlles(welchesControl, true, UebersetzungsListe[welchesForm], welcherToolTip, true, Maincontroller.Daten.IstPC);


        }

        /// <summary>
        /// Übersetzt die Attributetexte auf allen Attributeforms
        /// </summary>
        /// <param name="welchesControl"></param>
        public static void ErstellenAttribute(Control welchesControl)
        {
            // Dictionary<Name_Labelimsteuerelement, Gruppenname_in_Sprache>

            Dictionary<string, string> Labels = new Dictionary<string, string>()
                {
                    // Grpppen Labels
                    { "LBL_Long_Text", "Y"    },
                    { "LBL_Lat_Text", "X"    },
                    { "LBL_Alt_Text", "Z"    },
                    { "LBL_Code_Text", "Code"    },
                    { "LBL_Description_Text", "Description"    },
                    { "LBL_Attachment_Text", "Attachment"    },
                    { "LBL_Symbol_Text", "Symbol"    },
                    { "LBL_obmenoXDataID_Text", "obmenoXDataID"    },
                    { "LBL_CreatedAt_Text", "CreatedAt"    },
                    { "LBL_LastChangedAt_Text", "LastChangedAt"    },
                    { "LBL_Anzahl_Punkte_Text", ""    },
                    { "LBL_Closed_Text", "Closed"    },
                    { "LBL_IsArea_Text", "IsArea"    },
                    { "LBL_Width_Text", "Width"    },
                    { "LBL_PointNo_Text", ""    },
                    { "LBL_Scale_Text", ""    },
                    { "LBL_Precision_Text", ""   },
                    { "LBL_DeviceInfo_Text", ""    }
            };

            // Hole alle Labels
            foreach (KeyValuePair<String, String> Eintrag in Labels)
            {
                // The search is recursive (second argument true), so labels nested inside panels
                // or group boxes are found too. Find matches the Name property, and the match
                // ignores case.
                Control[] ladLabel = welchesControl.Controls.Find(Eintrag.Key, true);
                // A label that does not exist on this form is skipped without error. That lets the
                // same list serve forms that show only some of the attributes, such as point forms
                // compared with line forms.
                if (ladLabel.Length > 0)
                {
                    // If several nested controls share this name, only the first one found is
                    // translated; the others keep their text.
                    Control LabelControl = ladLabel[0];
                    // The translation key is the group name with the prefix ATTR_. For example,
                    // "LBL_Long_Text" with value "Y" gives the key "ATTR_Y", and "LBL_Code_Text"
                    // gives "ATTR_Code".
                    String sGrpName = "ATTR_" + Eintrag.Value;
                    // An empty group name would otherwise produce the bare key "ATTR_".
                    if (String.IsNullOrEmpty(Eintrag.Value))
                    {
                        // For these entries the label's own name is the translation key. For
                        // example, "LBL_PointNo_Text" is looked up as "LBL_PointNo_Text" itself.
                        sGrpName = Eintrag.Key;
                    }
                    // The label text is replaced with whatever UebersetzeText returns for the key,
                    // so the translation source must contain every ATTR_ key and every label name
                    // that falls back to its own name here.
                    LabelControl.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText(sGrpName);
                }
            }

        }
    }
}
