/*
 * Lists every point and line of the added PAL lists in one DataGridView held in the shared
 * Maincontroller.Daten.GRD_Punktliste, so the static Loeschen works on the same grid as the form.
 * InitGrid creates that grid below a UC_HeaderListe header, and ListeHinzufuegen adds one row per
 * point or line, writing each cell to the column number that SpaltenAufbau gives for its key.
 * Names of added lists are kept in the static alleListen; assigning Uebersetzen throws grid and
 * header away, builds them anew and refills them from that list. Closing only hides the form, so
 * its rows and list names remain between openings.
 */
using obmeno.PaL;
using WELDEVIA.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class FRM_PunktListe : Form
    {
        /// <summary>
        /// Set by LBL_Kopf_MouseDown and cleared on MouseUp; while it is true, MouseMove drags the
        /// window. MausPosition holds the cursor offset inside the label at the moment of the grab.
        /// </summary>
        internal bool FensterBewegen = false;
        internal System.Drawing.Point MausPosition;
        /// <summary>
        /// Button size in PC mode, and also the step width of the bottom button row laid out in the
        /// bool constructor.
        /// </summary>
        internal Size PCButtonGroesse = new Size(45, 45);
        internal Standards DatenListe = new Standards();
        /// <summary>
        /// Replaced by InitGrid before any header is added to PNL_Liste.
        /// </summary>
        internal UC_HeaderListe Header = new UC_HeaderListe();

        // Feedback Events
        public EventHandler GridAuswahl;

        /// <summary>
        /// Toggled by PIC_CollapseExpand_Click; true while the window is maximized with its size
        /// limits removed.
        /// </summary>
        private bool FullSize = false;
        /// <summary>
        /// Size both limits are set to when leaving full size; taken from MinimumSize in the
        /// constructors.
        /// </summary>
        private Size AktuelleGroesse = new Size(0, 0);
        // Abstände zwischen den Schaltflächen in der PC-Darstellung
        private int StandardAbstand = 6;

        /// <summary>
        /// Static, so shared by every instance: names of lists added with NeuAufbauen false,
        /// replayed by the Uebersetzen setter to refill a new grid.
        /// </summary>
        static List<string> alleListen = new List<string>();

        /// <summary>
        /// Key is a fixed column name (Liste, Objekt, X, Y, Z) or an attribute property name; the
        /// value gives the grid column number and the width restored by BTN_CollapseExpand_Click.
        /// </summary>
        public Dictionary<string, Spaltendaten> SpaltenAufbau = new Dictionary<string, Spaltendaten>();

        #region Init --------------------------------------------------------------------------

        /// <summary>
        /// Hält die gesamte Punktliste
        /// </summary>
        public FRM_PunktListe()
        {
            // Unlike the bool constructor, this one neither applies the PC layout nor calls
            // InitGrid, so the shared grid is not created here.
            InitializeComponent();
            CenterToScreen();
            AktuelleGroesse = this.MinimumSize;
            SpracheUmstellen();
        }

        /// <summary>
        /// Bereitet das Fenster auf die spätere Nutzung vor.
        /// </summary>
        /// <param name="MitrichtigerGroesse"></param>
        public FRM_PunktListe(bool MitrichtigerGroesse)
        {
            // Any exception is only logged by its message; the form then keeps whatever partial
            // state it reached, possibly without a grid.
            try
            {
                InitializeComponent();
                SpracheUmstellen();

                AktuelleGroesse = this.MinimumSize;
                // PC layout trace: PNL_Unten.Height = 45 + 2 * 6 = 57, buttons sit at y = 57 - 45
                // - 6 = 6, and their x positions are 6, 57, 108, 159 and 210, each 6 pixels after
                // the previous 45-wide button.
                if (Maincontroller.Daten.IstPC)
                {
                    // The title bar takes over the label text, because the label is hidden and the
                    // window gets a sizable border and control box instead of label dragging.
                    this.Text = LBL_Kopf.Text;
                    LBL_Kopf.Visible = false;
                    FormBorderStyle = FormBorderStyle.Sizable;
                    ControlBox = true;
                    PIC_CollapseExpand.Visible = false;
                    PIC_OBMENO_Logo.Visible = false;
                    BTN_Zurueck.Size = PCButtonGroesse;
                    BTN_Zurueck.CornerRadius = 15;
                    BTN_CollapseExpand.Size = PCButtonGroesse;
                    BTN_CollapseExpand.CornerRadius = 15;
                    BTN_Zentrieren.Size = PCButtonGroesse;
                    BTN_Zentrieren.CornerRadius = 15;
                    LBL_Kopf.Height = 25;
                    PNL_Unten.Height = PCButtonGroesse.Height + 2 * StandardAbstand;

                    PIC_OBMENO_Logo.Size = new Size(25, 25);
                    PIC_OBMENO_Logo.Location = new Point(LBL_Kopf.Width - 25 - 3, 0);
                    PIC_CollapseExpand.Size = new Size(25, 25);
                    PIC_CollapseExpand.Location = new Point(PIC_OBMENO_Logo.Location.X - 25 - 3, 0);

                    BTN_Zurueck.Location = new Point(StandardAbstand, PNL_Unten.Height - PCButtonGroesse.Height - StandardAbstand);
                    BTN_CollapseExpand.Location = new Point(StandardAbstand + BTN_Zurueck.Location.X + PCButtonGroesse.Width, BTN_Zurueck.Location.Y);
                    BTN_Filter.Location = new Point(StandardAbstand + BTN_CollapseExpand.Location.X + PCButtonGroesse.Width, BTN_CollapseExpand.Location.Y);
                    BTN_Einstellungen.Location = new Point(StandardAbstand + BTN_Filter.Location.X + PCButtonGroesse.Width, BTN_Filter.Location.Y);
                    BTN_Zentrieren.Location = new Point(StandardAbstand + BTN_Einstellungen.Location.X + PCButtonGroesse.Width, BTN_Einstellungen.Location.Y);
                    BTN_Einstellungen.Visible = true;
                }
                Maincontroller.Daten.Protokoll.Hinzufuegen("FensterPunktListe Format fertig");
                // InitGrid runs after the PC layout because it reads LBL_Kopf.Height, which was
                // set to 25 above.
                InitGrid();
            }
            catch (Exception Fehler)
            {
                Util.Logger(Fehler.Message);
            }
        }

        /// <summary>
        /// Walks the rows from the end because removing a row shifts the indices of all later rows;
        /// going backwards keeps the indices still to be visited valid. Every row tag must be a
        /// ListenTag, or the cast throws.
        /// </summary>
        public static void Loeschen(string Liste)
        {
            for (int i = Maincontroller.Daten.GRD_Punktliste.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = Maincontroller.Daten.GRD_Punktliste.Rows[i];
                ListenTag tag = (ListenTag)row.Tag;
                if (tag.PALName == Liste)
                {
                    Maincontroller.Daten.HandleRow.Remove(tag.Handle);
                    Maincontroller.Daten.GRD_Punktliste.Rows.Remove(row);
                }
            }
            // The list's name leaves alleListen too, so neither a language rebuild nor adding the list
            // again brings back or trips over the deleted rows. The tags hold the list's file name.
            alleListen.RemoveAll(ListenName => !Maincontroller.Daten.PAL_Liste.ContainsKey(ListenName) || Maincontroller.Daten.PAL_Liste[ListenName].PointsAndLines.FullFileName == Liste);
        }
        #endregion

        /// <summary>
        /// Element zum ziehen des Fensters
        /// </summary>
        #region Bewegen des Frames
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // MousePosition is the cursor in screen coordinates and MausPosition the grab
                // point inside the label, so the grab point stays under the cursor: a grab at
                // (100, 20) with the cursor at (500, 300) puts the form at (400, 280).
                Location = new Point(MousePosition.X - MausPosition.X, MousePosition.Y - MausPosition.Y);
            }
        }


        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
        #endregion

        /// <summary>
        /// Öffnet den Dialog zum Einstellungsfeld
        /// </summary>
        private void BTN_Einstellungen_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // The form is TopMost and stays hidden while the modal layout dialog is open.
            this.Hide();
            FRM_Layout Frame = new FRM_Layout(UC_DragDropListen.WelchesLayout.PunktListe);
            // ShowDialog blocks until the layout dialog closes; a new layout rebuilds the list, then this form is shown again.
            if (Frame.ShowDialog() == DialogResult.OK) Uebersetzen = true;
            this.Show();
        }

        /// <summary>
        /// Schliesst den Dialog
        /// </summary>
        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // Back only hides the form, so grid, list names and header stay for the next Show.
            // Button must be set by the opener before this runs, since it is used directly;
            // centering is switched off both on the button and in the shared flag.
            this.Hide();
            Button.Active = false;
            BTN_Zentrieren.Active = false;
            Maincontroller.Daten.Zentrieren = false;
        }


        /// <summary>
        /// Filtert die Liste auf Punkte
        /// </summary>
        private void BTN_Filter_Click(object sender, EventArgs e)
        {
            // The rows are added one by one, without a data source, so each row is shown only when
            // its object column holds the point text.
            string Punkt = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt");
            foreach (DataGridViewRow r in Maincontroller.Daten.GRD_Punktliste.Rows)
            {
                // The translated text is compared with the cell value; a cell holding null gives
                // false, so its row is hidden.
                r.Visible = Punkt.Equals(r.Cells["Objekt"].Value);
            }
        }

        #region Punktliste
        /// <summary>
        /// Grundeinstellungen des GRD_Punktliste
        /// </summary>
        private void InitGrid()
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen("FensterPunktListe InitGrid");
            // In PC mode the grid uses its own scroll bars, so the form's SCB_ bars are hidden and
            // PNL_Liste is enlarged by their 45-pixel width.
            if (Maincontroller.Daten.IstPC)
            {
                SCB_Horizontal.Visible = !Maincontroller.Daten.IstPC;
                SCB_Vertikal.Visible = !Maincontroller.Daten.IstPC;
                PNL_Liste.Width = PNL_Liste.Width + 45;
                PNL_Liste.Height = PNL_Liste.Height + 45 + 57;
                PNL_Liste.Location = new Point(0, LBL_Kopf.Height);
            }
            try
            {
                // Each call creates a new grid in the shared field; rows of an earlier grid are
                // not carried over, which is why the Uebersetzen setter refills it from
                // alleListen.
                Maincontroller.Daten.GRD_Punktliste = new DataGridView();

                // Überschrift erstellen
                SpaltenAufbau = new Dictionary<string, Spaltendaten>();
                // A fresh SpaltenAufbau is handed by ref to the new header; ListeHinzufuegen,
                // sorting and column widths later read column numbers and widths from it.
                Header = new UC_HeaderListe(ref SpaltenAufbau);
                Header.Header_BTN_Filter += Header_BTN_Filter;
                Header.Header_BTN_Sort += Header_BTN_Sort;
                Header.Header_CBO_Changed += Header_CBO_Changed;
                PNL_Liste.Controls.Add(Header);

                Maincontroller.Daten.GRD_Punktliste.AllowUserToAddRows = false;
                Maincontroller.Daten.GRD_Punktliste.AllowUserToDeleteRows = false;
                Maincontroller.Daten.GRD_Punktliste.TabStop = true;

                Maincontroller.Daten.GRD_Punktliste.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                Maincontroller.Daten.GRD_Punktliste.BackgroundColor = Color.White;
                // Column headers stay hidden because the UC_HeaderListe above the grid takes their
                // place.
                Maincontroller.Daten.GRD_Punktliste.ColumnHeadersVisible = false;
                Maincontroller.Daten.GRD_Punktliste.SelectionChanged += GRD_Punktliste_SelectionChanged;
                Maincontroller.Daten.GRD_Punktliste.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Off PC the grid shows no scroll bars; the form's SCB_Vertikal and SCB_Horizontal
                // move it instead.
                Maincontroller.Daten.GRD_Punktliste.ScrollBars = Maincontroller.Daten.IstPC ? ScrollBars.Both : ScrollBars.None;


                DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
                DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DataGridViewCellStyle1.BackColor = SystemColors.Window;
                // 8 pt text on PC, 27.75 pt otherwise.
                DataGridViewCellStyle1.Font = (Maincontroller.Daten.IstPC ?
                                                                new Font("Microsoft Sans Serif", 8.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))) :
                                                                new Font("Microsoft Sans Serif", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
                DataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
                DataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
                DataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
                DataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
                Maincontroller.Daten.GRD_Punktliste.DefaultCellStyle = DataGridViewCellStyle1;
                Maincontroller.Daten.GRD_Punktliste.Width = PNL_Liste.Width;
                // The grid sits right below the header and takes the rest of the panel height.
                Maincontroller.Daten.GRD_Punktliste.Height = PNL_Liste.Height - Header.Height;

                Maincontroller.Daten.GRD_Punktliste.Scroll += GRD_Punktliste_Scroll;
                Maincontroller.Daten.GRD_Punktliste.Location = new Point(0, Header.Height);

                Maincontroller.Daten.GRD_Punktliste.MultiSelect = false;

                Maincontroller.Daten.GRD_Punktliste.Name = "GRD_Punktliste";
                // Read-only with single full-row selection, so each selection change refers to
                // exactly one object row.
                Maincontroller.Daten.GRD_Punktliste.ReadOnly = true;
                Maincontroller.Daten.GRD_Punktliste.RowHeadersVisible = false;
                Maincontroller.Daten.GRD_Punktliste.RowTemplate.Height = 32;
                Maincontroller.Daten.GRD_Punktliste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


                PNL_Liste.Controls.Add(Maincontroller.Daten.GRD_Punktliste);
            }
            catch (Exception Fehler)
            {
                Util.Logger(Fehler.Message);
            }
        }



        /// <summary>
        /// When the grid scrolls itself, the header is shifted left by the same pixel offset so its
        /// buttons stay over their columns: an offset of 120 puts the header at x = -120.
        /// </summary>
        private void GRD_Punktliste_Scroll(object sender, ScrollEventArgs e)
        {
            Header.Location = new Point(-Maincontroller.Daten.GRD_Punktliste.HorizontalScrollingOffset, 0);
        }

        private void GRD_Punktliste_SelectionChanged(object sender, EventArgs e)
        {
            // TabStop acts as a switch: while it is false, selection changes are not reported
            // through GridAuswahl.
            if (Maincontroller.Daten.GRD_Punktliste.TabStop)
            {
                GridAuswahl?.Invoke(sender, EventArgs.Empty);
            }
        }
        #endregion

        #region Überschriftzeilen der Punktliste
        private void Header_CBO_Changed(object sender, EventArgs e)
        {
        }

        private void Header_BTN_Sort(object sender, EventArgs e)
        {
            // The sender must be a UC_HeaderButton whose Name is a key of SpaltenAufbau, or the
            // cast or the lookup throws; SortAuf true sorts ascending, false descending.
            var Richtung = ((UC_HeaderButton)sender).SortAuf ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
            Maincontroller.Daten.GRD_Punktliste.Sort(Maincontroller.Daten.GRD_Punktliste.Columns[SpaltenAufbau[((UC_HeaderButton)sender).Name].Spaltennummer], Richtung);

        }
        private void Header_BTN_Filter(object sender, EventArgs e)
        {
            UC_HeaderButton btn = (UC_HeaderButton)sender;
            FRM_einFilter Frame = new FRM_einFilter();
            // The filter dialog gets the column name and the shared grid and is shown modally.
            Frame.Init(btn.Name, Maincontroller.Daten.GRD_Punktliste);
            Frame.ShowDialog();
        }


        private void FRM_PunktListe_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Punktliste mit Elementen füllen
        /// </summary>
        /// <param name="ListenName"></param>
        /// <param name="neueListe"></param>
        /// <param name="NeuAufbauen"></param>
        public void ListeHinzufuegen(string ListenName, PAL neueListe, bool NeuAufbauen)
        {
            // With NeuAufbauen true the Uebersetzen setter is iterating alleListen; adding the
            // name again would duplicate it and change the list during that foreach, which throws.
            if (!NeuAufbauen)
            {
                alleListen.Add(ListenName);
            }
            foreach (KeyValuePair<int, CL_obmenoPoint> MyPnt in neueListe.PointsAndLines.Points.PointEntries)
            {
                // Rows.Add returns the new row index, which HandleRow stores under the point's
                // handle; Dictionary.Add throws if that handle is already present.
                var index = Maincontroller.Daten.GRD_Punktliste.Rows.Add();
                DataGridViewRow Zeile = Maincontroller.Daten.GRD_Punktliste.Rows[index];

                Maincontroller.Daten.HandleRow.Add(MyPnt.Value.Attributes.VdrawHandle, index);
                Zeile.Tag = new ListenTag(neueListe.PointsAndLines.FullFileName, MyPnt.Value.Attributes.VdrawHandle);
                // Each fixed column is filled only if SpaltenAufbau has it, so a layout without,
                // say, Z simply leaves that value out.
                if (SpaltenAufbau.ContainsKey("Liste"))
                {
                    Zeile.Cells[SpaltenAufbau["Liste"].Spaltennummer].Value = ListenName;
                }
                if (SpaltenAufbau.ContainsKey("Objekt"))
                {
                    Zeile.Cells[SpaltenAufbau["Objekt"].Spaltennummer].Value = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt");
                }
                if (SpaltenAufbau.ContainsKey("X"))
                {
                    Zeile.Cells[SpaltenAufbau["X"].Spaltennummer].Value = MyPnt.Value.X2String_CultureInfo_InvariantCulture;
                }
                if (SpaltenAufbau.ContainsKey("Y"))
                {
                    Zeile.Cells[SpaltenAufbau["Y"].Spaltennummer].Value = MyPnt.Value.Y2String_CultureInfo_InvariantCulture;
                }
                if (SpaltenAufbau.ContainsKey("Z"))
                {
                    Zeile.Cells[SpaltenAufbau["Z"].Spaltennummer].Value = MyPnt.Value.Z2String_CultureInfo_InvariantCulture;
                }
                // Every public property of the attributes object whose name is a key in
                // SpaltenAufbau is read by reflection into that column.
                foreach (System.Reflection.PropertyInfo propertyInfo in MyPnt.Value.Attributes.GetType().GetProperties())
                {
                    if (SpaltenAufbau.ContainsKey(propertyInfo.Name))
                    {
                        Zeile.Cells[SpaltenAufbau[propertyInfo.Name].Spaltennummer].Value = MyPnt.Value.Attributes.GetType().GetProperty(propertyInfo.Name).GetValue((MyPnt.Value.Attributes), null);
                    }
                }
            }
            // Line rows get the list name, the translated line text and matching attributes, but
            // no X, Y or Z and no HandleRow entry.
            foreach (KeyValuePair<int, CL_obmenoLine> MyLine in neueListe.PointsAndLines.Lines.LineEntries)
            {
                var index = Maincontroller.Daten.GRD_Punktliste.Rows.Add();
                DataGridViewRow Zeile = Maincontroller.Daten.GRD_Punktliste.Rows[index];
                Zeile.Tag = new ListenTag(neueListe.PointsAndLines.FullFileName, MyLine.Value.Attributes.VdrawHandle);
                if (SpaltenAufbau.ContainsKey("Liste"))
                {
                    Zeile.Cells[SpaltenAufbau["Liste"].Spaltennummer].Value = ListenName;
                }
                if (SpaltenAufbau.ContainsKey("Objekt"))
                {
                    Zeile.Cells[SpaltenAufbau["Objekt"].Spaltennummer].Value = Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Linie");
                }
                foreach (System.Reflection.PropertyInfo propertyInfo in MyLine.Value.Attributes.GetType().GetProperties())
                {
                    if (SpaltenAufbau.ContainsKey(propertyInfo.Name))
                    {
                        Zeile.Cells[SpaltenAufbau[propertyInfo.Name].Spaltennummer].Value = MyLine.Value.Attributes.GetType().GetProperty(propertyInfo.Name).GetValue((MyLine.Value.Attributes), null);
                    }
                }
            }
            // Vertical Maximum is the row count and horizontal Maximum the number of columns in
            // SpaltenAufbau, so each Value is a row or column index. A scroll bar reaches at most
            // Maximum - LargeChange + 1 by user input: with 20 rows the vertical Value stops at
            // 16.
            SCB_Vertikal.Minimum = 0;
            SCB_Vertikal.Maximum = Maincontroller.Daten.GRD_Punktliste.Rows.Count;
            SCB_Horizontal.Minimum = 0;
            SCB_Horizontal.Maximum = SpaltenAufbau.Count;
            SCB_Vertikal.SmallChange = 1;
            SCB_Vertikal.LargeChange = 5;
            SCB_Horizontal.SmallChange = 1;
            SCB_Horizontal.LargeChange = 5;
        }

        #region Größe ändern
        /// <summary>
        /// Ändert die Größe des Frames
        /// </summary>
        private void PIC_CollapseExpand_Click(object sender, EventArgs e)
        {
            // In full size both limits become Size(0, 0), which removes them, and the window is
            // maximized; otherwise both are set to AktuelleGroesse and the window returns to
            // normal.
            FullSize = !FullSize;
            PIC_CollapseExpand.Image = FullSize ? Resources.Reduced_Size : Resources.Full_Size;
            this.MinimumSize = FullSize ? new Size(0, 0) : AktuelleGroesse;
            this.MaximumSize = FullSize ? new Size(0, 0) : AktuelleGroesse;
            WindowState = FullSize ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        /// <summary>
        /// Angleich der Listenposition an den Schiebebalken
        /// </summary>
        private void SCB_Vertikal_Scroll(object sender, ScrollEventArgs e)
        {
            // The bar's Value is used directly as a row index because its Maximum equals
            // Rows.Count.
            Maincontroller.Daten.GRD_Punktliste.FirstDisplayedScrollingRowIndex = SCB_Vertikal.Value;
            SCB_Vertikal.Invalidate();
        }

        /// <summary>
        /// Angleich der Listenposition an den Schiebebalken
        /// </summary>
        private void SCB_Horizontal_Scroll(object sender, ScrollEventArgs e)
        {
            // Header.Scroll turns the column index into the header's x position, and the grid
            // starts at that same column, so both move in whole-column steps.
            Header.Location = new Point(Header.Scroll(SCB_Horizontal.Value), 0);

            Maincontroller.Daten.GRD_Punktliste.FirstDisplayedScrollingColumnIndex = SCB_Horizontal.Value;
            SCB_Horizontal.Invalidate();
        }
        #endregion
        #region wachsen oder schrumpfen
        /// <summary>
        /// Spaltenbreite wird neu angepasst 
        /// </summary>
        private void BTN_CollapseExpand_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // The toggle's Active state selects the mode: active sizes every column to its
            // content; inactive sets AutoSizeMode to None first so the stored Spaltenbreite takes
            // effect. The header is then told to follow.
            if (BTN_CollapseExpand.Active)
            {
                for (int i = 0; i < Maincontroller.Daten.GRD_Punktliste.Columns.Count; i++)
                {
                    Maincontroller.Daten.GRD_Punktliste.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
            }
            else
            {
                foreach (KeyValuePair<string, Spaltendaten> Kp in SpaltenAufbau)
                {
                    Maincontroller.Daten.GRD_Punktliste.Columns[Kp.Value.Spaltennummer].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    Maincontroller.Daten.GRD_Punktliste.Columns[Kp.Value.Spaltennummer].Width = Kp.Value.Spaltenbreite;
                }
            }
            Header.CollapseExpand();
        }
        #endregion

        private void SpracheUmstellen()
        {
            SpracheToolTips.Erstellen(this, null);
        }

        private void FRM_PunktListe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and routed through the back button instead, so the instance and
            // its grid survive and can be shown again.
            e.Cancel = true;
            BTN_Zurueck.PerformClick();
        }


        /// <summary>
        /// Reflects the centering toggle button's current state.
        /// </summary>
        public bool Zentrieren => BTN_Zentrieren.Active;

        private void BTN_Zentrieren_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // Copies the toggle's Active state into the shared flag; BTN_Zurueck_Click clears both
            // again.
            Maincontroller.Daten.Zentrieren = BTN_Zentrieren.Active;
        }

        /// <summary>
        /// Write-only and the assigned value is ignored: any assignment rebuilds header and grid
        /// and refills them in the current language.
        /// </summary>
        public bool Uebersetzen
        {
            set
            {
                PNL_Liste.Controls.Remove(Header);
                PNL_Liste.Controls.Remove(Maincontroller.Daten.GRD_Punktliste);
                // HandleRow is replaced before refilling because ListeHinzufuegen adds every point
                // handle again and Dictionary.Add would throw on entries left from the old grid.
                Maincontroller.Daten.HandleRow = new Dictionary<VectorDraw.Professional.vdObjects.vdHandle, int>();
                SpracheUmstellen();
                InitGrid();
                foreach (string ListenName in alleListen)
                {
                    // The PAL_Liste lookup throws for a name that is no longer a key there.
                    ListeHinzufuegen(ListenName, Maincontroller.Daten.PAL_Liste[ListenName], true);
                }
            }
        }

        public void Reset()
        {
            // Rows and list names are dropped, so a later rebuild through Uebersetzen starts with
            // an empty grid; header and SpaltenAufbau stay as they are.
            Maincontroller.Daten.GRD_Punktliste.Rows.Clear();
            alleListen = new List<string>();

        }

        // verwaltet die geklickte Schaltfläche, die im Hauptprogramm das Fenster öffnet
        public OBMENO_Controls.CustomButton Button { get; set; } = null;
    }
}
