/*
 * Lets the user choose and order columns in a UC_DragDropListen for the layout given to the
 * constructor, then stores the result. The constructor shows one of three stacked headers and
 * builds the lists. OK copies the lists' saved data into the matching Parameter field and
 * serializes the whole Parameter, while Zurueck writes nothing. The header mouse handlers move the
 * form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using obmeno.Util;

namespace WELDEVIA
{
    /// <summary>
    /// Wahl und Reihenfolge der Spalten für den Export oder die Punktliste; OK schreibt sie in Parameter
    /// und in DLLParameter.xml.
    /// </summary>
    public partial class FRM_Layout : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;
        private UC_DragDropListen Listen;
        /// <summary>
        /// Kept so the OK handler knows which Parameter field receives the list data.
        /// </summary>
        private UC_DragDropListen.WelchesLayout m_Layout;

        public FRM_Layout(UC_DragDropListen.WelchesLayout Layout)
        {
            InitializeComponent();
            CenterToScreen();
            m_Layout = Layout;
            SpracheToolTips.Erstellen(this, null);
            // All three headers lie at (0,0) in the designer; exactly one stays visible for
            // Export, PDF or PunktListe, and none for any other layout.
            LBL_Kopf_Export.Visible = Layout == UC_DragDropListen.WelchesLayout.Export;
            LBL_Kopf_PDF.Visible = Layout == UC_DragDropListen.WelchesLayout.PDF;
            LBL_Kopf_PunktListe.Visible = Layout == UC_DragDropListen.WelchesLayout.PunktListe;
            Listen = new UC_DragDropListen(Layout);
            Listen.Location = new Point(12, LBL_Alle.Bottom + 4);
            Controls.Add(Listen);
            if (Maincontroller.Daten.IstPC)
            {
                // Any layout other than Export or PDF takes the PunktListe header text as title.
                Text = Layout == UC_DragDropListen.WelchesLayout.Export ? LBL_Kopf_Export.Text : Layout == UC_DragDropListen.WelchesLayout.PDF ? LBL_Kopf_PDF.Text : LBL_Kopf_PunktListe.Text;
                ControlBox = true;
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // Only Export and PunktListe assign a field; with any other layout Parameter is
            // written unchanged.
            switch (m_Layout)
            {
                case UC_DragDropListen.WelchesLayout.Export:
                    Maincontroller.Daten.Parameter.Export_Layout = Listen.gespeicherteDaten;
                    break;
                case UC_DragDropListen.WelchesLayout.PunktListe:
                    Maincontroller.Daten.Parameter.PunktListe_Layout = Listen.gespeicherteDaten;
                    break;
            }
            // Runs after the assignment, so the file holds the new column list.
            Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), Maincontroller.Daten.Parameter);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
    }
}
