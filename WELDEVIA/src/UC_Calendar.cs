/*
 * Shows one month as a grid of day cells. The day cells and the month buttons change m_Datum, and
 * TageAnzeigen redraws the grid after each change. OK records the click, raises DatumGewaehlt and
 * removes the control from its parent.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBMENO_Sprache;

namespace WELDEVIA
{
    /// <summary>
    /// Kalenderblatt eines Monats zur Auswahl eines Tages. OK meldet DatumGewaehlt und schließt das Blatt.
    /// </summary>
    public partial class UC_Calendar : UserControl
    {
        private DateTime m_Datum;

        /// <summary>
        /// wird mit OK ausgelöst; Datum enthält dann den gewählten Tag
        /// </summary>
        public event EventHandler DatumGewaehlt;

        public UC_Calendar(DateTime Datum, FRM_Sprache Sprache)
        {
            InitializeComponent();
            // Years before 1900 fall back to today, so DateTime.MinValue, for example, opens the
            // current month.
            m_Datum = Datum.Year < 1900 ? DateTime.Today : Datum;
            SpracheToolTips.Erstellen(this, null);
            TageAnzeigen();
        }

        /// <summary>
        /// der gewählte Tag mit der Uhrzeit des Startdatums
        /// </summary>
        public DateTime Datum { get => m_Datum; }

        private void TageAnzeigen()
        {
            LBL_Monat.Text = m_Datum.ToString("MMMM yyyy", CultureInfo.CurrentCulture);
            DateTime Erster = new DateTime(m_Datum.Year, m_Datum.Month, 1);
            // Montag ist die erste Spalte
            int Versatz = ((int)Erster.DayOfWeek + 6) % 7;
            for (int i = 0; i < TBL_Tage.Controls.Count; i++)
            {
                Control Tag = TBL_Tage.Controls[i];
                // Cells are matched by their index in TBL_Tage.Controls, so that order must follow
                // the grid; hidden cells still get texts such as 0 or -1.
                int TagNr = i - Versatz + 1;
                Tag.Visible = TagNr >= 1 && TagNr <= DateTime.DaysInMonth(m_Datum.Year, m_Datum.Month);
                Tag.Text = TagNr.ToString();
                Tag.BackColor = TagNr == m_Datum.Day ? Color.Green : SystemColors.Control;
                Tag.ForeColor = TagNr == m_Datum.Day ? Color.White : SystemColors.ControlText;
            }
        }

        private void Tag_Click(object sender, EventArgs e)
        {
            int TagNr = int.Parse(((Control)sender).Text);
            // Moving by the difference in days keeps the month, the year and the time of day.
            m_Datum = m_Datum.AddDays(TagNr - m_Datum.Day);
            TageAnzeigen();
        }

        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day, so 31 March becomes the last day of February.
            m_Datum = m_Datum.AddMonths(-1);
            TageAnzeigen();
        }

        private void BTN_Vor_Click(object sender, EventArgs e)
        {
            m_Datum = m_Datum.AddMonths(1);
            TageAnzeigen();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // Raised before the removal, so handlers still find the control in its parent.
            DatumGewaehlt?.Invoke(this, EventArgs.Empty);
            Parent?.Controls.Remove(this);
        }
    }
}
