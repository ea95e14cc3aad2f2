using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBMENOMessageBoxen
{
    /// <summary>
    /// Meldungsfenster mit OK bzw. OK/Abbrechen oder drei frei beschrifteten Schaltflächen (Yes/No/Cancel).
    /// Schließen über X oder Esc ergibt Cancel.
    /// </summary>
    public partial class ObmenoMessageBox : Form
    {
        private static readonly Size StandardGroesse = new Size(734, 428);

        /// <summary>
        /// Meldung mit Schaltflächen nach Layout; Point(0,0) zentriert, Size(0,0) ist die Standardgröße.
        /// </summary>
        public ObmenoMessageBox(MsgTitle Titel, ButLayout Layout, string Meldung, Point Position, Size Groesse, string Laendercode = "")
        {
            InitializeComponent();
            bool englisch = IstEnglisch(Laendercode);
            Text = TitelText(Titel, englisch);
            TXT_Meldung.Text = Meldung;
            BTN_1.Visible = false;
            BTN_2.Text = "OK";
            BTN_2.DialogResult = DialogResult.OK;
            BTN_2.Visible = Layout != ButLayout.OK;
            BTN_3.Text = Layout == ButLayout.OK ? "OK" : englisch ? "Cancel" : "Abbrechen";
            BTN_3.DialogResult = Layout == ButLayout.OK ? DialogResult.OK : DialogResult.Cancel;
            AcceptButton = Layout == ButLayout.OK ? BTN_3 : BTN_2;
            Platzieren(Position, Groesse);
        }

        /// <summary>
        /// Meldung mit Schaltflächen nach Layout an Position (x, y); (0, 0) zentriert.
        /// </summary>
        public ObmenoMessageBox(MsgTitle Titel, ButLayout Layout, string Meldung, int x, int y)
            : this(Titel, Layout, Meldung, new Point(x, y), Size.Empty)
        {
        }

        /// <summary>
        /// Drei Schaltflächen: die erste ergibt Yes, die zweite No, die dritte Cancel; ein leerer Text blendet sie aus.
        /// Das Fenster hat kein Schließfeld, damit kein ungewolltes Cancel entsteht.
        /// </summary>
        public ObmenoMessageBox(MsgTitle Titel, string Ueberschrift, string Meldung, string Text1, string Text2, string Text3, bool ImVordergrund)
            : this(Titel, Ueberschrift, Meldung, Text1, Text2, Text3, "")
        {
            TopMost = ImVordergrund;
        }

        /// <summary>
        /// Drei Schaltflächen wie oben, Titel in der Sprache des Ländercodes.
        /// </summary>
        public ObmenoMessageBox(MsgTitle Titel, string Ueberschrift, string Meldung, string Text1, string Text2, string Text3, string Laendercode)
        {
            InitializeComponent();
            Text = string.IsNullOrEmpty(Ueberschrift) ? TitelText(Titel, IstEnglisch(Laendercode)) : Ueberschrift;
            TXT_Meldung.Text = Meldung;
            ControlBox = false;
            Beschriften(BTN_1, Text1, DialogResult.Yes);
            Beschriften(BTN_2, Text2, DialogResult.No);
            Beschriften(BTN_3, Text3, DialogResult.Cancel);
            Platzieren(Point.Empty, Size.Empty);
        }

        private static void Beschriften(Button Schalter, string Beschriftung, DialogResult Ergebnis)
        {
            Schalter.Text = Beschriftung;
            Schalter.DialogResult = Ergebnis;
            Schalter.Visible = !string.IsNullOrEmpty(Beschriftung);
        }

        private void Platzieren(Point Position, Size Groesse)
        {
            Size = Groesse.Width > 0 && Groesse.Height > 0 ? Groesse : StandardGroesse;
            if (Position == Point.Empty)
                StartPosition = FormStartPosition.CenterScreen;
            else
            {
                StartPosition = FormStartPosition.Manual;
                Location = Position;
            }
        }

        private static bool IstEnglisch(string Laendercode)
        {
            return string.Equals(Laendercode, "EN", StringComparison.OrdinalIgnoreCase);
        }

        private static string TitelText(MsgTitle Titel, bool Englisch)
        {
            switch (Titel)
            {
                case MsgTitle.Fehler: return Englisch ? "Error" : "Fehler";
                case MsgTitle.Achtung: return Englisch ? "Attention" : "Achtung";
                case MsgTitle.Hinweis: return Englisch ? "Note" : "Hinweis";
                case MsgTitle.OBMENO_Shape_Frage: return Englisch ? "Question" : "Frage";
                case MsgTitle.Benutzerdefiniert:
                case MsgTitle.BenutzerdefiniertOK: return "";
                default: return "Information";
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc closes like X (Cancel), but not the three-button box without a close box.
            if (keyData == Keys.Escape && ControlBox)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
