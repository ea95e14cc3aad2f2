using System;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;

namespace OBMENOTastatur
{
    /// <summary>
    /// Tastaturfenster mit großen Tasten; Umschalt wechselt Groß-/Kleinschreibung.
    /// </summary>
    internal partial class FRM_Tastatur : Form
    {
        /// <summary>
        /// Key size and gap in pixels; each grid cell is 70 pixels.
        /// </summary>
        private const int Taste = 64, Rand = 6;

        public FRM_Tastatur(string Text, string Sprachcode)
        {
            InitializeComponent();
            bool englisch = string.Equals(Sprachcode, "EN", StringComparison.OrdinalIgnoreCase);
            string[] reihen = englisch
                ? new[] { "1234567890-", "qwertyuiop_", "asdfghjkl.,", "zxcvbnm@/\\:" }
                : new[] { "1234567890ß", "qwertzuiopü", "asdfghjklöä", "yxcvbnm-_.," };
            for (int r = 0; r < reihen.Length; r++)
                for (int s = 0; s < reihen[r].Length; s++)
                    TasteAnlegen(reihen[r][s].ToString(), s, r, 1, Zeichen_Click);
            // The bottom row follows the character rows: Shift spans columns 0-1, Space 2-6,
            // Backspace 7-8.
            int unten = reihen.Length;
            BTN_Umschalt = TasteAnlegen("⇧", 0, unten, 2, Umschalt_Click);
            BTN_Umschalt.IsToggle = true;
            TasteAnlegen(" ", 2, unten, 5, Zeichen_Click);
            TasteAnlegen("←", 7, unten, 2, Loeschen_Click);
            BTN_OK.Text = "OK";
            BTN_Abbrechen.Text = englisch ? "Cancel" : "Abbrechen";
            TXT_Eingabe.Text = Text;
            // The caret starts at the end of the text.
            TXT_Eingabe.SelectionStart = TXT_Eingabe.TextLength;
        }

        /// <summary>Der bearbeitete Text</summary>
        public string Eingabe => TXT_Eingabe.Text;

        private CustomButton TasteAnlegen(string Zeichen, int Spalte, int Reihe, int Breite, EventHandler Klick)
        {
            CustomButton taste = new CustomButton
            {
                Text = Zeichen,
                Font = new Font("Microsoft Sans Serif", 18F),
                BackColor = Color.WhiteSmoke,
                CornerRadius = 10,
                TabStop = false,
                Bounds = new Rectangle(Rand + Spalte * (Taste + Rand), Rand + Reihe * (Taste + Rand), Breite * Taste + (Breite - 1) * Rand, Taste)
            };
            taste.Click += Klick;
            PNL_Tasten.Controls.Add(taste);
            return taste;
        }

        private void Zeichen_Click(object sender, EventArgs e)
        {
            string zeichen = ((Control)sender).Text;
            // Replaces the selection, or inserts at the caret if nothing is selected.
            TXT_Eingabe.SelectedText = BTN_Umschalt.Active ? zeichen.ToUpper() : zeichen;
        }

        private void Umschalt_Click(object sender, EventArgs e)
        {
            // Only single-letter captions change. Digits, punctuation, Space, Shift and Backspace
            // keep their text.
            foreach (Control taste in PNL_Tasten.Controls)
                if (taste.Text.Length == 1 && char.IsLetter(taste.Text[0]))
                    taste.Text = BTN_Umschalt.Active ? taste.Text.ToUpper() : taste.Text.ToLower();
        }

        private void Loeschen_Click(object sender, EventArgs e)
        {
            // With no selection, the character before the caret is selected so that it gets
            // removed. At position 0 with no selection nothing is deleted.
            if (TXT_Eingabe.SelectionLength == 0 && TXT_Eingabe.SelectionStart > 0)
                TXT_Eingabe.Select(TXT_Eingabe.SelectionStart - 1, 1);
            TXT_Eingabe.SelectedText = "";
        }
    }
}
