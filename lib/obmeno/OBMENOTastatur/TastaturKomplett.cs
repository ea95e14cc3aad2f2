using System.Windows.Forms;

namespace OBMENOTastatur
{
    /// <summary>
    /// Bildschirmtastatur für Touch-Geräte.
    /// </summary>
    public static class TastaturKomplett
    {
        /// <summary>
        /// Zeigt die Tastatur mit dem Text des Feldes; OK schreibt den bearbeiteten Text zurück.
        /// </summary>
        /// <param name="Ziel">Textfeld, das bearbeitet wird</param>
        /// <param name="Sprachcode">"EN" QWERTY-Belegung und englische Beschriftung, sonst QWERTZ</param>
        public static DialogResult Eingabe(TextBox Ziel, string Sprachcode)
        {
            using (FRM_Tastatur tastatur = new FRM_Tastatur(Ziel.Text, Sprachcode))
            {
                DialogResult ergebnis = tastatur.ShowDialog();
                if (ergebnis == DialogResult.OK)
                    Ziel.Text = tastatur.Eingabe;
                return ergebnis;
            }
        }
    }
}
