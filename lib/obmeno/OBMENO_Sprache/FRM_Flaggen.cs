/*
 * Builds a language picker from an FRM_Sprache. The constructor adds one flag button per offered
 * language, sized from the chosen format. The current language's button is highlighted, and each
 * button carries its Land in Tag. A click stores that Land and ends the dialog with OK, while Esc
 * ends it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;

namespace OBMENO_Sprache
{
    /// <summary>
    /// Sprachauswahl: zeigt die Flaggen der angebotenen Sprachen an der Bildschirmposition; ein Klick wählt.
    /// </summary>
    public partial class FRM_Flaggen : Form
    {
        /// <summary>Größe der Flaggen in Pixeln</summary>
        public enum Bildformate
        {
            Bild_48 = 48,
            Bild_64 = 64
        }

        /// <summary>
        /// Starts as the current language, so it still holds the previous choice if no flag is
        /// clicked.
        /// </summary>
        private Land m_neueLaendereinstellung;

        /// <param name="Sprache">Übersetzung mit den angebotenen Sprachen</param>
        /// <param name="MitBeschriftung">Code unter jeder Flagge zeigen</param>
        /// <param name="Bildschirmpunkt">linke obere Ecke des Fensters</param>
        /// <param name="Format">Größe der Flaggen</param>
        public FRM_Flaggen(FRM_Sprache Sprache, bool MitBeschriftung, Point Bildschirmpunkt, Bildformate Format)
        {
            InitializeComponent();
            m_neueLaendereinstellung = Sprache.aktuellesLand;
            // Bild_64 gives 64, so a button is 72 by 72, or 72 by 92 with a caption row. Only 48
            // selects Bild_48; any other value uses Bild_64.
            int groesse = (int)Format;
            foreach (Land land in Sprache.Laender)
            {
                CustomButton flagge = new CustomButton
                {
                    Name = "BTN_" + land.Code,
                    Size = new Size(groesse + 8, groesse + 8 + (MitBeschriftung ? 20 : 0)),
                    Margin = new Padding(4),
                    BackColor = land.Code == m_neueLaendereinstellung.Code ? Color.FromArgb(255, 204, 0) : Color.WhiteSmoke,
                    Image = groesse == 48 ? land.Bild_48 : land.Bild_64,
                    Text = MitBeschriftung ? land.Code : "",
                    TextAlign = ContentAlignment.BottomCenter,
                    CornerRadius = 8,
                    Tag = land
                };
                flagge.Click += Flagge_Click;
                PNL_Flaggen.Controls.Add(flagge);
            }
            Location = Bildschirmpunkt;
        }

        /// <summary>Die gewählte Sprache; ohne Wahl die bisherige</summary>
        public Land neueLaendereinstellung => m_neueLaendereinstellung;

        private void Flagge_Click(object sender, EventArgs e)
        {
            // Tag holds the Land that the constructor attached to this button. Setting
            // DialogResult on a modal form closes it.
            m_neueLaendereinstellung = (Land)((Control)sender).Tag;
            DialogResult = DialogResult.OK;
        }

        private void FRM_Flaggen_Deactivate(object sender, EventArgs e)
        {
            // Closing here ends the picker without a click, so neueLaendereinstellung keeps the
            // previous language.
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
