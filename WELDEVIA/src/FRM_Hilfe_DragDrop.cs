/*
 * Shows a drag-and-drop help dialog with a practice pair of lists, which the user moves by
 * dragging its green header and closes with OK. The three header mouse handlers share the grab
 * offset and a flag between press and release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Erklärt das Ziehen der Attribute zwischen den beiden Listen, mit einer Übungsliste
    /// </summary>
    public partial class FRM_Hilfe_DragDrop : Form
    {
        private Point MausPosition;
        private bool FensterBewegen = false;

        public FRM_Hilfe_DragDrop()
        {
            InitializeComponent();
            CenterToScreen();
            SpracheToolTips.Erstellen(this, null);
            // Placed at 238 (label12 bottom 234 plus 4) and 150 high, it ends at 388, just above
            // label13 at 398.
            UC_DragDropListen Uebung = new UC_DragDropListen(UC_DragDropListen.WelchesLayout.Hilfe);
            Uebung.Location = new Point(12, label12.Bottom + 4);
            Uebung.Height = 150;
            Controls.Add(Uebung);
            // The designer hides the control box; on PC it comes back, with the header text as
            // title.
            if (Maincontroller.Daten.IstPC)
            {
                Text = LBL_Kopf.Text;
                ControlBox = true;
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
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
