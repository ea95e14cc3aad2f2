/*
 * Filters the rows of a DataGridView by the values of one column, in a borderless-looking dialog
 * that can be dragged by its header label. Init must run before the dialog is used, because every
 * handler reads the grid and the column name it stores. It shows input panels by the column's
 * format and fills the combo box with the column's distinct non-null values. Picking a value hides
 * non-matching rows; cancel and delete make all rows visible again, and OK closes with the current
 * visibility kept.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBMENO_Controls;
using System.Collections.Generic;

namespace WELDEVIA
{
    public partial class FRM_einFilter : Form
    {
        /// <summary>
        /// Cursor offset inside the header label at mouse-down, subtracted from the screen cursor
        /// position while dragging.
        /// </summary>
        internal Point MausPosition;
        internal UC_Filter FilterControl;
        internal string m_SpaltenName;
        internal DataGridView m_Grid;
        internal bool FensterBewegen = false;
        internal List<DataGridViewRow> GridZeilen = new List<DataGridViewRow>();
        internal Size PCGroesse = new Size(25, 25);

        public FRM_einFilter()
        {
            InitializeComponent();
            this.CenterToScreen();
            SpracheToolTips.Erstellen(this, null);
        }

        /// <summary>
        /// The buttons are anchored to the bottom, so they move up with the new height.
        /// </summary>
        internal void Init(string SpaltenName, DataGridView Grid)
        {
            this.Height = 226;
            m_SpaltenName = SpaltenName;
            m_Grid = Grid;

            LBL_Kopf.Text = "Filter " + m_SpaltenName;

            // Auswahl and Bool reveal no input panel; Datum, String and Zahl each show their own
            // panel.
            switch(AttributeListe.AttributFormate[m_SpaltenName])
            {
                case Formate.Auswahl:
                    break;
                case Formate.Bool:
                    PNL_Ersetzen.Visible = false;
                    break;
                case Formate.Datum:
                    PNL_Ersetzen.Visible = false;
                    PNL_Datum.Visible = true;
                    break;
                case Formate.String:
                    PNL_String.Visible = true;
                    break;
                case Formate.Zahl:
                    PNL_Zahl.Visible = true;
                    break;
            }
            CBO_1.Items.Clear();
            // Items.Contains compares with Equals, so each value is listed once and null cells are
            // skipped; for cells 5, 5, null, 7 the list is 5, 7, and it is sorted by text.
            foreach(DataGridViewRow r in m_Grid.Rows)
            {
                if(r.Cells[m_SpaltenName].Value !=  null)
                {
                    if(!CBO_1.Items.Contains(r.Cells[m_SpaltenName].Value))
                    {
                        CBO_1.Items.Add(r.Cells[m_SpaltenName].Value);
                    }
                }
            }
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Example: pressed at (10, 20) in the label, cursor now at screen (400, 300), so the form
        /// moves to (390, 280).
        /// </summary>
        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                this.Location = new Point(System.Windows.Forms.Control.MousePosition.X - MausPosition.X, System.Windows.Forms.Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        /// <summary>
        /// Every row is first reset to visible, so a new selection replaces the previous filter
        /// rather than narrowing it.
        /// </summary>
        private void CBO_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in m_Grid.Rows)
            {
                r.Visible = true;
                if (r.Cells[m_SpaltenName].Value == null)
                {
                    r.Visible = false;
                }
                else
                {
                    // A row stays visible only when its cell value equals the selected item under
                    // the value's own Equals.
                    if (!r.Cells[m_SpaltenName].Value.Equals(CBO_1.SelectedItem))
                    {
                        r.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Also wired to the logo click; restores all rows before closing.
        /// </summary>
        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in m_Grid.Rows)
            {
                r.Visible = true;
            }
            this.Close();
        }

        /// <summary>
        /// Restores all rows but keeps the dialog open.
        /// </summary>
        private void BTN_FilterDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in m_Grid.Rows)
            {
                r.Visible = true;
            }
        }

        /// <summary>
        /// Each click adds a further calendar control at (100, 30), brought to the front so it lies
        /// over the other controls.
        /// </summary>
        private void BTN_Calendar_1_Click(object sender, EventArgs e)
        {
            UC_Calendar dp = new UC_Calendar(DateTime.Now, Maincontroller.Daten.Uebersetzung);
            dp.Location = new Point(100, 30);
            this.Controls.Add(dp);
            dp.BringToFront();

        }

        /// <summary>
        /// Widens the list to the widest item text in the combo font, plus the scrollbar width when
        /// more than MaxDropDownItems items exist; it never shrinks, so the width only grows across
        /// openings. Example: 12 items, widest 180 px, scrollbar 17 gives 197.
        /// </summary>
        private void CBO_1_DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int width = senderComboBox.DropDownWidth;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;
            int vertScrollBarWidth =
                (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            int newWidth;
            foreach (object s in ((ComboBox)sender).Items)
            {
                newWidth = (int)g.MeasureString(s.ToString(), font).Width
                    + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            g.Dispose();
            senderComboBox.DropDownWidth = width;
        }

        /// <summary>
        /// Closes without resetting rows, so the filtered visibility stays on the grid.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
