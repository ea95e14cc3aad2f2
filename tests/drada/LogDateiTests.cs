/*
 * Exercises the log picker that LogSenden opens by building a small log tree on disk and answering
 * each modal form from a 50 ms WinForms timer while LogSenden blocks. The constructor writes
 * alt.log, two days old, into Log, writes neu.log with the current time into Log's subfolder
 * Woche, and writes fremd.log, one day ahead, beside Log; Dispose deletes the whole tree. Each
 * tick checks Application.OpenForms and acts on whichever form is up. It records the main dialog's
 * state as the selected path, a bar, then the TXT_LetztesLog text. m_Unterwegs stops a tick from
 * acting while a click queued by Klicken is still waiting to run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradaRel;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// Choosing the log to mail in DradaRel's FRM_Main, opened by LogSenden; the dialogs are answered by a timer
    /// </summary>
    public class LogDateiTests : IDisposable
    {
        readonly string m_Anwendung = Path.Combine("C:\\obmeno-pilot-data", "OBMENO-Geo");
        readonly string m_Log;

        public LogDateiTests()
        {
            m_Log = Path.Combine(m_Anwendung, "Log");
            Directory.CreateDirectory(Path.Combine(m_Log, "Woche"));
            // These ages make fremd.log the newest file and neu.log the newest inside Log. The
            // expected preselection of neu.log shows that the search reaches into subfolders and
            // skips files outside Log.
            Schreiben(Path.Combine(m_Log, "alt.log"), -2);
            Schreiben(Path.Combine(m_Log, "Woche", "neu.log"), 0);
            Schreiben(Path.Combine(m_Anwendung, "fremd.log"), 1);
        }

        static void Schreiben(string Datei, int Tage)
        {
            File.WriteAllText(Datei, "Log");
            // The time is set after writing, because writing the file would stamp it with the
            // current time.
            File.SetLastWriteTime(Datei, DateTime.Now.AddDays(Tage));
        }

        public void Dispose()
        {
            Directory.Delete(m_Anwendung, true);
        }

        bool m_Unterwegs;

        /// <summary>
        /// Clicks after the timer's tick has returned (Mono fires no tick while one runs), so the timer
        /// also answers the dialogs the click opens.
        /// </summary>
        void Klicken(Control wo, string Name)
        {
            // Set before the click is posted, so ticks that arrive in between leave the forms
            // alone.
            m_Unterwegs = true;
            // The posted action clears the flag before PerformClick, because a click that opens a
            // modal form only returns once that form closes, and the timer must handle that form
            // meanwhile.
            wo.BeginInvoke((Action)(() => { m_Unterwegs = false; ((Button)wo.Controls.Find(Name, true)[0]).PerformClick(); }));
        }

        void Waehlen(Form Explorer, string Eintrag)
        {
            ListBox Liste = (ListBox)Explorer.Controls.Find("LST_Eintraege", true)[0];
            Liste.SelectedIndex = Liste.Items.IndexOf(Eintrag);
            Klicken(Explorer, "BTN_OK");
        }

        [Fact]
        public void Neueste_Datei_vorgewaehlt_Datei_ausserhalb_Log_abgelehnt()
        {
            FRM_Main Dialog = null;
            string Vorgewaehlt = null, NachFremd = null, NachAlt = null;
            int Schritt = 0, Hinweise = 0;
            Timer Antworten = new Timer { Interval = 50 };
            Antworten.Tick += (s, e) =>
            {
                if (m_Unterwegs)
                    return;
                var Offen = Application.OpenForms.Cast<Form>().ToList();
                Form Explorer = Offen.FirstOrDefault(o => o.GetType().Name == "FRM_Explorer");
                // Any other modal form counts as the notice shown for a rejected file.
                Form Hinweis = Offen.FirstOrDefault(o => o.Modal && !(o is FRM_Main) && o != Explorer);
                if (Explorer != null)
                {
                    // At Schritt 0 the dialog is read and Schritt becomes 1 before BTN_andereDatei
                    // is clicked, so the explorer goes up and picks fremd.log; the notice is
                    // counted and closed, the dialog is read at 1 and Schritt becomes 2; the
                    // explorer then picks alt.log, the dialog is read at 2, and the third visit
                    // clicks BTN_Cancel.
                    if (Schritt == 1)
                    {
                        ((Button)Explorer.Controls.Find("BTN_Hoch", true)[0]).PerformClick();
                        Waehlen(Explorer, "fremd.log");
                    }
                    else
                        Waehlen(Explorer, "alt.log");
                }
                else if (Hinweis != null)
                {
                    Hinweise++;
                    Hinweis.DialogResult = DialogResult.OK;
                }
                else if (Offen.OfType<FRM_Main>().FirstOrDefault() is FRM_Main f)
                {
                    Dialog = f;
                    string Stand = f.AusgewaehlteDatei + "|" + f.Controls.Find("TXT_LetztesLog", true)[0].Text;
                    if (Schritt == 0)
                        Vorgewaehlt = Stand;
                    else if (Schritt == 1)
                        NachFremd = Stand;
                    else if (Schritt == 2)
                        NachAlt = Stand;
                    Schritt++;
                    Klicken(f, Schritt <= 2 ? "BTN_andereDatei" : "BTN_Cancel");
                }
            };
            Antworten.Start();

            // LogSenden runs the dialog modally, so the timer ticks inside its message loop;
            // cancelling makes it return false.
            bool Gesendet = Funktionen.LogSenden(Funktionen.OBMENOAnwendungen.Geo, "Betreff", "Text", false, false, "DE");
            Antworten.Stop();

            Assert.False(Gesendet);
            Assert.NotNull(Dialog);
            Assert.Equal(Path.GetFullPath(Path.Combine(m_Log, "Woche", "neu.log")) + "|neu", Vorgewaehlt);
            Assert.Equal(1, Hinweise);
            // Rejecting fremd.log leaves the previous choice as it was.
            Assert.Equal(Vorgewaehlt, NachFremd);
            Assert.Equal(Path.GetFullPath(Path.Combine(m_Log, "alt.log")) + "|alt", NachAlt);
        }

        /// <summary>Opens the dialog through Senden, reads its preselection and cancels it</summary>
        static string Vorauswahl(Func<bool> Senden)
        {
            string Stand = null;
            Timer Antworten = new Timer { Interval = 50 };
            Antworten.Tick += (s, e) =>
            {
                // The Stand check lets only the first tick that finds the dialog act; setting
                // DialogResult closes the dialog.
                if (Application.OpenForms.OfType<FRM_Main>().FirstOrDefault() is FRM_Main f && Stand == null)
                {
                    Stand = f.AusgewaehlteDatei + "|" + f.Controls.Find("TXT_LetztesLog", true)[0].Text;
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            Antworten.Start();
            Assert.False(Senden());
            Antworten.Stop();
            return Stand;
        }

        [Fact]
        public void Ohne_Logordner_keine_Auswahl_Entwicklungsaufruf_nimmt_seine_Anwendung()
        {
            // No Log folder exists for Navi, so both the path and the text are empty.
            Assert.Equal("|", Vorauswahl(() => Funktionen.LogSenden(Funktionen.OBMENOAnwendungen.Navi, "a@b.example", "Betreff", "Text", false, false, "DE")));
            Assert.Equal(Path.GetFullPath(Path.Combine(m_Log, "Woche", "neu.log")) + "|neu",
                Vorauswahl(() => Funktionen.LogSenden(Funktionen.OBMENOAnwendungen.Geo, "a@b.example", "Betreff", "Text", false, false, "DE", false)));
        }
    }
}
