/*
 * In decimal mode, filters each typed character so the box can only receive digits, one
 * culture-specific decimal separator and a minus typed at the start; control keys, and every key
 * in text mode, pass through unchanged.
 */
using System.Globalization;
using System.Windows.Forms;

namespace OBMENO_Controls
{
    /// <summary>
    /// Textfeld, das je nach WelcherTyp nur passende Eingaben annimmt.
    /// </summary>
    public class OBMENOTextBox : TextBox
    {
        /// <summary>Art der Eingabe</summary>
        public enum Typ
        {
            Text = 0,
            Dezimal
        }

        /// <summary>Art der erlaubten Eingabe</summary>
        public Typ WelcherTyp { get; set; } = Typ.Text;

        /// <summary>Kein Minuszeichen erlauben</summary>
        public bool PositiveValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (WelcherTyp == Typ.Dezimal && !char.IsControl(e.KeyChar))
            {
                string trenner = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // neu is the text as it would be once the keypress replaces the selection, so a
                // separator or minus inside the selection does not block typing its replacement.
                string neu = Text.Remove(SelectionStart, SelectionLength);
                if (e.KeyChar == '.' || e.KeyChar == ',')
                {
                    if (neu.Contains(trenner))
                        e.Handled = true;
                    else
                    {
                        e.Handled = true;
                        // Both '.' and ',' are swallowed and the culture's own separator is
                        // inserted instead; under a German culture, typing '.' puts ',' into the
                        // box.
                        SelectedText = trenner;
                    }
                }
                else if (e.KeyChar == '-')
                    e.Handled = PositiveValue || SelectionStart != 0 || neu.StartsWith("-");
                else
                    e.Handled = !char.IsDigit(e.KeyChar);
            }
            base.OnKeyPress(e);
        }
    }
}
