/*
 * Builds the header strip above the point-list grid. For each name in PunktListe_Layout, it places
 * a UC_HeaderButton left to right and adds a read-only column of the same width to GRD_Punktliste.
 * Filter, sort and combo events from the buttons are re-raised through public delegates, with the
 * button as sender. Scroll and CollapseExpand keep the buttons aligned with the grid, relying on
 * child i and grid column i belonging to the same attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class UC_HeaderListe : UserControl
    {
        
        //EventHandler öffentlichen Ereignisse
        public EventHandler Header_BTN_Filter;
        /// <summary>
        /// Raised when a header button's sort is triggered; sender is that button.
        /// </summary>
        public EventHandler Header_BTN_Sort;

        /// <summary>
        /// Raised when a header button's combo box changes; sender is that button.
        /// </summary>
        public EventHandler Header_CBO_Changed;

        /// <summary>
        /// Builds an empty strip with no buttons or columns.
        /// </summary>
        public UC_HeaderListe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds each attribute's column index and width to SpaltenAufbau; a name already present
        /// makes Dictionary.Add throw.
        /// </summary>
        public UC_HeaderListe(ref Dictionary<string, Spaltendaten> SpaltenAufbau)
        {
            InitializeComponent();

            int x = 0;
            int index = 0;

            // On PC the strip is 25 pixels high instead of 45.
            if (Maincontroller.Daten.IstPC)
            {
                this.MinimumSize = new Size(190, 25);
                this.Height = 25;
            }
            //Lesen der anzuzeigender Attribute

            Parameter prm = new Parameter();
            prm.ListenPruefen();

            List<string> gespeicherteDaten = new List<string>(Maincontroller.Daten.Parameter.PunktListe_Layout);

            foreach (string Attribut in gespeicherteDaten)
            {
                UC_HeaderButton btn = new UC_HeaderButton(Attribut);
                btn.Name = Attribut;
                // x sums the widths so far, so each button starts where the previous one ends:
                // widths 90 and 100 give positions 0, 90 and 190.
                btn.Location = new Point(x, 0);
                btn.BTN_Filter += this.BTN_Filter;
                btn.BTN_Sort += this.BTN_Sort;
                btn.CBO_Changed += this.BTN_CBO;
                x += btn.Width;

                //Grid hinzufügen
                DataGridViewTextBoxColumn gridspalte = new DataGridViewTextBoxColumn();
                gridspalte.HeaderText = Attribut;
                gridspalte.Name = Attribut;
                gridspalte.ReadOnly = true;
                // The column width matches the button width so the headers line up with the
                // columns.
                gridspalte.Width = btn.Width;
                gridspalte.MinimumWidth = btn.Width;

                // The column is appended to the grid's existing columns, while index counts from
                // zero here. The stored index matches the grid column only if the grid had no
                // columns before.
                Maincontroller.Daten.GRD_Punktliste.Columns.Add(gridspalte);

                SpaltenAufbau.Add(Attribut, new Spaltendaten(index,btn.Width) );
                index += 1;
                this.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Re-raises the event with the original button as sender and empty arguments; nothing
        /// happens if no handler is attached.
        /// </summary>
        private void BTN_Sort(object sender, EventArgs e)
        {
            if(Header_BTN_Sort != null)
            {
                Header_BTN_Sort(sender, EventArgs.Empty);
            }
        }
        
        private void BTN_Filter(object sender, EventArgs e)
        {
            if (Header_BTN_Filter != null)
            {
                Header_BTN_Filter(sender, EventArgs.Empty);
            }
        }

        private void BTN_CBO(object sender, EventArgs e)
        {
            if (Header_CBO_Changed != null)
            {
                Header_CBO_Changed(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the negated sum of the widths of the first Spalte buttons, as a horizontal
        /// offset. With widths 90 and 100, Spalte 2 gives -190. Spalte must not exceed the number
        /// of buttons.
        /// </summary>
        public int Scroll(int Spalte)
        {
            int x = 0;
            for (int i = 0; i < Spalte; i++)
            {
                x += this.Controls[i].Width;
            }

            return x * -1;

        }

        /// <summary>
        /// Copies each grid column's width to the button at the same index and lays the buttons out
        /// again left to right. The grid needs at least as many columns as there are buttons.
        /// </summary>
        public void CollapseExpand()
        {
            int x = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Width = Maincontroller.Daten.GRD_Punktliste.Columns[i].Width;
                this.Controls[i].Location = new Point(x, 0);
                x += this.Controls[i].Width;
            }
            GetVisibleCells();
        }

        /// <summary>
        /// Visits the rows currently shown, counting partly visible rows, starting at the first
        /// displayed row. It returns early when no cell is displayed, for example on an empty grid.
        /// </summary>
        public void GetVisibleCells()
        {
            if (Maincontroller.Daten.GRD_Punktliste.FirstDisplayedCell == null)
                return;

            int VisRows = Maincontroller.Daten.GRD_Punktliste.DisplayedRowCount(true);  //Anzeigbare Zeilen auslesen
            int FirstRow = Maincontroller.Daten.GRD_Punktliste.FirstDisplayedCell.RowIndex;

            for (int rwCnt = FirstRow; rwCnt <= FirstRow + VisRows - 1; rwCnt++)
            {
                DataGridViewCellCollection cells = Maincontroller.Daten.GRD_Punktliste.Rows[rwCnt].Cells;  //alle Zellen auslesen
                foreach (DataGridViewCell cell in cells)
                {
                    if (cell.Displayed)
                    {
                    }
                }
            }
        }
    }
}
