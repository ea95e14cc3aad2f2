/*
 * Column header control that shows a translated caption, a sort picture and a filter picture.
 * Clicks on the caption, the control's background or the sort picture flip SortAuf, swap the sort
 * icon and raise BTN_Sort. The filter picture only raises BTN_Filter, and the icon follows the
 * Filter property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class UC_HeaderButton : UserControl
    {
        public bool SortAuf { get; set; }
        internal string m_Text = string.Empty;

        public string CBOWert { get; set; }

        public UC_HeaderButton() { InitializeComponent(); }

        public UC_HeaderButton(string Text)
        {
            // The key gets an "ATTR_" prefix, e.g. "Name" becomes "ATTR_Name".
            m_Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_" + Text);

            InitializeComponent();
            // Init must follow InitializeComponent because it sets the child controls. The
            // parameterless constructor skips it, so that control keeps the caption "Button".
            Init();
        }

        private void Init()
        {
            LBL_Temp.Text = m_Text;
            if (Maincontroller.Daten.IstPC)
            {
                LBL_Temp.Location = new Point(0, 0);
                LBL_Temp.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                PIC_UpDown.Size = new Size(25, 25);
                PIC_Filter.Size = new Size(25, 25);
                // The pictures are anchored right, so they keep to the right edge when Width
                // shrinks to the label width plus two 25-pixel icons.
                PIC_Filter.Location = new Point(this.Width - 25, 0);
                PIC_UpDown.Location = new Point(PIC_Filter.Location.X - 25, 0);

                this.Height = 25;
                this.Width = LBL_Temp.Width + 50;
            }
            else
            {
                // The 90 leaves room for the two 45-pixel pictures.
                this.Width = LBL_Temp.Width + 90;
            }
        }

        private void PIC_UpDown_Click(object sender, EventArgs e)

        {
            SortAuf = !SortAuf;
            // SortAuf is flipped before the event is raised, so handlers read the new direction.
            PIC_UpDown.BackgroundImage = SortAuf ? Properties.Resources.sort_descend : Properties.Resources.sort_ascend;

            if (BTN_Sort != null) { BTN_Sort.Invoke(this, EventArgs.Empty); }
        }

        public bool Filter
        {
            get { return m_Filter; }
            set
            {
                m_Filter = value;
                // Setting the property only swaps the icon and raises no event.
                PIC_Filter.BackgroundImage = m_Filter ? Properties.Resources.filter_delete : Properties.Resources.filter;
            }
        }
        internal bool m_Filter = false;

        public event EventHandler BTN_Sort;

        public event EventHandler CBO_Changed;

        private void PIC_Filter_Click(object sender, EventArgs e)
        {
            if (BTN_Filter != null) { BTN_Filter.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler BTN_Filter;
    }
}
