/*
 * Runs a two-step merge of duplicate points in the shared Gemischt data. In the first step the
 * user picks a date range in UCMischen and confirms with OK. Points, lines and DGMs created
 * outside that range are then removed, and PALbereinigen groups the remaining duplicate points. In
 * the second step the user walks through the groups with Vor and Zurueck and builds each group's
 * result by clicking attribute labels. aktuellerPunkt indexes KeyListe, gemischtePunkte and
 * Ergebnisse in step, and the final OK writes every stored result back before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using OBMENO_Controls;
using obmeno.PaL;
using SplashScreenClientLib;

namespace WELDEVIA
{
    public partial class FRM_Mischen : Form
    {
        /// <summary>
        /// Drag state for the header label: set on MouseDown and cleared on MouseUp, while
        /// MausPosition keeps the grab point inside the label.
        /// </summary>
        private bool FensterBewegen = false;
        private System.Drawing.Point MausPosition;
        private UC_Punkt UCPunkt = new UC_Punkt();
        private UC_Mischen UCMischen = new UC_Mischen();
        /// <summary>
        /// Only Datum and Mischen are ever assigned, and those are the two states BTN_OK_Click
        /// handles.
        /// </summary>
        private Prozessstatus aktuellerStatus = Prozessstatus.Datum;
        private DateTime DatumVon;
        private DateTime DatumBis;
        PALbereinigen BereinigePal = new PALbereinigen();
        /// <summary>
        /// Key point of each duplicate group, in the key order of PunkteLoeschen; its index is the
        /// group number used by aktuellerPunkt, gemischtePunkte and Ergebnisse.
        /// </summary>
        List<CL_obmenoPoint> KeyListe = new List<CL_obmenoPoint>();
        Dictionary<int, bool> gemischtePunkte = new Dictionary<int, bool>();
        int aktuellerPunkt = 0;
        CL_obmenoPoint ErgebnisPunkt;
        /// <summary>
        /// Edited result per group index, written whenever a group is left with OK, Vor or Zurueck.
        /// </summary>
        Dictionary<int, CL_obmenoPoint> Ergebnisse = new Dictionary<int, CL_obmenoPoint>();

        /// <summary>
        /// Maps each key point to the other points of its group, which are shown beside it and
        /// removed from Gemischt in DatenMischen.
        /// </summary>
        Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>> PunkteLoeschen = new Dictionary<CL_obmenoPoint, List<CL_obmenoPoint>>();
        private enum Prozessstatus
        {
            Datum,
            MischenStart,
            Mischen,
            Ende
        }

        private IContainer components = null;

        /// <summary>
        /// AufKarteAnzeigen only sets whether the map toggle is visible; on PC the header is hidden
        /// and UCMischen is replaced by the PC variant before it is placed.
        /// </summary>
        public FRM_Mischen(bool AufKarteAnzeigen)
        {
            InitializeComponent();
            this.CenterToScreen();
            if (Maincontroller.Daten.IstPC)
            {
                LBL_Kopf.Visible = false;
                UCMischen = new UC_MischenPC();
                LBL_Datum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            BTN_AufKarte.Visible = AufKarteAnzeigen;
            SpracheToolTips.Erstellen(this, null);

            // Centers the date control in PNL_Flow, e.g. a 536×521 panel and a 300×200 control
            // give (118, 160).
            UCMischen.Location = new System.Drawing.Point((PNL_Flow.Width - UCMischen.Width) / 2, (PNL_Flow.Height - UCMischen.Height) / 2);
            LBL_Datum.Width = UCMischen.Width;
            LBL_Datum.BringToFront();
            PNL_Flow.Controls.Add(UCMischen);
            // The hint label gets the control's width and sits 12 pixels below its bottom edge.
            LBL_Datum.Location = new System.Drawing.Point(UCMischen.Location.X, UCMischen.Location.Y + UCMischen.Height + 12);
            UCMischen.BringToFront();


            // The left column shows the attribute captions for the rows of the point controls.
            UC_PunktBeschriftung ucBeschriftung = new UC_PunktBeschriftung(false);
            PNL_Beschriftung.Controls.Add(ucBeschriftung);
        }

        #region Kopf
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // The grab offset is relative to the label, which sits at the form's client origin.
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // The form follows the cursor minus the grab offset, e.g. grab at (100, 20) and
                // cursor at screen (500, 300) put the form at (400, 280).
                this.Location = new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - MausPosition.X, System.Windows.Forms.Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }
        #endregion

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            switch (aktuellerStatus)
            {
                case Prozessstatus.Datum:
                    if (Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.OBMENO_Shape_Info, OBMENOMessageBoxen.ButLayout.Ok_Abbrechen, Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Mischen_TXT_DatumStart")) == DialogResult.OK)
                    {
                        // The range is read once here; PunkteMischen filters against these copies.
                        DatumVon = UCMischen.DatumVon;
                        DatumBis = UCMischen.DatumBis;
                        UCMischen.Visible = false;
                        LBL_Datum.Visible = false;
                        // The state changes before PunkteMischen, so a later OK click is handled
                        // as a merge step even if no groups are found.
                        aktuellerStatus = Prozessstatus.Mischen;
                        PunkteMischen();
                        PNL_UntenAusblenden.Visible = true;
                        LBL_Ergebnis.Visible = true;
                        LBL_Attribute.Visible = true;
                        LBL_Messwerte.Visible = true;
                    }
                    break;
                case Prozessstatus.Mischen:
                    // Confirms the current group and stores its result under its index.
                    gemischtePunkte[aktuellerPunkt] = true;
                    Ergebnisse[aktuellerPunkt] = ErgebnisPunkt;
                    if (aktuellerPunkt < KeyListe.Count - 1)
                    {
                        // The move forward goes through BTN_Vor's handler, so logging, storing and
                        // redrawing happen exactly as for a direct click.
                        BTN_Vor.PerformClick();
                    }
                    else
                    {
                        // On the last group, or when KeyListe is empty (index 0 is not below −1),
                        // OK applies the merge.
                        DatenMischen();
                    }
                    break;
            }
        }

        private void PunkteMischen()
        {
            SplashScreenClient.Start(new System.Drawing.Point(Location.X + (this.Width / 2) - 61, Location.Y + (this.Height / 2) - 55));
            List<CL_obmenoPoint> hilfePkt = new List<CL_obmenoPoint>();
            foreach (KeyValuePair<int, CL_obmenoPoint> keyValue in Maincontroller.Daten.Gemischt.Points.PointEntries)
            {
                // The bounds are inclusive: an item created exactly at DatumVon or DatumBis stays.
                if (keyValue.Value.Attributes.CreatedAt < DatumVon || keyValue.Value.Attributes.CreatedAt > DatumBis)
                {
                    hilfePkt.Add(keyValue.Value);
                }
            }
            // Matches are collected first and removed afterwards, so the entry collections are not
            // changed while they are being enumerated.
            foreach (CL_obmenoPoint pkt in hilfePkt)
            {
                Maincontroller.Daten.Gemischt.Points.Remove(pkt, Maincontroller.Daten.vdDocument);
            }
            List<CL_obmenoLine> hilfeLinien = new List<CL_obmenoLine>();
            foreach (KeyValuePair<int, CL_obmenoLine> keyValue in Maincontroller.Daten.Gemischt.Lines.LineEntries)
            {
                if (keyValue.Value.Attributes.CreatedAt < DatumVon || keyValue.Value.Attributes.CreatedAt > DatumBis)
                {
                    hilfeLinien.Add(keyValue.Value);
                }
            }
            foreach(CL_obmenoLine line in hilfeLinien)
            {
                Maincontroller.Daten.Gemischt.Lines.Remove(line, Maincontroller.Daten.vdDocument);
            }

            List<CL_obmenoDgm> hilfeDGM  = new List<CL_obmenoDgm>();
            foreach (KeyValuePair<int, CL_obmenoDgm> keyValue in Maincontroller.Daten.Gemischt.DGMs.DgmEntries)
            {
                if (keyValue.Value.Attributes.CreatedAt < DatumVon || keyValue.Value.Attributes.CreatedAt > DatumBis)
                {
                    hilfeDGM.Add(keyValue.Value);
                }
            }
            foreach(CL_obmenoDgm dgm in hilfeDGM)
            {
                Maincontroller.Daten.Gemischt.DGMs.Remove(dgm, Maincontroller.Daten.vdDocument,
                    Maincontroller.Daten.Gemischt.Points, Maincontroller.Daten.Gemischt.Lines);
            }



            // The grouping runs only on what is left after the date filter.
            BereinigePal = new PALbereinigen(Maincontroller.Daten.Gemischt);
            PunkteLoeschen = BereinigePal.PointsReduce(true);
            KeyListe = new List<CL_obmenoPoint>(PunkteLoeschen.Keys);
            gemischtePunkte = new Dictionary<int, bool>();
            // Every group starts as not yet merged; OK and Vor set the flag for the groups they
            // reach.
            for (int i = 0; i < KeyListe.Count; i++)
            {
                gemischtePunkte.Add(i, false);
            }
            // With no groups, ErgebnisPunkt stays null and nothing is drawn; aktuellerPunkt is
            // still 0 here.
            if (KeyListe.Count > 0)
            {
                ErgebnisPunkt = KeyListe[aktuellerPunkt].Clone();
                DatenAnzeigen();
            }
            SplashScreenClient.Stop();
        }

        private void Linien_Mischen()
        { }

        private void UC_Punkt_Click(object sender, EventArgs e)
        {
            UC_Punkt ucSend = (UC_Punkt)sender;
            // Copies one attribute by reflection: LabelName must name a public property of the
            // attributes' type, and its value is read from the clicked point and written into the
            // result.
            ErgebnisPunkt.Attributes.GetType().GetProperty(ucSend.LabelName).SetValue(ErgebnisPunkt.Attributes, ucSend.Punkt.Attributes.GetType().GetProperty(ucSend.LabelName).GetValue(ucSend.Punkt.Attributes));

            DatenAnzeigen();
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // Also wired to the logo's Click; the form closes with Cancel only after the user
            // confirms.
            if (Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.OBMENO_Shape_Frage, OBMENOMessageBoxen.ButLayout.Ok_Abbrechen, Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Mischen_TXT_Abbruch")) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void DatenAnzeigen()
        {
           
            // Clear only detaches the old point controls; disposing them frees their handles.
            foreach (Control Alt in FLOW_Punkte.Controls.Cast<Control>().Concat(PNL_Ergebnis.Controls.Cast<Control>()).ToList())
                Alt.Dispose();
            FLOW_Punkte.Controls.Clear();
            // Shows the 1-based position, e.g. index 2 of 7 groups reads "3/7".
            LBL_Merge_Zaehler.Text = (aktuellerPunkt + 1).ToString() + "/" + KeyListe.Count.ToString();
            PNL_Ergebnis.Controls.Clear();
            // The right column shows the result as it is currently built.
            PNL_Ergebnis.Controls.Add(new UC_Punkt(ErgebnisPunkt));

            // The key point comes first, followed by the rest of its group.
            UC_Punkt ucNeu = new UC_Punkt(KeyListe[aktuellerPunkt]);
            ucNeu.Mischen = true;
            ucNeu.LabelMarkieren(ErgebnisPunkt);
            ucNeu.UC_Punkt_LabelKlick += UC_Punkt_Click;
            FLOW_Punkte.Controls.Add(ucNeu);
            // With TopDown flow, a flow break after each control starts a new column, so the
            // points line up side by side and the auto-sized panel grows in width.
            FLOW_Punkte.SetFlowBreak(ucNeu, true);
            // The lookup uses the same key object taken from PunkteLoeschen.Keys, so every group
            // is found.
            foreach (CL_obmenoPoint Pkt in PunkteLoeschen[KeyListe[aktuellerPunkt]])
            {
                ucNeu = new UC_Punkt(Pkt);
                ucNeu.Mischen = true;
                ucNeu.UC_Punkt_LabelKlick += UC_Punkt_Click;
                ucNeu.LabelMarkieren(ErgebnisPunkt);
                FLOW_Punkte.Controls.Add(ucNeu);
                FLOW_Punkte.SetFlowBreak(ucNeu, true);
            }
            // Ggf. Pfeiltasten aktivieren
            BTN_Zurueck.Enabled = aktuellerPunkt > 0;
            // Together these keep aktuellerPunkt within 0..Count−1, because the navigation
            // handlers don't check bounds themselves.
            BTN_Vor.Enabled = aktuellerPunkt < KeyListe.Count - 1;

            if (FLOW_Punkte.Width > PNL_Flow.Width)
            {
                // Scrolls in steps of one point control, e.g. a 900-wide flow of 180-wide controls
                // gives Maximum 720 and steps of 180.
                SCB_1.Maximum = FLOW_Punkte.Width - ucNeu.Width;
                SCB_1.LargeChange = ucNeu.Width;
                SCB_1.SmallChange = ucNeu.Width;
                SCB_1.Enabled = true;
            }
            else
            {
                // A group that fits starts unscrolled, also after a wider group.
                SCB_1.Value = 0;
                SCB_1.Enabled = false;
                FLOW_Punkte.Location = new Point(0, 0);
            }
            // When the map toggle is on, the map follows each redraw.
            ZoomMarkierung();
        }
        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // The result is saved before the index moves, so edits survive stepping back.
            Ergebnisse[aktuellerPunkt] = ErgebnisPunkt;
            aktuellerPunkt--;
            // Restores the earlier group's stored result, or starts it from a fresh clone.
            ErgebnisPunkt = GespeichertesErgebnis(aktuellerPunkt);
            DatenAnzeigen();
        }

        /// <summary>
        /// Moving to another group shows its stored result, else a fresh clone of its key point.
        /// </summary>
        private CL_obmenoPoint GespeichertesErgebnis(int Gruppe) => Ergebnisse.ContainsKey(Gruppe) ? Ergebnisse[Gruppe] : KeyListe[Gruppe].Clone();

        private void BTN_Vor_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            // The same save-then-move order as Zurueck.
            Ergebnisse[aktuellerPunkt] = ErgebnisPunkt;
            aktuellerPunkt++;
            ErgebnisPunkt = GespeichertesErgebnis(aktuellerPunkt);
            DatenAnzeigen();
            // The flag is set for the group just reached, not the one left.
            gemischtePunkte[aktuellerPunkt] = true;
            // OK is enabled only on the last group after a forward move; Zurueck doesn't change
            // it.
            BTN_OK.Enabled = aktuellerPunkt == KeyListe.Count - 1;
        }

        private void BTN_AufKarte_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            ZoomMarkierung();
        }
        private void ZoomMarkierung()
        {
            // The index check keeps an empty group list from being indexed.
            if (BTN_AufKarte.Active && aktuellerPunkt < KeyListe.Count)
            {
                Maincontroller.Daten.AusgewaehltesElement = new AuswahlElement(KeyListe[aktuellerPunkt]);
                Maincontroller.Daten.Zentrieren = true;
                PAL.Markieren(true);
            }
        }
        private void DatenMischen()
        {
            // Nothing is changed unless this final confirmation returns OK.
            if (Util.MeldungAnzeigen(OBMENOMessageBoxen.MsgTitle.OBMENO_Shape_Info, OBMENOMessageBoxen.ButLayout.Ok_Abbrechen, Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Mischen_TXT_Start")) == DialogResult.OK)
            {
                // Close only closes the window; the rest of this handler still runs afterwards
                // with the form's fields.
                this.Close();
                Maincontroller.Daten.IstGemischt = true;
                // Each group left with OK or Vor gets its result's attributes in its key point; the
                // group's other points leave Gemischt and the drawing. Without groups the result is null.
                foreach (KeyValuePair<int, CL_obmenoPoint> Ergebnis in Ergebnisse.Where(e => e.Value != null))
                {
                    // The key point takes over the result's attribute object, which comes from the
                    // clone, not from the key itself.
                    KeyListe[Ergebnis.Key].Attributes = Ergebnis.Value.Attributes;
                    foreach (CL_obmenoPoint Pkt in PunkteLoeschen[KeyListe[Ergebnis.Key]])
                        Maincontroller.Daten.Gemischt.Points.Remove(Pkt, Maincontroller.Daten.vdDocument);
                }
                // FRM_Bereinigen works in its constructor and shows itself only when it needs confirmation.
                new FRM_Bereinigen();
            }
        }
        #region Scroll
        private void SCB_1_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the flow panel left by the scroll value, e.g. a value of 180 shifts it one
            // 180-wide control to the left.
            FLOW_Punkte.Location = new Point(-SCB_1.Value, 0);
        }
        #endregion
    }

}
