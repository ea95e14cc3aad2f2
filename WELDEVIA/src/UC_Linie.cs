/*
 * Fills the labels with a line's point count and attributes, then measures each label's text
 * against the label's width. Gross and BreiteGross report whether any value overflows and how wide
 * the widest one is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using obmeno.PaL;

namespace WELDEVIA
{
    /// <summary>
    /// Zeigt die Attribute einer Linie an (Gegenstück zu UC_Punkt)
    /// </summary>
    public partial class UC_Linie : UserControl
    {
        private bool m_Gross = false;
        private int m_BreiteGross = -1;
        /// <summary>
        /// The 1x1 bitmap only supplies a Graphics for MeasureString; nothing is drawn on it.
        /// </summary>
        private Graphics grfx = Graphics.FromImage(new Bitmap(1, 1));

        public UC_Linie(CL_obmenoLine eineLinie)
        {
            InitializeComponent();
            WerteFuellen(eineLinie);
        }

        /// <summary>
        /// true, wenn ein Wert breiter ist als sein Label
        /// </summary>
        public bool Gross { get => m_Gross; }

        /// <summary>
        /// Breite des breitesten zu breiten Wertes, sonst -1
        /// </summary>
        public int BreiteGross { get => m_BreiteGross; }

        private void WerteFuellen(CL_obmenoLine eineLinie)
        {
            LBL_Anzahl_Punkte.Text = eineLinie.Polyline.Count.ToString();
            LBL_Code.Text = eineLinie.Attributes.Code;
            LBL_Description.Text = eineLinie.Attributes.Description;
            LBL_Layername.Text = eineLinie.Attributes.Layername;
            LBL_Attachment.Text = eineLinie.Attributes.Attachment;
            LBL_Symbol.Text = eineLinie.Attributes.Symbol;
            // The boolean's text, True or False, is passed as both arguments of the translation
            // call.
            LBL_Closed.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText(eineLinie.Attributes.Closed.ToString(), eineLinie.Attributes.Closed.ToString());
            LBL_IsArea.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText(eineLinie.Attributes.IsArea.ToString(), eineLinie.Attributes.IsArea.ToString());
            LBL_Width.Text = eineLinie.Attributes.Width.ToString();
            // The G format prints the short date with the long time in the current culture.
            LBL_CreatedAt.Text = string.Format("{0:G}", eineLinie.Attributes.CreatedAt);
            LBL_LastChangedAt.Text = string.Format("{0:G}", eineLinie.Attributes.LastChangedAt);

            // The cast needs every child to be a Label; the designer adds only labels.
            foreach (Label lbl in Controls)
            {
                // The width is truncated to whole pixels: a text measuring 212.7 gives 212, which
                // exceeds the 180-pixel labels, sets m_Gross and raises m_BreiteGross from -1 to
                // 212.
                int nLen = (int)grfx.MeasureString(lbl.Text, lbl.Font).Width;
                if (nLen > lbl.Width)
                {
                    m_Gross = true;
                    m_BreiteGross = Math.Max(m_BreiteGross, nLen);
                }
            }
        }
    }
}
