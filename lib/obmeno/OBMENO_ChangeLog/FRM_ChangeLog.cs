using System;
using System.Reflection;
using System.Windows.Forms;

namespace OBMENO_ChangeLog
{
    /// <summary>
    /// Zeigt den Änderungsstand: das Programm und seine aktuelle Version.
    /// </summary>
    public partial class FRM_ChangeLog : Form
    {
        public FRM_ChangeLog() : this("", false)
        {
        }

        /// <param name="Sprachcode">"EN" zeigt die Texte englisch, sonst deutsch</param>
        /// <param name="ImVordergrund">Fenster über allen anderen</param>
        public FRM_ChangeLog(string Sprachcode, bool ImVordergrund)
        {
            InitializeComponent();
            TopMost = ImVordergrund;
            bool englisch = string.Equals(Sprachcode, "EN", StringComparison.OrdinalIgnoreCase);
            Assembly programm = Assembly.GetEntryAssembly() ?? typeof(FRM_ChangeLog).Assembly;
            AssemblyProductAttribute produkt = programm.GetCustomAttribute<AssemblyProductAttribute>();
            LBL_Kopf.Text = englisch ? "Change log" : "Änderungen";
            TXT_Inhalt.Text = (produkt != null ? produkt.Product : programm.GetName().Name) + Environment.NewLine + "Version " + programm.GetName().Version;
        }
    }
}
