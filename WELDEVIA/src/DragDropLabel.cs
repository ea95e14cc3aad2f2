using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    /// <summary>
    /// Ein Attribut als Label, das mit der Maus zwischen zwei Listen gezogen wird.
    /// Name ist der Attributname, Text seine Übersetzung.
    /// </summary>
    public class DragDropLabel : Label
    {
        public DragDropLabel(string Attribut)
        {
            Name = Attribut;
            Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_" + Attribut, Attribut);
            AutoSize = false;
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleLeft;
            Font = new Font("Microsoft Sans Serif", Maincontroller.Daten.IstPC ? 9F : 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Size = new Size(200, Maincontroller.Daten.IstPC ? 22 : 34);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                BackColor = Color.Yellow;
                DoDragDrop(this, DragDropEffects.Move);
                BackColor = SystemColors.Control;
            }
        }
    }
}
