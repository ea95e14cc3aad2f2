/*
 * Runs the Windows Forms application as a single instance. A named mutex decides whether this
 * process shows the main form or broadcasts a registered window message to all top-level windows
 * so that an already running instance can react. Unhandled exceptions from the UI thread and from
 * the app domain both go to one routine. It logs the message, target sites and stack traces of the
 * exception and its inner chain.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace RenvaLio
{
    static class Program
    {
        /// <summary>
        /// Requests initial ownership when the type is first used; the shared name lets a second
        /// process open this same mutex.
        /// </summary>
        static Mutex mutex = new Mutex(true, "PAL-Manager");

        [STAThread]
        static void Main(string[] args)
        {
            // A zero timeout returns at once, so a second process does not block but takes the
            // broadcast branch.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {

                // Both handlers are attached before Application.Run so that exceptions raised from
                // the main form are logged.
                Application.ThreadException += Application_ThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;


                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FRM_Main(null));

                // Reached only after the main form closes and Run returns.
                mutex.ReleaseMutex();

            }
            else
            {
                NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST,
                    NativeMethods.WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
            }

        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {

            LogExceptionDetails(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            LogExceptionDetails(e.ExceptionObject as Exception);
        }

        private static void LogExceptionDetails(Exception ex)
        {
            var innerEx = ex.InnerException;
            var innerExMessage = string.Empty;
            var targetSitesMessages = string.Empty;
            var innerStackTraceMessages = string.Empty;

            // Each level of the InnerException chain adds one line to each of three strings. With
            // two inner levels every string gets two entries, keeping messages, sites and traces
            // grouped.
            while (innerEx != null)
            {
                innerExMessage += "\n" + innerEx.Message;
                targetSitesMessages += "\n" + innerEx.TargetSite?.ToString();
                innerStackTraceMessages += "\n" + innerEx.StackTrace;
                innerEx = innerEx.InnerException;
            }
            obmeno.Util.Logger.writeToLogFile("Exception caught: " + ex.Message +
                innerExMessage +
                "\nTarget Sites:\n" + ex.TargetSite.ToString() + "\n--------\n" +
                targetSitesMessages +
                "\nException-Stacktrace:\n" + ex.StackTrace + "\n--------\n" +
                innerStackTraceMessages);
        }

    }
    //============================================================
    //class NativeMethods
    //============================================================
    internal class NativeMethods
    {
        //PostMessage 
        // (sendet eine Message an ein Top Level Window oder boardcast)
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);


        //RegisterWindowMessage
        // (registiert eine Nachricht, die an alle Top Level Windows 
        //  gesendet werden kann)
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "RegisterWindowMessage")]
        public static extern int RegisterWindowMessage(string message);

        public const int HWND_BROADCAST = 0xffff;

        /// <summary>
        /// RegisterWindowMessage gives every process the same id for the same string, so the sender
        /// and the running instance agree on it.
        /// </summary>
        public static readonly int WM_SHOWME = NativeMethods.RegisterWindowMessage("WM_SHOWME");
    }

    internal class  Util
    {
        /// <summary>
        /// Schreibt alle Meldungen in /aus die Log-Datei
        /// </summary>
        /// <param name="Meldung"></param>
        public static void Logger(string Meldung)
        {
            try
            {
                // Failures are swallowed so logging never throws to the caller; Path.Combine with
                // one argument returns it unchanged.
                File.AppendAllText(Path.Combine(@"c:\obmeno-pilot-data\PAL.log"), Meldung + "\r\n");
            }
            catch { }
        }

        public class Parameter
        {
            public int Level { get; set; }
            public string letztesVerzeichnis { get; set; }
            public string LaenderCode { get; set; }
        }
    }
}
