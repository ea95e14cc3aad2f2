/*
 * Removes duplicate DGMs, duplicate lines, lines with fewer than two vertices, duplicate points
 * and the points that PointsReduce returns as zero coordinates from Maincontroller.Daten.Gemischt.
 * The constructor removes DGMs and lines at once and counts them in Bereinigt. Points are either
 * deleted directly or, when confirmation is switched on, paged through: first one page per zero
 * point, then one page per duplicate group. Each OK adds the unselected entries of the current
 * page to ListeLoeschen and moves to the next page. After the last page, ListePunkteLoeschen
 * deletes them, saves, reports the total and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obmeno.PaL;

namespace WELDEVIA
{
    public partial class FRM_Bereinigen : Form
    {
        public enum WasBearbeiten
        {
            Punkte,
            Linien,
            DGM
        }
        /// <summary>
        /// Cursor offset inside LBL_Kopf at mouse-down, used while dragging the window;
        /// FensterBewegen is true only between MouseDown and MouseUp.
        /// </summary>
        private Point MausPosition;
        private bool FensterBewegen = false;
        private UC_Fehler FehlerControl = new UC_Fehler();
        private UC_Punkt UCPunkt = new UC_Punkt();
        private UC_PunktBeschriftung UCBeschriftung = new UC_PunktBeschriftung(false);
        private List<OBMENO_Controls.CustomButton> ButtonListe = new List<OBMENO_Controls.CustomButton>();
        /// <summary>
        /// Number of DGM groups and lines removed in the constructor, added to the point count when
        /// deciding whether to save and what to report.
        /// </summary>
        private int Bereinigt = 0;
        private PALbereinigen BereinigePal = new PALbereinigen(Maincontroller.Daten.Gemischt);
        /// <summary>
        /// Filled through the ref argument of PointsReduce in the constructor; each entry gets a
        /// page of its own.
        /// </summary>
        private List<CL_obmenoPoint> NullKoordinaten = new List<CL_obmenoPoint>();
        /// <summary>
        /// Maps a kept point to its duplicates, as returned by PointsReduce; dictInd indexes it in
        /// enumeration order.
        /// </summary>
        private Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>> PunkteLoeschen = new Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>>();

        /// <summary>
        /// Page cursors: nullInd runs over NullKoordinaten while NullVerarbeiten is true, and
        /// dictInd then runs over PunkteLoeschen.
        /// </summary>
        private int dictInd = 0;
        private int nullInd = 0;
        private bool NullVerarbeiten = false;
        /// <summary>
        /// Gathers the points to delete across all pages; it is emptied only by
        /// BereinigenOhneBestaetigung.
        /// </summary>
        private List<CL_obmenoPoint> ListeLoeschen = new List<CL_obmenoPoint>();
        /// <summary>
        /// Stays as the final message unless ListePunkteLoeschen removed something.
        /// </summary>
        private string MeldungsText = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Bereinigen_MLD_nichtbereinigen");

        public FRM_Bereinigen()
        {
            InitializeComponent();
            SpracheToolTips.Erstellen(this, null);
            CenterToScreen();
            if (Maincontroller.Daten.IstPC)
            {
                LBL_Kopf.Visible = false;
                Height = Height - LBL_Kopf.Height;
                ControlBox = true;
            }
            // Point candidates are computed before DGM and line removal, from the data as it
            // stands when the form opens.
            PunkteLoeschen = BereinigePal.PointsReduce(false, ref NullKoordinaten);
            if (Maincontroller.Daten.Gemischt.DGMs.DgmEntries.Count > 0)
            {
                Bereinigt += DGM_Bereinigen();
            }
            if (Maincontroller.Daten.Gemischt.Lines.LineEntries.Count > 0)
            {
                Bereinigt += Linien_Bereinigen();
            }

            // Without points the step still runs when DGMs or lines were removed, so that they are saved
            // and reported.
            if (Maincontroller.Daten.Gemischt.Points.PointEntries.Count > 0 || Bereinigt > 0)
            {
                // Confirmation needs both the parameter and at least one candidate; otherwise
                // every candidate is deleted without asking, and with no candidates the message is
                // still shown and the form closes.
                if (Maincontroller.Daten.Parameter.Bereinigen_Bestaetigen && (PunkteLoeschen.Count > 0 || NullKoordinaten.Count > 0))
                {
                    // Shown non-modally before the first page is built, so later pages are driven
                    // by BTN_OK_Click.
                    Show();
                    NullVerarbeiten = NullKoordinaten.Count > 0;
                    Ansicht();
                }
                else
                {
                    BereinigenOhneBestaetigung();
                }
            }
        }

        /// <summary>
        /// Builds one page. A zero-point page holds one entry and no key point. A group page holds
        /// the key point first, after PAL.FindHandle locates it, then one entry per duplicate.
        /// Every entry's button is appended to ButtonListe.
        /// </summary>
        private void Ansicht()
        {
            // The total adds both lists, zero points come first. For example, 3 duplicate groups and
            // 2 zero points show "1 / 5" on the first page and "3 / 5" on the first group.
            LBL_Merge_Zaehler.Text = string.Format("{0} / {1}", (NullVerarbeiten ? nullInd : NullKoordinaten.Count + dictInd) + 1, PunkteLoeschen.Count + NullKoordinaten.Count);
            CL_obmenoPoint obmenoPt;
            List<CL_obmenoPoint> obmenoList;
            if (NullVerarbeiten == true)
            {
                obmenoPt = null;
                obmenoList = new List<CL_obmenoPoint> { NullKoordinaten[nullInd] };
            }
            else
            {
                obmenoPt = PunkteLoeschen.Keys.ElementAt(dictInd);
                obmenoList = PunkteLoeschen.Values.ElementAt(dictInd);
            }
            LBL_Kopf.Text = NullVerarbeiten ? Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Bereinigen_TXT_Nullpunkt") : Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Bereinigen_TXT_identisch");
            UCBeschriftung = new UC_PunktBeschriftung(false);
            PNL_Beschriftung.Controls.Add(UCBeschriftung);
            FLOW_Punkte.Controls.Clear();

            if (obmenoPt != null)
            {
                PAL.FindHandle(obmenoPt.Attributes.VdrawHandle, false);
                FehlerControl = new UC_Fehler(obmenoPt, obmenoPt, obmenoList);
                FLOW_Punkte.Controls.Add(FehlerControl);
                ButtonListe.Add(FehlerControl.Button);
            }
            foreach (CL_obmenoPoint obmenoEi in obmenoList)
            {
                if (NullVerarbeiten)
                {
                    FehlerControl = new UC_Fehler(obmenoEi);
                }
                else
                {
                    FehlerControl = new UC_Fehler(obmenoPt, obmenoEi, obmenoList);
                }                
                ButtonListe.Add(FehlerControl.Button);
                FLOW_Punkte.Controls.Add(FehlerControl);
            }
            // Scrolling is enabled only when the entries overflow PNL_Flow; for example, a 800
            // wide flow of 200 wide entries gives Maximum 800 - 200*3/4 = 650, and with
            // LargeChange 200 the reachable Value is at most 451.
            if(FLOW_Punkte.Width > PNL_Flow.Width)
            {
                SCB_2.Maximum = FLOW_Punkte.Width - FehlerControl.Width * 3 / 4;
                SCB_2.LargeChange = FehlerControl.Width;
                SCB_2.SmallChange = FehlerControl.Width;
                SCB_2.Enabled = true;
            }
        }

        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen == true)
            {
                // Control.MousePosition is in screen coordinates, so subtracting the grab offset
                // keeps the grabbed spot under the cursor.
                this.Location = new System.Drawing.Point(
                    MousePosition.X - MausPosition.X,
                    MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        /// <summary>
        /// Static, with its own PALbereinigen. It removes every DGM in each group's list, keeps the
        /// key, and returns the number of groups rather than of removed DGMs; for example, one key
        /// with three duplicates returns 1.
        /// </summary>
        public static int DGM_Bereinigen()
        {
            PALbereinigen BereinigePal = new PALbereinigen(Maincontroller.Daten.Gemischt);
            Dictionary<CL_obmenoDgm, List<CL_obmenoDgm>> DgmLoeschen = BereinigePal.DGMReduce();
            if (DgmLoeschen.Count > 0)
            {
                foreach (KeyValuePair<CL_obmenoDgm, List<CL_obmenoDgm>> obmenoDgm in DgmLoeschen)
                {
                    foreach (CL_obmenoDgm loeschen in obmenoDgm.Value)
                    {
                        Maincontroller.Daten.Gemischt.DGMs.Remove(loeschen, Maincontroller.Daten.vdDocument,
                            Maincontroller.Daten.Gemischt.Points, Maincontroller.Daten.Gemischt.Lines);
                    }
                }
            }
            return DgmLoeschen.Count;
        }

        private int Linien_Bereinigen()
        {
            int LinienNullExtern = 0;
            List<CL_obmenoLine> ListeLoeschen = new List<CL_obmenoLine>();

            // Lines are only collected here and removed after the loop, because removing while
            // enumerating LineEntries would invalidate the enumerator.
            if (Maincontroller.Daten.Parameter.NullLinien_Loeschen == true)
            {
                foreach (KeyValuePair<int, CL_obmenoLine> obmenoLi in Maincontroller.Daten.Gemischt.Lines.LineEntries)
                {
                    if (obmenoLi.Value.Polyline.Count < 2)
                    {
                        ListeLoeschen.Add(obmenoLi.Value);
                    }
                }
            }
            foreach (CL_obmenoLine obmenoLin in ListeLoeschen)
            {
                Maincontroller.Daten.Gemischt.Lines.Remove(obmenoLin, Maincontroller.Daten.vdDocument);
                LinienNullExtern++;
            }

            // A fresh PALbereinigen is built after the short lines are gone, so LinesReduce sees
            // only the remaining lines.
            PALbereinigen BereinigePal = new PALbereinigen(Maincontroller.Daten.Gemischt);
            Dictionary<CL_obmenoLine, List<CL_obmenoLine>> LinienLoeschen = BereinigePal.LinesReduce();

            if (LinienLoeschen.Count > 0)
            {
                foreach (KeyValuePair<CL_obmenoLine, List<CL_obmenoLine>> obmenoLine in LinienLoeschen)
                {
                    foreach (CL_obmenoLine loeschen in obmenoLine.Value)
                    {
                        Maincontroller.Daten.Gemischt.Lines.Remove(loeschen, Maincontroller.Daten.vdDocument);

                    }
                }
            }
            // Sum of duplicate groups and removed short lines, for example 2 groups and 3 short
            // lines give 5.
            return LinienLoeschen.Count + LinienNullExtern;
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // Ansicht adds only UC_Fehler controls, so the cast holds; each entry whose
            // Ausgewaehlt is false has its point from Tag queued for deletion.
            foreach(UC_Fehler uf in FLOW_Punkte.Controls)
            {
                if (!uf.Ausgewaehlt)
                {
                    ListeLoeschen.Add((CL_obmenoPoint) uf.Tag);
                }
            }

            // Trace with 2 zero points and no groups: the first OK sets nullInd to 1 and shows
            // page 2. The second OK clears NullVerarbeiten, finds PunkteLoeschen empty, and falls
            // through. There 0 < -1 fails, so the deletion runs.
            if (NullVerarbeiten == true)
            {
                if (nullInd < NullKoordinaten.Count - 1)
                {
                    nullInd++;
                    Ansicht();
                }
                else
                {
                    NullVerarbeiten = false;
                    if (PunkteLoeschen.Count > 0)
                    {
                        Ansicht();
                        // Returns so the first group page is not skipped by the dictInd step
                        // below.
                        return;
                    }
                }
            }

            if (NullVerarbeiten == false)
            {
                if (dictInd < PunkteLoeschen.Keys.Count - 1)
                {
                    dictInd++;
                    Ansicht();
                }
                else
                {
                    ListePunkteLoeschen();
                }
            }
        }

        /// <summary>
        /// Queues every zero point and every duplicate of every group; the keys of PunkteLoeschen
        /// are kept.
        /// </summary>
        private void BereinigenOhneBestaetigung()
        {
            ListeLoeschen = new List<CL_obmenoPoint>();
            foreach(CL_obmenoPoint obmenoPt in NullKoordinaten)
            {
                ListeLoeschen.Add(obmenoPt);
            }
            foreach (KeyValuePair<CL_obmenoPoint, List<CL_obmenoPoint>> paar in PunkteLoeschen)
            {
                foreach (CL_obmenoPoint obmenoPt in paar.Value)
                {
                    ListeLoeschen.Add(obmenoPt);
                }
            }
            ListePunkteLoeschen();
        }

        private void ListePunkteLoeschen()
        {
            foreach (CL_obmenoPoint obmenoPoint in ListeLoeschen)
            {
                Maincontroller.Daten.Gemischt.Points.Remove(obmenoPoint, Maincontroller.Daten.vdDocument);
            }
            // Saving and redrawing happen only when something was removed, the DGMs and lines of the
            // constructor included. Otherwise the "nothing to clean" text set at field initialisation
            // is shown.
            if (ListeLoeschen.Count + Bereinigt > 0)
            {
                Maincontroller.Daten.Gemischt.Save();
                MeldungsText = (ListeLoeschen.Count + Bereinigt).ToString() + " " + Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Bereinigen_ElementeBereinigt");
                Maincontroller.Daten.vdDocument.Redraw(true);
            }
            // Shown in every case, either the removed total or the default text.
            Util.MeldungAnzeigen(default(OBMENOMessageBoxen.MsgTitle), default(OBMENOMessageBoxen.ButLayout), MeldungsText);
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab clicks every button gathered in ButtonListe on all pages built so far, then the
            // key is still passed on to the base handler.
            if (keyData == Keys.Tab)
            {
                foreach (OBMENO_Controls.CustomButton btn in ButtonListe)
                {
                    btn.PerformClick();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            // Cancelling discards ListeLoeschen without removing any point.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // DGMs and lines were already removed in the constructor, so they are saved and cancelling
            // only skips the point deletion.
            if (Bereinigt > 0)
            {
                Maincontroller.Daten.Gemischt.Save();
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BTN_AufKarte_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            PAL.Zoom();
            System.Threading.Thread.Sleep(50);
        }

        private void SCB_2_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the flow panel left by the scroll value, so PNL_Flow acts as a clipping
            // viewport.
            FLOW_Punkte.Location = new Point(-SCB_2.Value, 0);
        }
    }
}
