/*
 * Copies the embedded resource "Hilfe.pdf" into a fixed file in the user's temp folder when the
 * form is created, and opens that file with the program the shell associates with it. The
 * constructor first runs the three captions through the passed FRM_Sprache, giving each a key plus
 * the designer text. If the copy fails, the error message takes the place of the path and the open
 * button is disabled, so opening is only offered after a successful copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using OBMENO_Sprache;

namespace OBMENO_VD_UserInterface
{
    /// <summary>
    /// Hilfe: legt das Hilfedokument (PDF) ab und öffnet es mit dem PDF-Programm des Systems; Texte in der eingestellten Sprache.
    /// </summary>
    public partial class FRM_Hilfe_PDF : Form
    {
        /// <summary>
        /// Fixed file name, so every instance of this form writes to the same temp file.
        /// </summary>
        private readonly string m_Datei;

        /// <param name="Sprache">Übersetzung der Beschriftungen</param>
        public FRM_Hilfe_PDF(FRM_Sprache Sprache)
        {
            InitializeComponent();
            LBL_Kopf.Text = Sprache.UebersetzeText("FRM_Hilfe_PDF_LBL_Kopf", LBL_Kopf.Text);
            BTN_Oeffnen.Text = Sprache.UebersetzeText("FRM_Hilfe_PDF_BTN_Oeffnen", BTN_Oeffnen.Text);
            BTN_Schliessen.Text = Sprache.UebersetzeText("FRM_Hilfe_PDF_BTN_Schliessen", BTN_Schliessen.Text);
            m_Datei = Path.Combine(Path.GetTempPath(), "PALManager_Hilfe.pdf");
            try
            {
                // GetManifestResourceStream returns null when no resource has this name; CopyTo
                // then throws and the catch below handles it.
                using (Stream dokument = typeof(FRM_Hilfe_PDF).Assembly.GetManifestResourceStream("Hilfe.pdf"))
                using (FileStream ziel = File.Create(m_Datei))
                    dokument.CopyTo(ziel);
                LBL_Datei.Text = m_Datei;
            }
            catch (Exception ex)
            {
                // The label shows the error instead of the path.
                LBL_Datei.Text = ex.Message;
                BTN_Oeffnen.Enabled = false;
            }
        }

        private void BTN_Oeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute = true makes the shell open the PDF through its file association
                // instead of trying to run the file as a program.
                Process.Start(new ProcessStartInfo(m_Datei) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Keeps the path visible above the error, so the user can still open the file by
                // hand.
                LBL_Datei.Text = m_Datei + Environment.NewLine + ex.Message;
            }
        }

        private void BTN_Schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
