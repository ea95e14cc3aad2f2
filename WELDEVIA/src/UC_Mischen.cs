using OBMENO_Controls;
using System;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Steuerelement zur Einstellung eines Zeitraumes für die Datenanzeige.
    /// </summary>
	public partial class UC_Mischen : System.Windows.Forms.UserControl
	{
        protected internal CustomButton BTN_Calendar_Bis;
        protected internal System.Windows.Forms.DateTimePicker DTP_Bis;
        protected internal CustomButton BTN_Calendar_Von;
        protected internal System.Windows.Forms.DateTimePicker DTP_Von;
        protected internal System.Windows.Forms.GroupBox GRP_Datum;
        protected internal System.Windows.Forms.Label LBL_Datum_bis;
        protected internal System.Windows.Forms.Label LBL_Datum_von;

        /// <summary>
        /// Gibt das Datum des Beginns des eingestellten Zeitraumes wieder.
        /// </summary>
        public DateTime DatumVon
        { 
            // Reads the picker directly, so it reflects user edits rather than m_DatumVon.
            get { return DTP_Von.Value; }
        }

        /// <summary>
        /// Gibt das Datum des Ende des eingestellten Zeitraumes wieder.
        /// </summary>
        public DateTime DatumBis
        {
            get { return DTP_Bis.Value; }
        }

        /// <summary>
        /// These are seeds for the search in Init. The start begins high at now and the end begins
        /// low at 1900, so any record pulls them outward.
        /// </summary>
        internal DateTime m_DatumVon = DateTime.Now;
        internal DateTime m_DatumBis = new DateTime(1900, 1, 1);

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_Mischen()
        {
            InitializeComponent();
            
            // Must follow InitializeComponent, because translation needs the controls to exist.
            SpracheUmstellen();

            Init();
        }

        /// <summary>
        /// Zeit und Datum auf den gesamten Zeitraum der in der Datenbank vorhandenen PAL-Einträge (Prozesse) einstellen.
        /// </summary>
        private void Init()
        {
            // Widens the span to the earliest start and latest end of all entries. With no entries
            // the seeds remain, so von shows now and bis shows 1 Jan 1900.
            foreach(var entry in Maincontroller.Daten.PAL_Liste)
            {
                if(entry.Value.DatumBis > m_DatumBis)
                {
                    m_DatumBis = entry.Value.DatumBis;
                }
                if(entry.Value.DatumVon < m_DatumVon)
                {
                    m_DatumVon = entry.Value.DatumVon;
                }
            }

            // DateTimePicker.Value throws ArgumentOutOfRangeException for a date outside MinDate
            // to MaxDate.
            DTP_Von.Value = m_DatumVon;
            DTP_Bis.Value = m_DatumBis;
        }

        /// <summary>
        /// Alle Texte in der Anwendungssprache einstellen.
        /// </summary>
        private void SpracheUmstellen()
        {
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("UC_Mischen_", GRP_Datum);
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("UC_Mischen_", LBL_Datum_von);
            Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("UC_Mischen_", LBL_Datum_bis);
        }

        /// <summary>
        /// Setzt das Datum auf das Ende des ausgewählten Datumintervalls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_Calendar_Bis_Click(object sender, EventArgs e)
        {
            using (FRM_Datum frm = new FRM_Datum(DTP_Bis.Value, Maincontroller.Daten.Uebersetzung.Code, Maincontroller.Daten.IstPC))
            {
                // Only OK takes the choice; cancelling keeps the current end.
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    DTP_Bis.Value = frm.AuswahlDatum;
                }
            }
        }

        /// <summary>
        /// Setzt das Datum auf den Beginn des ausgewählten Datumintervalls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_Calendar_Von_Click(object sender, EventArgs e)
        {
            using (FRM_Datum frm = new FRM_Datum(DTP_Von.Value, Maincontroller.Daten.Uebersetzung.Code, Maincontroller.Daten.IstPC))
            {
                // As for the end, only OK overwrites the start.
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    DTP_Von.Value = frm.AuswahlDatum;
                }
            }
        }

       
    }
}
