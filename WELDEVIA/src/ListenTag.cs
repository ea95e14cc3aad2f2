using VectorDraw.Professional.vdObjects;

namespace WELDEVIA
{
    /// <summary>
    /// Tag einer Zeile der Punktliste: aus welcher Liste und zu welcher Figur
    /// </summary>
    public class ListenTag
    {
        private string m_PALName;
        private vdHandle m_Handle;

        public ListenTag(string PALName, vdHandle Handle)
        {
            m_PALName = PALName;
            m_Handle = Handle;
        }

        public string PALName { get => m_PALName; }
        public vdHandle Handle { get => m_Handle; }
    }
}
