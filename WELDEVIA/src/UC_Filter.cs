using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Filtereinstellung einer Spalte (von FRM_einFilter nur als Feldtyp vorgesehen)
    /// </summary>
    public class UC_Filter : UserControl
    {
    }
}
