// Stand-in for SplashScreenClientLib (client of the SplashScreenServer program): shows the busy window itself, on the caller's thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreenClientLib
{
    /// <summary>
    /// Zeigt ein kleines Warte-Fenster (122×110), solange der Aufrufer arbeitet. Es läuft im Thread des Aufrufers:
    /// unter Mono teilen sich alle UI-Threads eine X-Verbindung, ein eigener Thread würde den Aufrufer blockieren.
    /// </summary>
    public static class SplashScreenClient
    {
        private static Form m_Fenster;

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
                if (m_Fenster == null || m_Fenster.IsDisposed)
                {
                    m_Fenster = new Form
                    {
                        FormBorderStyle = FormBorderStyle.None,
                        StartPosition = FormStartPosition.Manual,
                        Size = new Size(122, 110),
                        ShowInTaskbar = false,
                        TopMost = true,
                        BackColor = Color.White
                    };
                    m_Fenster.Paint += (s, e) =>
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        using (Pen stift = new Pen(Color.FromArgb(255, 204, 0), 8))
                            e.Graphics.DrawArc(stift, 26, 20, 70, 70, 0, 270);
                        e.Graphics.DrawRectangle(Pens.Gray, 0, 0, 121, 109);
                    };
                }
                m_Fenster.Location = Position;
                m_Fenster.Show();
                m_Fenster.Refresh();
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
                m_Fenster?.Close();
                m_Fenster = null;
            }
            catch (Exception)
            {
            }
        }
    }
}
