// Stand-in for SplashScreenClientLib (client of the SplashScreenServer program): shows the busy window itself, on its own thread.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SplashScreenClientLib
{
    /// <summary>
    /// Zeigt ein kleines Warte-Fenster (122×110), solange der Aufrufer arbeitet; eigener Thread, damit es sich dreht.
    /// </summary>
    public static class SplashScreenClient
    {
        private static readonly object m_Sperre = new object();
        private static Sitzung m_Sitzung;

        private sealed class Sitzung
        {
            public Form Fenster;
            public bool Beendet;
            public readonly ManualResetEvent Bereit = new ManualResetEvent(false);
        }

        /// <summary>Warte-Fenster in der Bildschirmmitte</summary>
        public static void Start()
        {
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            Start(new Point(r.X + r.Width / 2 - 61, r.Y + r.Height / 2 - 55));
        }

        /// <summary>Warte-Fenster mit der linken oberen Ecke an Position; läuft es schon, wird es verschoben.</summary>
        public static void Start(Point Position)
        {
            try
            {
                Sitzung sitzung;
                lock (m_Sperre)
                {
                    if (m_Sitzung != null)
                    {
                        Form f = m_Sitzung.Fenster;
                        if (f != null && f.IsHandleCreated)
                            f.BeginInvoke((Action)(() => f.Location = Position));
                        return;
                    }
                    sitzung = m_Sitzung = new Sitzung();
                }
                Thread t = new Thread(() => Laufen(sitzung, Position)) { IsBackground = true, Name = "SplashScreen" };
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
                sitzung.Bereit.WaitOne(2000);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Schließt das Warte-Fenster; ohne Fenster geschieht nichts.</summary>
        public static void Stop()
        {
            try
            {
                lock (m_Sperre)
                {
                    Sitzung sitzung = m_Sitzung;
                    m_Sitzung = null;
                    if (sitzung == null)
                        return;
                    sitzung.Beendet = true;
                    Form f = sitzung.Fenster;
                    if (f != null && f.IsHandleCreated)
                        f.BeginInvoke((Action)f.Close);
                }
            }
            catch (Exception)
            {
            }
        }

        private static void Laufen(Sitzung Sitzung, Point Position)
        {
            int winkel = 0;
            Form fenster = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                Location = Position,
                Size = new Size(122, 110),
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = Color.White
            };
            System.Windows.Forms.Timer takt = new System.Windows.Forms.Timer { Interval = 80 };
            takt.Tick += (s, e) => { winkel = (winkel + 30) % 360; fenster.Invalidate(); };
            fenster.Paint += (s, e) =>
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (Pen stift = new Pen(Color.FromArgb(255, 204, 0), 8))
                    e.Graphics.DrawArc(stift, 26, 20, 70, 70, winkel, 270);
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 121, 109);
            };
            lock (m_Sperre)
                Sitzung.Fenster = fenster;
            fenster.Shown += (s, e) =>
            {
                takt.Start();
                Sitzung.Bereit.Set();
                lock (m_Sperre)
                    if (Sitzung.Beendet)
                        fenster.Close();
            };
            fenster.FormClosed += (s, e) => takt.Dispose();
            Application.Run(fenster);
        }
    }
}
