/*
 * Filter dialog with text, yes/no, number and date panels, all four hidden by the designer; each
 * constructor builds the layout, centers the form and applies the shared form and tooltip setup.
 * On load the calendar buttons are shown only when the data does not report a PC, and the first
 * calendar button overlays a calendar seeded with Datum.
 */
using OBMENO_Controls;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WELDEVIA
{
    public partial class FRM_Filter : Form
    {
        public DateTime Datum { get; set; }

        public FRM_Filter()
        {
            InitializeComponent();
            CenterToScreen();
            Util.FormStandard(this, false);

            SpracheToolTips.Erstellen(this, null);
        }

        /// <summary>
        /// Only this constructor sets Datum; the parameterless one leaves it at default(DateTime),
        /// which the calendar then receives.
        /// </summary>
        public FRM_Filter(DateTime welchesDatum)
        {
            InitializeComponent();
            CenterToScreen();

            Datum = welchesDatum;
            Util.FormStandard(this, false);

            SpracheToolTips.Erstellen(this, null);
        }

        private void FRM_Filter_Load(object sender, EventArgs e)
        {
            // All three calendar buttons share one visibility rule: hidden when IstPC is true.
            BTN_Calendar_1.Visible = !Maincontroller.Daten.IstPC;
            BTN_Calendar_2.Visible = !Maincontroller.Daten.IstPC;
            BTN_Calendar_3.Visible = !Maincontroller.Daten.IstPC;

            int i = 0;

            foreach (var item in AttributeListe.AttributFormate)
            {
                i++;
            }
        }

        private void Attribut_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void BTN_Calendar_Alle_Click(object sender, EventArgs e)
        {
            // Each click adds a new calendar at (230, 60) on the form itself; BringToFront keeps
            // it above the panels, which overlap that area.
            UC_Calendar uC_Calendar = new UC_Calendar(Datum, Maincontroller.Daten.Uebersetzung);
            uC_Calendar.Location = new System.Drawing.Point(230, 60);
            this.Controls.Add(uC_Calendar);

            uC_Calendar.BringToFront();
        }
    }
}
