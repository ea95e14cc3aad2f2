using System;
using System.IO;

namespace obmeno.Util
{
    /// <summary>
    /// Schreibt Meldungen in die Log-Datei des Tages unter C:\obmeno-pilot-data\OBMENO-PALManager\Log.
    /// </summary>
    public static class Logger
    {
        private static readonly string LogVerzeichnis = Path.Combine("C:\\obmeno-pilot-data", "OBMENO-PALManager", "Log");
        private static readonly object m_Sperre = new object();

        /// <summary>
        /// Hängt eine Zeile mit Zeitstempel an; wirft nie (wird aus den Fehlerhandlern gerufen).
        /// </summary>
        /// <param name="Meldung">Text der Zeile</param>
        public static void writeToLogFile(string Meldung)
        {
            try
            {
                lock (m_Sperre)
                {
                    Directory.CreateDirectory(LogVerzeichnis);
                    string datei = Path.Combine(LogVerzeichnis, "PALManager_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
                    File.AppendAllText(datei, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + Meldung + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
