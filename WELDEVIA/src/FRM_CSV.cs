/*
 * Walks the user through a CSV export of loaded PAL data as a small wizard: pick PAL lists, choose
 * points and/or lines, pick line descriptions, then name the file in a save dialog. The current
 * step lives in aktuellerStatus. BTN_OK_Click moves it forward, BTN_Cancel_Click moves it back,
 * and both call ObjekteFuellen to refill the one shared list box for the new step. ObjekteFuellen
 * skips a step by itself when the list offers no real choice, by calling the OK or Cancel handler
 * again. Each list change stores the selection, and Verarbeiten reads these stored selections and
 * the check boxes to write one row per point or line vertex through TextAufbauen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using aldenor.GEO;

namespace WELDEVIA
{
    public partial class FRM_CSV : Form
    {

        #region Variable(n)

        /// <summary>
        /// True only between a MouseDown and MouseUp on the header label, so MouseMove drags the
        /// form only while the button is held.
        /// </summary>
        private bool FensterBewegen = false;
        /// <summary>
        /// Cursor offset inside the header at the moment of the grab.
        /// </summary>
        private Point MausPosition;

        /// <summary>
        /// Wizard step; the order is Liste, Auswahl, Linien, DGM, then the export.
        /// </summary>
        private Status aktuellerStatus = Status.Liste;
        /// <summary>
        /// PAL names chosen in the Liste step; read by ElementePruefen, by the Linien step and by
        /// Verarbeiten.
        /// </summary>
        private List<string> ausgewaehlteListen = new List<string>();
        /// <summary>
        /// Line descriptions chosen in the Linien step; Verarbeiten exports every line whose
        /// description is in here.
        /// </summary>
        private List<string> ausgewaehlteLinien = new List<string>();
        private List<string> ausgewaehlteDGM = new List<string>();

        private int PunktNummer = 0;
        /// <summary>
        /// Running line count for this export, used by TextAufbauen to build the "Linie{n}_P{i}"
        /// point names.
        /// </summary>
        private int LinienNummer = 0;
        private int DGMNummer = 0;

        #endregion

        #region Konstruktor

        public FRM_CSV()
        {
            InitializeComponent();

            CenterToScreen();

            // die Tooltips holen
            SpracheToolTips.Erstellen(this, toolTip1);

            // bei PC die groesse setzen
            if (Maincontroller.Daten.IstPC)
                PCAnzeige();

            // Runs last, after the PC sizing. With a single PAL it selects that PAL and jumps
            // straight on to the points/lines choice.
            ObjekteFuellen(false);
        }

        /// <summary>
        /// Shrinks buttons, fonts and the form for desktop use in place of the touch-sized designer
        /// layout.
        /// </summary>
        private void PCAnzeige()
        {
            Util.FormStandard(this, false);

            PNL_Unten.Height = 57;
            BTN_Cancel.Size = new Size(45, 45);
            BTN_Cancel.CornerRadius = 15;
            BTN_Cancel.Location = new Point(6, 6);

            BTN_OK.Size = new Size(45, 45);
            BTN_OK.CornerRadius = 15;
            // Keeps a 6 px right margin: a 502 px panel gives x = 451, so the 45 px button ends at
            // 496.
            BTN_OK.Location = new Point(PNL_Unten.Width - 51, 6);

            PNL_Unten.Height = 57;

            CHK_Punkte.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            CHK_Punkte.Height = CHK_Punkte.Font.Height;
            CHK_Linien.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            CHK_Linien.Height = CHK_Punkte.Font.Height;
            CHK_Linien.Location = new Point(0, 29);

            LST_Daten.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            LBL_Ueberschrift.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

            // Fits the form to the list plus the heading, e.g. a 490 px wide list gives a 502 px
            // wide form.
            Size = new Size(LST_Daten.Size.Width + 12, LST_Daten.Height + 6 + LBL_Ueberschrift.Height);

        }

        #endregion

        #region Form verschieben

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // Keeps the grab offset: a grab at (30,10) with the cursor at screen (530,210)
                // puts the form at (500,200).
                this.Location =
                    new Point(
                        Control.MousePosition.X - MausPosition.X,
                        Control.MousePosition.Y - MausPosition.Y
                     );
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Refills the list box for the current step. Zurueck tells it which way to skip a step
        /// with no real choice: true skips backward through Cancel, false skips forward through OK.
        /// </summary>
        private void ObjekteFuellen(bool Zurueck)
        {
            // OK stays disabled until a selection is made; LST_Daten_SelectedIndexChanged turns it
            // back on.
            BTN_OK.Enabled = false;

            LST_Daten.Items.Clear();

            switch (aktuellerStatus)
            {
                case Status.Liste:

                    LBL_Ueberschrift.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_CSV_TXT_PAL");
                    // Index 0 is always the "All" entry, which the selection handler expands into
                    // every other entry.
                    LST_Daten.Items.Add(Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_Alle"));
                    foreach (KeyValuePair<string, PAL> eineListe in Maincontroller.Daten.PAL_Liste)
                        LST_Daten.Items.Add(eineListe.Key);

                    break;

                case Status.Linien:

                    // With lines unchecked the list stays empty, so the check below skips this
                    // step.
                    if (CHK_Linien.Checked)
                    {
                        LBL_Ueberschrift.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_CSV_TXT_Linie");
                        LST_Daten.Items.Add(Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_Alle"));

                        // A description found in several lists shows up only once; Verarbeiten
                        // later exports every line carrying it in each selected list.
                        foreach (string eineListe in ausgewaehlteListen)
                            foreach (KeyValuePair<int, obmeno.PaL.CL_obmenoLine> eineLinie in Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.Lines.LineEntries)
                                if (!LST_Daten.Items.Contains(eineLinie.Value.Attributes.Description))
                                    LST_Daten.Items.Add(eineLinie.Value.Attributes.Description);
                    }

                    break;
            }

            // Fewer than three entries means "All" plus at most one item, or nothing at all. The
            // DGM step adds no entries, so it always ends up here.
            if (LST_Daten.Items.Count < 3)
            {
                if (Zurueck)
                    BTN_Cancel_Click(null, EventArgs.Empty);
                else
                {
                    BTN_OK.Enabled = true;
                    // Selecting index 1 raises SelectedIndexChanged, which stores that single item
                    // as the selection before OK runs.
                    if (LST_Daten.Items.Count > 1)
                        LST_Daten.SetSelected(1, true);
                    // Moving forward from the DGM step reaches Verarbeiten, so the file dialog
                    // opens without an extra click.
                    BTN_OK_Click(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Enables OK, expands "All", and stores the selection under the current step.
        /// </summary>
        private void LST_Daten_SelectedIndexChanged(object sender, EventArgs e)
        {
            BTN_OK.Enabled = true;

            // In MultiSimple mode SelectedIndex is the lowest selected index, so this is true
            // whenever "All" is selected.
            if (LST_Daten.SelectedIndex == 0)
            {
                // The handler is detached so that each SetSelected below does not run this method
                // again.
                LST_Daten.SelectedIndexChanged -= new EventHandler(LST_Daten_SelectedIndexChanged);
                for (int I = 1; I < LST_Daten.Items.Count; I++)
                    LST_Daten.SetSelected(I, true);
                // Clearing "All" keeps its text out of the stored selection.
                LST_Daten.SetSelected(0, false);
                LST_Daten.SelectedIndexChanged += new EventHandler(LST_Daten_SelectedIndexChanged);
            }

            // Auswahl der Daten sichern
            switch (aktuellerStatus)
            {
                case Status.Liste:
                    ausgewaehlteListen = ListeFuellen();
                    // Only a change of PAL lists changes which element kinds are present, so only
                    // this step re-checks the boxes.
                    ElementePruefen();
                    break;

                case Status.Linien:
                    ausgewaehlteLinien = ListeFuellen();
                    break;

                case Status.DGM:
                    ausgewaehlteDGM = ListeFuellen();
                    break;
            }
        }

        /// <summary>
        /// Copies the selected entries as strings; the result is empty when nothing is selected.
        /// </summary>
        private List<string> ListeFuellen()
        {
            List<string> Ergebnis = new List<string>();

            foreach (object o in LST_Daten.SelectedItems)
                Ergebnis.Add(o.ToString());

            return Ergebnis;
        }

        /// <summary>
        /// Adds up the points and lines over all selected lists and disables a check box whose kind
        /// has no entries, e.g. lists with 0 lines disable CHK_Linien.
        /// </summary>
        private void ElementePruefen()
        {
            int Punkte = 0;
            int Linien = 0;
            int DGM = 0;

            foreach (string eineListe in ausgewaehlteListen)
            {
                Punkte += Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.Points.PointEntries.Count;
                Linien += Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.Lines.LineEntries.Count;
                DGM += Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.DGMs.DgmEntries.Count;
            }

            CHK_Punkte.Enabled = Punkte > 0;
            CHK_Linien.Enabled = Linien > 0;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Also called with a null sender by ObjekteFuellen when it skips a step forward.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // protokollieren
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);

            switch (aktuellerStatus)
            {
                case Status.Auswahl:
                    aktuellerStatus = Status.Linien;
                    // ObjekteFuellen runs before the panels switch. If it skips forward, the
                    // nested OK call and maybe the export run first.
                    ObjekteFuellen(false);
                    PNL_Auswahl.Visible = false;
                    PNL_Liste.Visible = true;
                    break;

                case Status.Liste:
                    aktuellerStatus = Status.Auswahl;
                    // Showing the panel raises VisibleChanged, which sets OK from the check boxes.
                    PNL_Auswahl.Visible = true;
                    PNL_Liste.Visible = false;
                    break;

                case Status.Linien:
                    aktuellerStatus = Status.DGM;
                    ObjekteFuellen(false);
                    break;

                case Status.DGM:
                    // If the save dialog is cancelled, the step stays at DGM and the form stays
                    // open.
                    Verarbeiten();
                    break;
            }
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            // protokollieren
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);

            switch (aktuellerStatus)
            {
                case Status.Auswahl:
                    PNL_Auswahl.Visible = false;
                    PNL_Liste.Visible = true;
                    aktuellerStatus = Status.Liste;
                    // Zurueck = true: with only one PAL there is nothing to choose, so Cancel runs
                    // again and closes the form.
                    ObjekteFuellen(true);
                    break;

                case Status.Liste:
                    Close();
                    break;

                case Status.Linien:
                    // Back to the choice panel, the step before the lines.
                    aktuellerStatus = Status.Auswahl;
                    PNL_Auswahl.Visible = true;
                    PNL_Liste.Visible = false;
                    break;

                case Status.DGM:
                    aktuellerStatus = Status.Linien;
                    // If the lines step offers no choice, ObjekteFuellen cascades back to the
                    // choice panel.
                    ObjekteFuellen(true);
                    break;
            }
        }
        #endregion

        #region Verarbeiten

        /// <summary>
        /// Asks for a target file, writes all chosen points and line vertices as rows, reports the
        /// path and closes the form.
        /// </summary>
        private void Verarbeiten()
        {
            OBMENO_ExplorerSelect.Explorer objExplorer = new OBMENO_ExplorerSelect.Explorer();

            // The default name carries the current local date and time to the second, so repeated
            // exports do not collide.
            objExplorer.FileName = $"LinienPunkte_{DateTime.Now:yyyyMMdd_HHmmss}.csv";
            objExplorer.Save = true;
            objExplorer.InitialDirectory = Maincontroller.Daten.Parameter.VerzeichnisSpeichern;
            objExplorer.Filter = "CSV ( *.csv )|*.csv";
            objExplorer.AddExtension = true;
            objExplorer.WindowsExplorer = Maincontroller.Daten.IstPC;
            objExplorer.Title = "als Punkte exportieren";

            // Any result other than OK leaves without writing anything.
            if (!(objExplorer.ShowDialog() == DialogResult.OK))
                return;

            Util.SplashStart(this);

            // The chosen folder becomes the start folder for the next export.
            Maincontroller.Daten.Parameter.VerzeichnisSpeichern = Path.GetDirectoryName(objExplorer.FileName);

            // File.Delete does nothing for a missing file, so a new name passes here, and the
            // writer then starts an empty file.
            File.Delete(objExplorer.FileName);

            StreamWriter Datei = new StreamWriter(objExplorer.FileName);

            try
            {
                // Punkte
                foreach (string eineListe in ausgewaehlteListen)
                {
                    // Points are written once per list, before its lines, whatever descriptions
                    // were chosen.
                    if (CHK_Punkte.Checked)
                    {
                        foreach (KeyValuePair<int, obmeno.PaL.CL_obmenoPoint> einPunkt in Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.Points.PointEntries)
                        {
                            PunktNummer++;
                            Datei.WriteLine(TextAufbauen(Status.Punkte, einPunkt.Value, eineListe, "", 0, false));
                        }
                    }

                    // Linien
                    if (CHK_Linien.Checked)
                    {
                        // Rows follow the order of the chosen descriptions, and within each one
                        // the order of the lines in the list.
                        foreach (string eineLinie in ausgewaehlteLinien)
                        {
                            foreach (KeyValuePair<int, obmeno.PaL.CL_obmenoLine> einePalLinie in Maincontroller.Daten.PAL_Liste[eineListe].PointsAndLines.Lines.LineEntries)
                            {
                                if (einePalLinie.Value.Attributes.Description.Equals(eineLinie))
                                {
                                    // Not reset per list, so line numbers keep counting across all
                                    // lists in one export.
                                    LinienNummer++;
                                    int I = 1;

                                    foreach (Point3D einPunkt in einePalLinie.Value.Polyline)
                                    {
                                        // Each vertex becomes a point so that TextAufbauen can
                                        // build its row like any other point.
                                        obmeno.PaL.CL_obmenoPoint NeuerPunkt = new obmeno.PaL.CL_obmenoPoint(einPunkt);

                                        // Copies each line attribute that has a property of the
                                        // same name on the point. A value that Convert.ChangeType
                                        // cannot convert is skipped, and the point keeps its own
                                        // value.
                                        foreach (PropertyInfo eineEigenschaft in einePalLinie.Value.Attributes.GetType().GetProperties())
                                        {
                                            if (NeuerPunkt.Attributes.GetType().GetProperty(eineEigenschaft.Name) != null)
                                            {
                                                var sollwert = einePalLinie.Value.Attributes.GetType().GetProperty(eineEigenschaft.Name).GetValue(einePalLinie.Value.Attributes, null);
                                                PropertyInfo zielEigenschaft = NeuerPunkt.Attributes.GetType().GetProperty(eineEigenschaft.Name);
                                                try
                                                {
                                                    zielEigenschaft.SetValue(NeuerPunkt.Attributes, Convert.ChangeType(sollwert, zielEigenschaft.PropertyType), null);
                                                }
                                                catch { }
                                            }
                                        }
                                        Datei.WriteLine(TextAufbauen(Status.Linien, NeuerPunkt, eineListe, eineLinie, I, true));
                                        I++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // A failed row leaves no partial file behind.
                Datei.Close();
                File.Delete(objExplorer.FileName);
                throw;
            }
            finally
            {
                // Closes the file and stops the splash also when writing a row throws.
                Datei.Close();
                SplashScreenClientLib.SplashScreenClient.Stop();
            }

            // Shown only after a complete write; a thrown error rethrows before this point.
            Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.INFO, OBMENOMessageBoxen.ButLayout.OK,
                            Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_DateiGespeichert", "Datei gespeichert") + "\r\n\r\n" +
                            System.IO.Path.GetDirectoryName(objExplorer.FileName) + " :\r\n\r\n" +
                            System.IO.Path.GetFileName(objExplorer.FileName));
            Close();
        }

        /// <summary>
        /// Builds one row by walking Export_Layout in order, and each field ends with ";". X, Y and
        /// Z use the invariant culture with three decimals, so 12.3456 becomes "12.346;". "Objekt"
        /// always writes the translated point label, also for line vertices.
        /// </summary>
        private string TextAufbauen(Status welchesElement, obmeno.PaL.CL_obmenoPoint einPunkt, string Liste, string Bezeichnung, int laufenderPunkt, bool istLinienpunkt)
        {
            string Text = "";
            foreach (string Eintrag in Maincontroller.Daten.Parameter.Export_Layout)
            {
                if (Eintrag.Equals("Liste"))
                    Text += Liste + ";";

                else if (Eintrag.Equals("Objekt"))
                    Text += Maincontroller.Daten.Uebersetzung.UebersetzeText("ATTR_Punkt") + ";";

                else if (Eintrag.Equals("X"))
                    Text += string.Format(System.Globalization.CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.X) + ";";

                else if (Eintrag.Equals("Y"))
                    Text += string.Format(System.Globalization.CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.Y) + ";";

                else if (Eintrag.Equals("Z"))
                    Text += string.Format(System.Globalization.CultureInfo.InvariantCulture.NumberFormat, "{0:F3}", einPunkt.obmenoPoint.Z) + ";";

                else if (Eintrag.Equals("WGS84"))
                {
                    // Unlike X/Y/Z, the WGS84 values use default formatting in the current
                    // culture, and they take three fields.
                    Text += einPunkt.Attributes.WGS84.L + ";";
                    Text += einPunkt.Attributes.WGS84.B + ";";
                    Text += einPunkt.Attributes.WGS84.H + ";";
                }
                else
                {
                    // Any other entry is matched against the names of the attribute properties. An
                    // entry that matches none adds no field, so the row has fewer columns.
                    foreach (var eineEigenschaft in einPunkt.Attributes.GetType().GetProperties())
                    {
                        if (Eintrag.Equals(eineEigenschaft.Name))
                        {
                            // For line vertices any PointNo property is replaced, e.g. the 3rd
                            // vertex of the 2nd exported line becomes "Linie2_P3;".
                            if (istLinienpunkt && eineEigenschaft.Name.StartsWith("PointNo"))
                                Text += $"Linie{LinienNummer}_P{laufenderPunkt};";
                            else
                            {
                                var wert = einPunkt.Attributes.GetType().GetProperty(eineEigenschaft.Name).GetValue(einPunkt.Attributes, null);

                                // A DateTime is written in the current culture's default format. A
                                // null value writes an empty field.
                                if (wert is DateTime)
                                    Text += ((DateTime)wert).ToString() + ";";
                                else
                                    Text += wert + ";";
                            }
                        }
                    }
                }
            }

            return Text;
        }

        #endregion

        #region Events

        /// <summary>
        /// Closes without exporting, from any step.
        /// </summary>
        private void PIC_OBMENO_Logo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// OK needs at least one of points or lines.
        /// </summary>
        private void CHK_Alle_CheckedChanged(object sender, EventArgs e)
        {
            BTN_OK.Enabled = CHK_Punkte.Checked || CHK_Linien.Checked;
        }

        /// <summary>
        /// Earlier steps may leave OK enabled, so the buttons' state is checked again each time the
        /// choice panel appears.
        /// </summary>
        private void PNL_Auswahl_VisibleChanged(object sender, EventArgs e)
        {
            if (PNL_Auswahl.Visible == true)
                CHK_Alle_CheckedChanged(null, EventArgs.Empty);
        }
        #endregion

        #region class Status

        /// <summary>
        /// Liste, Auswahl, Linien and DGM are wizard steps. Punkte is only passed to TextAufbauen
        /// as a row type and is never a step.
        /// </summary>
        enum Status
        {
            /// <summary>
            /// die Aufruflisten 
            /// </summary>
            Liste,
            /// <summary>
            /// der Dialog der Auswahl
            /// </summary>
            Auswahl,
            /// <summary>
            /// alle Punkte
            /// </summary>
            Punkte,
            /// <summary>
            /// alle Linien
            /// </summary>
            Linien,
            DGM
        }

        #endregion

    }
}
