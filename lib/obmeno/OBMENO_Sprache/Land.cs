using System.Drawing;

namespace OBMENO_Sprache
{
    /// <summary>
    /// Eine angebotene Sprache: Code und Flagge in zwei Größen.
    /// </summary>
    public class Land
    {
        internal Land(string Code, Image Flagge)
        {
            this.Code = Code;
            Bild_48 = Bild(Flagge, 48);
            Bild_64 = Bild(Flagge, 64);
        }

        /// <summary>Sprachcode, z. B. "DE"</summary>
        public string Code { get; }
        public Image Bild_48 { get; }
        public Image Bild_64 { get; }

        // The flag art is a placeholder, so the code is drawn onto it to tell the languages apart.
        private Image Bild(Image Flagge, int Groesse)
        {
            Bitmap bild = new Bitmap(Groesse, Groesse);
            using (Graphics g = Graphics.FromImage(bild))
            using (Font schrift = new Font(FontFamily.GenericSansSerif, Groesse / 4f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                if (Flagge != null)
                    g.DrawImage(Flagge, 0, 0, Groesse, Groesse);
                g.DrawRectangle(Pens.Gray, 0, 0, Groesse - 1, Groesse - 1);
                StringFormat mitte = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(Code, schrift, Brushes.Black, new RectangleF(0, 0, Groesse, Groesse), mitte);
            }
            return bild;
        }
    }
}
