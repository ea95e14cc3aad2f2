using System.Collections.Generic;
using System.Globalization;
using aldenor.GEO;
using obmeno.PaL;

namespace WELDEVIA
{
    /// <summary>
    /// Ein Punkt beim Bereinigen: seine Attribute, der Abstand zum Vergleichspunkt (3D, 2D, Höhe)
    /// und ein Schalter, ob er behalten wird. Tag ist der Punkt.
    /// </summary>
    public partial class UC_Fehler : System.Windows.Forms.UserControl
    {
        public UC_Fehler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ein Punkt im Nullpunkt; angezeigt wird der Abstand zum Ursprung, vorgewählt ist Löschen
        /// </summary>
        public UC_Fehler(CL_obmenoPoint Punkt)
        {
            InitializeComponent();
            Aufbauen(Punkt, new Point3D(0, 0, 0));
            UCPunkt.LabelNullPunktMarkieren();
        }

        /// <summary>
        /// Ein Punkt einer Gruppe doppelter Punkte; der Vergleichspunkt selbst ist zum Behalten vorgewählt
        /// </summary>
        public UC_Fehler(CL_obmenoPoint Vergleichspunkt, CL_obmenoPoint Punkt, List<CL_obmenoPoint> Gruppe)
        {
            InitializeComponent();
            Aufbauen(Punkt, Vergleichspunkt.obmenoPoint);
            if (ReferenceEquals(Punkt, Vergleichspunkt))
            {
                UCPunkt.Fuehrungspunkt = true;
                UCPunkt.LabelMarkieren(Gruppe);
                Button.Active = true;
            }
            else
            {
                UCPunkt.LabelMarkieren(Vergleichspunkt);
            }
        }

        private void Aufbauen(CL_obmenoPoint Punkt, Point3D Vergleich)
        {
            Tag = Punkt;
            UCPunkt = new UC_Punkt(Punkt);
            UCPunkt.Location = new System.Drawing.Point(5, 0);
            Controls.Add(UCPunkt);
            LBL_3D_Wert.Text = Meter(Punkt.obmenoPoint.Distance3D(Vergleich));
            LBL_2D_Wert.Text = Meter(Punkt.obmenoPoint.Distance2D(Vergleich));
            LBL_Hoehe_Wert.Text = Meter(Punkt.obmenoPoint.Z - Vergleich.Z);
            SpracheToolTips.Erstellen(this, null);
        }

        private static string Meter(double Wert)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:F3} m", Wert);
        }

        /// <summary>
        /// Schalter "behalten"
        /// </summary>
        public CustomButton Button { get => BTN_Behalten; }

        /// <summary>
        /// true: der Punkt wird behalten
        /// </summary>
        public bool Ausgewaehlt { get => BTN_Behalten.Active; }
    }
}
