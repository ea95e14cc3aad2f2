using System;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// Entwicklungsdialog: Empfänger und Versandweg der Log-Mail wählen
    /// </summary>
    public partial class FRM_Entwicklung : Form
    {
        /// <summary>
        /// Auto nimmt Outlook, wenn es da ist, sonst SMTP; smtp lässt Outlook aus
        /// </summary>
        public enum Mailversand
        {
            Auto,
            smtp
        }

        public string Empfaenger { get { return TXT_Empfaenger.Text; } }

        public Mailversand Versandweg { get { return RDB_smtp.Checked ? Mailversand.smtp : Mailversand.Auto; } }

        public FRM_Entwicklung(string empfaenger)
        {
            InitializeComponent();
            TXT_Empfaenger.Text = empfaenger;
        }
    }
}
