/*
 * Holds a point together with a list name; MarkierungenSetzen compares attribute values against
 * each entry's Punkt.
 */
namespace WELDEVIA
{
    public class DoppeltPunkt
    {
        private string m_Liste = "";
        public string Liste { get => m_Liste; set => m_Liste = value; }
        private obmeno.PaL.CL_obmenoPoint m_Punkt;
        public obmeno.PaL.CL_obmenoPoint Punkt { get => m_Punkt; set => m_Punkt = value; }
    }
}
