using OBMENO_Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Collects button presses and free-text notes in memory until Speichern writes them out.
    /// Speichern clears the list, so each entry is written once.
    /// </summary>
    internal class Protocol
    {
        /// <summary>
        /// Kept in insertion order, which is also the order of the lines written to the log file.
        /// </summary>
        private List<ProtEintrag> ProtokollListe = new List<ProtEintrag>();

        /// <summary>
        /// ist eine Überladung der Protokollausgabe
        /// </summary>
        /// <param name="welcherButton">Welcher Button gedrückt wurde</param>
        public void Hinzufuegen(Object welcherButton)
        {
            // A null argument adds nothing in this overload, unlike the overload that also takes a
            // text.
            if (welcherButton !=null)
            {
                // A CustomButton is logged by its control Name. Any other non-null object falls
                // back to its ToString() text.
                if(welcherButton is CustomButton)
                {
                    CustomButton cButton = (CustomButton)welcherButton;
                    ProtokollListe.Add(new ProtEintrag(cButton));
                }
                else
                {
                    ProtokollListe.Add(new ProtEintrag(welcherButton.ToString()));
                }
                
            }
        }

        /// <summary>
        /// ist eine Überladung der Protokollausgabe
        /// </summary>
        /// <param name="welcherButton">Welcher Button wurde gedrückt</param>
        /// <param name="Text">Zusätzlicher Text</param>
        public void Hinzufuegen(Object welcherButton, String Text)
        {
            // When there is no button, only the text is recorded, so calls that do not come from a
            // button click still leave a line.
            if (welcherButton != null)
            {
                if (welcherButton is CustomButton)
                {
                    CustomButton cButton = (CustomButton)welcherButton;
                    ProtokollListe.Add(new ProtEintrag(cButton,Text));
                }
                else
                {
                    ProtokollListe.Add(new ProtEintrag(welcherButton.ToString(), Text));
                }

            }
            else
            {
                // welcherButton =null da ohne Button der Aufruf kam
                ProtokollListe.Add(new ProtEintrag(Text));
            }
        }

        /// <summary>
        /// Druck diesen Text nur ins Protokoll
        /// </summary>
        /// <param name="Text">Zusätzlicher Text</param>
        public void Hinzufuegen(String Text)
        {
            ProtokollListe.Add(new ProtEintrag(Text));
        }

        /// <summary>
        /// Speicher den Inhalt des Protokolls in einer Datei am Speicherort
        /// </summary>
        /// <returns></returns>
        public String Speichern()
        {
            // Stays empty when nothing was recorded since the last save, so an empty return value
            // means no file was written.
            String Dateiname = String.Empty;

            if (ProtokollListe.Count > 0)
            {
                foreach (ProtEintrag Eintrag in ProtokollListe)
                {
                    // The file name contains the date as dd.MM.yyyy in every culture, which gives
                    // one log file per day. Every entry is appended, so repeated saves on the same
                    // day go into the same file. The name is recomputed for each entry, so a save
                    // running across midnight can split its entries over two files.
                    Dateiname = Path.Combine(Konstante.ParameterVerzeichnis, "LOG", "DetailLog_" + DateTime.Now.ToString("dd.MM.yyyy") + "_.txt");
                    
                    // The LOG folder and the file are created if missing. Each entry is ended with CRLF.
                    Directory.CreateDirectory(Path.GetDirectoryName(Dateiname));
                    File.AppendAllText(Dateiname, Eintrag.ToString() + "\r\n");
                }
                ProtokollListe.Clear();
            }
            return Dateiname;
        }

    }

    /// <summary>
    /// Eine Zeile im Protokoll
    /// </summary>
    internal class ProtEintrag
    {
        /// <summary>
        /// The timestamp is taken when the entry is created, not when it is written to the file.
        /// </summary>
        private DateTime m_Zeit = DateTime.Now;
        private String m_Button = String.Empty;
        private String m_Text = String.Empty;

        /// <summary>
        /// Zeitpunkt der Eintragung in Stringform
        /// </summary>
        public String Zeit
        {
            get { return m_Zeit.ToString(); }
        }
        /// <summary>
        /// Name des Buttons der gedrückt wurde und der ein Ereignis storteile
        /// </summary>
        public String Button
        {
            get { return m_Button; }
        }

        /// <summary>
        /// Zeitpunkt und Button in einem String zusammengefast
        /// </summary>
        /// <returns>Zeitpunkt + Kurzbeschreibung des Buttons</returns>
        public override String ToString()
        {
            // Line layout is time, button, text, separated by single spaces. An empty button or
            // text leaves a double space, for example "<time>  note".
            return m_Zeit.ToString() + " " + m_Button + " " + m_Text;
        }

        /// <summary>
        /// Erstellt einen Eintrag im Protokoll, dieser Button löst einen Eintrag aus
        /// </summary>
        /// <param name="welcherButton"></param>
        public ProtEintrag(CustomButton welcherButton)
        {
            m_Button = welcherButton.Name;
        }
        /// <summary>
        /// Erstellt einen Eintrag im Protokoll, dieser Button löst einen Eintrag aus mit einem zusatzText
        /// </summary>
        /// <param name="welcherButton"></param>
        public ProtEintrag(CustomButton welcherButton, String Text)
        {
            m_Button = welcherButton.Name;
            m_Text = Text;
        }
        /// <summary>
        /// Erstellt einen Eintrag im Protokoll, dieser Button löst einen Eintrag aus mit einem zusatzText
        /// </summary>
        /// <param name="Text1"></param>
        public ProtEintrag(String Text1, String Text2)
        {
            m_Button = Text1;
            m_Text = Text2;
        }
        /// <summary>
        /// Erstellt einen Eintrag im Protokoll, dieser Button löst einen Eintrag aus mit einem zusatzText
        /// </summary>
        /// <param name="Text"></param>
        public ProtEintrag(String Text)
        {
            // A text-only entry stores its text in the button column, so it appears directly after
            // the time.
            m_Button = Text;
        }
    }
}
