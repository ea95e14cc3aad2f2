/*
 * Pairs a column number with a width for the point list; both are set once in the constructor and
 * only read through getters afterwards.
 */
namespace WELDEVIA
{
    /// <summary>
    /// Position und Breite einer Spalte der Punktliste
    /// </summary>
    public class Spaltendaten
    {
        private int m_Spaltennummer;
        private int m_Spaltenbreite;

        public Spaltendaten(int Spaltennummer, int Spaltenbreite)
        {
            m_Spaltennummer = Spaltennummer;
            m_Spaltenbreite = Spaltenbreite;
        }

        public int Spaltennummer { get => m_Spaltennummer; }
        public int Spaltenbreite { get => m_Spaltenbreite; }
    }
}
