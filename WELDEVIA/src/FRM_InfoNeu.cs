/*
 * Shows the attributes of a point or line picked in the drawing, and lets the user edit, resize,
 * move or delete a picked text or leader. ObjektAuswahl loops over picks: a point or line fills
 * the info panel through UCControlsAufbauen and InfoDatenUpdate, while a text or leader switches
 * to the text panel, loads its values in TextAnzeigen and stays in the Verschieben loop. Edits go
 * through TextUpdate, which writes to the drawing object and to the matching entry in
 * buttons.FensterBeschriftung.AttributesToSave. The flags auswaehlen and verschieben keep both
 * loops running until OK, AuswahlEnde or closing clears them and cancels the pending pick. Closing
 * only hides the form unless Beenden ran first.
 */
using aldenor.VDRAW;
using OBMENO_Controls;
using obmeno.PaL;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using static OBMENO_Controls.OBMENOTextBox;

namespace WELDEVIA
{
    public partial class FRM_InfoNeu : Form
    {
        /// <summary>
        /// Set only by Beenden; while it is false, FormClosing cancels the close and hides the form
        /// so the same instance can be shown again.
        /// </summary>
        internal bool beenden = false;
        /// <summary>
        /// When true, closing the form also switches off Button, if one is assigned.
        /// </summary>
        internal bool ButtonAus = true;
        /// <summary>
        /// Height the form takes in the constructor, before anything has been picked.
        /// </summary>
        internal int NullHoehe = 100;
        /// <summary>
        /// Cursor offset inside LBL_Kopf at the moment dragging began, kept so the form stays at
        /// the same grab point while it moves.
        /// </summary>
        internal Point MausPosition;
        internal bool FensterBewegen = false;
        /// <summary>
        /// Form width at the last InfoDatenUpdate; collapsing the expanded view restores it.
        /// </summary>
        internal int BreiteOR = 0;
        internal int HoeheOR = 0;
        /// <summary>
        /// Width of PNL_Daten, subtracted from the form width when the view is expanded.
        /// </summary>
        internal int Schmal = 0;
        internal bool auswaehlen = false;
        /// <summary>
        /// Full attachment path of the selected element, or empty when that file does not exist;
        /// this decides whether BTN_Anhang is shown.
        /// </summary>
        internal string DateiAnhang;
        internal bool Gross = false;
        /// <summary>
        /// Width the value column needs in expanded view; taken from the value control and widened
        /// to fit a long list name.
        /// </summary>
        internal int BreiteGross = 0;
        /// <summary>
        /// Graphics context on a 1x1 bitmap, used only to measure text widths.
        /// </summary>
        internal Graphics grfx = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>
        /// Text being edited, either a vdMText or a vdLeader; TextAnzeigen and Verschieben can
        /// switch it between a text and its leader.
        /// </summary>
        private vdFigure TextObjekt;
        private vdFigure Original;
        internal vdLeader Leader = null;
        /// <summary>
        /// Handle returned by the latest pick in ObjektAuswahl.
        /// </summary>
        private vdHandle clVdHndlFigure;
        /// <summary>
        /// Point picked most recently in Verschieben; it becomes the new insertion point.
        /// </summary>
        internal gPoint m_dStartPnt;
        internal bool verschieben = true;
        internal double m_Hoehe = 0d;

        /// <summary>
        /// Setting the height also writes it to TXT_Hoehe, which raises TXT_Hoehe_TextChanged
        /// unless that handler is detached, as TextAnzeigen does.
        /// </summary>
        internal double Hoehe
        {
            get { return m_Hoehe; }
            set
            {
                m_Hoehe = value;
                TXT_Hoehe.Text = m_Hoehe.ToString();
            }
        }

        /// <summary>
        /// Label control and value control for the current selection; UCControlsAufbauen replaces
        /// them and InfoDatenUpdate places them in PNL_Beschriftung and PNL_Daten.
        /// </summary>
        internal Control Links = new Control();
        internal Control Rechts = new Control();

        public bool AuswahlEnde
        {
            set
            {
                // Cancelling the running command action lets the pending pick in ObjektAuswahl
                // or Verschieben return, so its loop can see auswaehlen or verschieben is false
                // and end.
                Maincontroller.Daten.vdDocument.CommandAction.Cancel();
                auswaehlen = false;
                verschieben = false;
            }
        }

        /// <summary>
        /// Toolbar button tied to this form; FormClosing switches it off when ButtonAus is true.
        /// </summary>
        public CustomButton Button { get; set; }

        /// <summary>
        /// Instance whose FensterBeschriftung.AttributesToSave holds the saved entries that text
        /// edits, moves and deletions keep in step.
        /// </summary>
        UC_Buttons buttons;

        /// <summary>
        /// Any assigned value rebuilds the tooltips; the value itself is not used.
        /// </summary>
        public bool Uebersetzung
        {
            set
            {
                SpracheToolTips.Erstellen(this, null);
            }
        }

        /// <summary>
        /// Starts in the empty state with only LBL_Leer visible. HoeheOR records the designed
        /// height first. PanelWechsel fits the client area to the info panel, and the Height
        /// assignment after it overrides that height with NullHoehe.
        /// </summary>
        public FRM_InfoNeu(UC_Buttons instance)
        {
            InitializeComponent();
            CenterToScreen();
            Util.FormStandard(this, false);
            HoeheOR = Height;
            PNL_Beschriftung.Visible = false;
            PNL_Daten.Visible = false;
            BTN_Anhang.Visible = false;
            BTN_Expand.Visible = false;
            LBL_Liste.Visible = false;
            LBL_Liste_Wert.Visible = false;
            LBL_Leer.Visible = true;
            SpracheToolTips.Erstellen(this, null);
            auswaehlen = true;
            PanelWechsel(false);
            Height = NullHoehe;
            buttons = instance;
        }


        /// <summary>
        /// Begins a drag on the header and stores the cursor position within the header.
        /// </summary>
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            MausPosition = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Puts the form at the screen cursor minus the grab offset; grabbing at (30, 10) with the
        /// cursor at (500, 300) places the form at (470, 290).
        /// </summary>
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

        /// <summary>
        /// Refills the info panel for the current selection. An expanded view is collapsed first,
        /// so the new width starts from the collapsed layout.
        /// </summary>
        public void InfoDatenUpdate()
        {
            if (BTN_Expand.Active)
            {
                BTN_Expand.PerformClick();
            }
            PNL_Info.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BTN_Expand.BackgroundImage = Properties.Resources.Expand1;
            Rectangle ClientRect = RectangleToScreen(ClientRectangle);
            // Height of the title bar and border, the part of the form outside the client area.
            int NonClientHeigth = ClientRect.Top - Top;

            if (Maincontroller.Daten.AusgewaehltesElement.IstGesetzt)
            {
                UCControlsAufbauen();
                LBL_Liste_Wert.Text = Maincontroller.Daten.AusgewaehltesElement.Liste;
                // A list name wider than its label raises BreiteGross, so the expanded view is
                // wide enough to show the whole name.
                int textWidth = (int)grfx.MeasureString(LBL_Liste_Wert.Text, LBL_Liste_Wert.Font).Width;
                if (textWidth > LBL_Liste_Wert.Width)
                {
                    BreiteGross = Math.Max(BreiteGross, textWidth);
                }
                PNL_Beschriftung.Controls.Clear();
                PNL_Beschriftung.Controls.Add(Links);
                PNL_Beschriftung.Height = Links.Height;
                Schmal = PNL_Daten.Width;
                PNL_Daten.Controls.Clear();
                Rechts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                PNL_Daten.Controls.Add(Rechts);
                // Height fits the data exactly: with a non-client height of 30 and a 300 px label
                // control on a PC, this gives 30 + 27 + 300 + 89 = 446, and 454 after the final 8
                // is added.
                Height = NonClientHeigth + PNL_Daten.Location.Y + Links.Height + PNL_Unten.Height;
                Height += Maincontroller.Daten.IstPC ? 0 : LBL_Kopf.Height;
                BTN_Expand.Visible = Gross;
                BreiteOR = Width;
                // TabIndex carries BreiteGross over to BTN_Expand_Click, which adds it to the
                // width when expanding.
                BTN_Expand.TabIndex = BreiteGross;
                BTN_Anhang.Visible = !string.IsNullOrEmpty(DateiAnhang);
                Height += 8;
            }
            else
            {
                // 150 marks the empty state; the visibility lines below tell the two states apart
                // by this height.
                Height = 150;
            }
            PNL_Beschriftung.Visible = Height > 150;
            PNL_Daten.Visible = Height > 150;
            BTN_Expand.Visible = Height > 150 && Gross;
            LBL_Liste.Visible = Height > 150;
            LBL_Liste_Wert.Visible = Height > 150;
            LBL_Leer.Visible = Height == 150;

        }

        /// <summary>
        /// Builds the label and value controls for a point or a line and takes Gross and
        /// BreiteGross from the value control. The attachment path is the list directory, then
        /// "Medien", then the attachment name. For any other selection, Links, Rechts and the
        /// header text stay as they were.
        /// </summary>
        private void UCControlsAufbauen()
        {
            if (Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt)
            {
                LBL_Kopf.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_Info_Punkt", "Punkt Info");

                Links = new UC_PunktBeschriftung(false);
                Rechts = new UC_Punkt(Maincontroller.Daten.AusgewaehltesElement.Punkt);
                Gross = ((UC_Punkt)Rechts).Gross;
                BreiteGross = ((UC_Punkt)Rechts).BreiteGross;
                Schmal = PNL_Daten.Width;
                DateiAnhang = AnhangCheck(Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien", Maincontroller.Daten.AusgewaehltesElement.Punkt.Attributes.Attachment));
            }
            else if (Maincontroller.Daten.AusgewaehltesElement.IstEineLinie)
            {
                LBL_Kopf.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_Info_Linie", "Info Linie");
                Links = new UC_LinieBeschriftung();
                Rechts = new UC_Linie(Maincontroller.Daten.AusgewaehltesElement.Linie);
                Gross = ((UC_Linie)Rechts).Gross;
                BreiteGross = ((UC_Linie)Rechts).BreiteGross;
                Schmal = PNL_Daten.Width;
                DateiAnhang = AnhangCheck(Path.Combine(Maincontroller.Daten.PAL_Liste[Maincontroller.Daten.AusgewaehltesElement.Liste].Verzeichnis, "Medien", Maincontroller.Daten.AusgewaehltesElement.Linie.Attributes.Attachment));
            }
        }

        /// <summary>
        /// Logs the click, then shows the attachment in a modal window and disposes it once closed.
        /// </summary>
        private void BTN_Anhang_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            FRM_Anhang Anhang = new FRM_Anhang(DateiAnhang);
            Anhang.ShowDialog();
            Anhang.Dispose();
        }

        /// <summary>
        /// When BTN_Expand is active, the data column's width is swapped for BreiteGross; for
        /// example 378 - 190 + 320 = 508. Otherwise the width goes back to BreiteOR.
        /// </summary>
        private void BTN_Expand_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            BTN_Expand.BackgroundImage = BTN_Expand.Active ? Properties.Resources.collapse : Properties.Resources.Expand1;
            Width = BTN_Expand.Active ? Width - Schmal + BTN_Expand.TabIndex : BreiteOR;
        }

        /// <summary>
        /// Each pass asks for one pick. Select_PointOrLine succeeds only for a point or a line. Any
        /// other pick is looked up by handle, and only a vdMText or vdLeader is acted on; anything
        /// else leads straight to the next pick.
        /// </summary>
        public void ObjektAuswahl()
        {
            auswaehlen = true;
            while (auswaehlen)
            {
                // Clears the results of the previous pick so they do not carry over into this one.
                clVdHndlFigure = null;
                Leader = null;

                if (Maincontroller.Daten.Gemischt.Select_PointOrLine(Maincontroller.Daten.vdDocument, "", out CL_obmenoPoint clOBMENOPoint, out CL_obmenoLine clOBMENOLine, out bool _Punkt, out clVdHndlFigure))
                {
                    PAL.FindHandle(clVdHndlFigure, true);
                    InfoDatenUpdate();
                }
                else
                {
                    PAL.FindHandle(clVdHndlFigure, true);
                    TextObjekt = (vdFigure)Maincontroller.Daten.vdDocument.FindFromHandle(clVdHndlFigure, typeof(vdObject));
                    if (TextObjekt is vdMText | TextObjekt is vdLeader)
                    {
                        PanelWechsel(true);
                        Original = TextObjekt;
                        TextAnzeigen();
                        // Blocks in the move loop until OK or closing, so the next pick starts
                        // only after editing ends.
                        Verschieben();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the path unchanged if the file exists, otherwise an empty string.
        /// </summary>
        private string AnhangCheck(string Name)
        {
            if (File.Exists(Name))
            {
                return Name;
            }
            return "";
        }

        /// <summary>
        /// Switches to a compact layout with 45 px buttons and smaller fonts. OK sits 6 px from the
        /// right edge and delete is centred; with PNL_Unten 378 px wide, OK lands at x 327 and
        /// delete at x 166.
        /// </summary>
        private void PCUmstellen()
        {
            PNL_Text.Size = new Size(331, 150);
            PNL_Unten.Height = 57;

            BTN_TextOK.Location = new Point(PNL_Unten.Width - 6 - 45, 6);
            BTN_TextOK.Size = new Size(45, 45);
            BTN_Zurueck.Location = new Point(6, 6);
            BTN_Zurueck.Size = new Size(45, 45);
            TXT_Text.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TXT_Text.Location = new Point(71, 54);
            TXT_Text.Size = new Size(347, 22);
            BTN_Loeschen.Location = new Point((PNL_Unten.Width - 45) / 2, 6);
            BTN_Loeschen.Size = new Size(45, 45);
            BTN_Plus.CornerRadius = 10;
            BTN_Plus.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BTN_Plus.Location = new Point(206, 18);
            BTN_Plus.Size = new Size(30, 30);
            BTN_Minus.CornerRadius = 10;
            BTN_Minus.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            BTN_Minus.Location = new Point(71, 18);
            BTN_Minus.Size = new Size(30, 30);
            LBL_Hoehe.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LBL_Hoehe.Location = new Point(8, 22);
            LBL_Hoehe.Size = new Size(48, 20);
            LBL_Text.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LBL_Text.Location = new Point(8, 54);
            LBL_Text.Size = new Size(39, 20);
            TXT_Hoehe.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TXT_Hoehe.Location = new Point(121, 22);
            TXT_Hoehe.Size = new Size(68, 22);


            PNL_Mitte.Location = new Point(0, 0);
            PNL_Mitte.Size = new Size(425, 87);
            BTN_Anhang.Size = new Size(135, 45);
            BTN_Expand.Size = new Size(45, 45);
        }

        /// <summary>
        /// Loads the text and height into the boxes. The change handlers are detached while it does
        /// so, so loading does not run TextUpdate and write back to the drawing.
        /// </summary>
        private void TextAnzeigen()
        {
            TXT_Text.TextChanged -= TXT_Text_TextChanged;
            TXT_Hoehe.TextChanged -= TXT_Hoehe_TextChanged;
            if (TextObjekt is vdMText)
            {
                // A text that belongs to a leader is replaced by that leader, so the edit and the
                // move apply to both.
                Leader = LeaderSuchen();
                if (Leader != null)
                {
                    TextObjekt = Leader;
                }
            }
            else
            {
                Leader = (vdLeader)TextObjekt;
            }
            if (TextObjekt is vdMText)
            {
                TXT_Text.Text = ((vdMText)TextObjekt).TextString;
                Hoehe = ((vdMText)TextObjekt).Height;
                Leader = LeaderSuchen();
            }
            if (TextObjekt is vdLeader)
            {
                Hoehe = Leader.LeaderMText.Height;
                TXT_Text.Text = Leader.LeaderMText.TextString;
            }
            TXT_Text.TextChanged += TXT_Text_TextChanged;
            TXT_Hoehe.TextChanged += TXT_Hoehe_TextChanged;
        }

        /// <summary>
        /// Each pick moves the text. A text without a leader gets a new insertion point. A picked
        /// leader is replaced by its text, and the leader is then found again through that text, so
        /// later passes and TextUpdate work on the text itself.
        /// </summary>
        public void Verschieben()
        {
            verschieben = true;
            // Each successful pick moves the text; a cancelled pick just asks again. Only OK,
            // closing or AuswahlEnde clear verschieben.
            while (verschieben)
            {
                StatusCode statusCode = StatusCode.Cancel;
                statusCode = CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument, out m_dStartPnt, "Punkt 1: ", 10);
                if (statusCode == StatusCode.Success)
                {
                    if (TextObjekt is vdMText)
                    {
                        Leader = LeaderSuchen();
                        if (Leader == null)
                        {
                            ((vdMText)TextObjekt).InsertionPoint = new gPoint(m_dStartPnt);
                            TextObjekt.Update();
                            Maincontroller.Daten.vdDocument.Redraw(true);
                        }
                    }
                    else
                    {
                        Leader = (vdLeader)TextObjekt;
                        TextObjekt = Leader.LeaderMText;
                        Leader = LeaderSuchen();
                    }
                    if (Leader != null)
                    {
                        ((gPoint)Leader.VertexList[1]).SetValue(m_dStartPnt.x, m_dStartPnt.y, m_dStartPnt.z);
                        Leader.LeaderMText.InsertionPoint = new gPoint(m_dStartPnt);
                        Maincontroller.Daten.vdDocument.Redraw(true);
                    }
                    // Only texts placed by the labelling window have a saved entry to update.
                    buttons.FensterBeschriftung.AttributesToSave.SingleOrDefault(p => p.Handle.Value == TextObjekt.Handle.Value)?.ChangeInsertionPoint(m_dStartPnt);
                }
            }
        }

        /// <summary>
        /// Finds the leader whose text has the same handle as TextObjekt. It uses a temporary
        /// selection that holds only vdLeader objects and removes that selection again, so repeated
        /// calls do not leave a "FindLeader" set behind in the document.
        /// </summary>
        private vdLeader LeaderSuchen()
        {
            vdSelection selection = Maincontroller.Daten.vdDocument.Selections.Add("FindLeader");
            vdFilterObject filter = new vdFilterObject();
            filter.Types.AddItem("vdLeader");
            selection.FilterSelect(filter);

            for (int i = 0; i < selection.Count; i++)
            {
                vdLeader leader = (vdLeader)selection[i];
                if (leader.LeaderMText.Handle == TextObjekt.Handle)
                {
                    Leader = leader;
                }
            }
            selection.RemoveAll();
            Maincontroller.Daten.vdDocument.Selections.RemoveItem(selection);

            return Leader;
        }

        private void TXT_Text_TextChanged(object sender, EventArgs e)
        {
            TextUpdate();
        }

        /// <summary>
        /// Lowers the height only while it is above 0.1, so the button alone cannot take it to zero
        /// or below; 0.15 goes to 0.05 and then stays there. Setting Hoehe also fires
        /// TXT_Hoehe_TextChanged, so TextUpdate runs twice.
        /// </summary>
        private void BTN_Minus_Click(object sender, EventArgs e)
        {
            if (Hoehe > 0.1)
            {
                Hoehe -= 0.1;
            }
            TextUpdate();
        }

        /// <summary>
        /// Raises the height by 0.1 with no upper limit; as with Minus, the TXT_Hoehe handler also
        /// calls TextUpdate.
        /// </summary>
        private void BTN_Plus_Click(object sender, EventArgs e)
        {
            Hoehe += 0.1;
            TextUpdate();
        }

        /// <summary>
        /// Clearing verschieben and then cancelling the pending point request lets the Verschieben
        /// loop end, and the form goes back to the info panel.
        /// </summary>
        private void BTN_TextOK_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            verschieben = false;
            Maincontroller.Daten.vdDocument.CommandAction.Cancel1();
            PanelWechsel(false);
        }

        /// <summary>
        /// Writes the height and text to the text itself or to a leader's text, then updates the
        /// saved entry with the same text handle. SingleOrDefault expects at most one such entry
        /// and throws if there are more.
        /// </summary>
        private void TextUpdate()
        {
            // element stays null for a text the labelling window did not place (e.g. one from the plan).
            Element element = null;

            if (TextObjekt is vdMText)
            {
                ((vdMText)TextObjekt).Height = Hoehe;
                ((vdMText)TextObjekt).TextString = TXT_Text.Text;
                element = buttons.FensterBeschriftung.AttributesToSave.SingleOrDefault(p => p.Handle.Value == TextObjekt.Handle.Value);
            }
            if (TextObjekt is vdLeader)
            {
                vdLeader Text = (vdLeader)TextObjekt;
                Text.LeaderMText.TextString = TXT_Text.Text;
                Text.LeaderMText.Height = Hoehe;
                element = buttons.FensterBeschriftung.AttributesToSave.SingleOrDefault(p => p.Handle.Value == Text.LeaderMText.Handle.Value);
            }
            TextObjekt.Update();
            if (element != null)
            {
                element.TextHeight = Hoehe;
                element.Text = TXT_Text.Text;
            }
            Maincontroller.Daten.vdDocument.Redraw(true);
        }

        private void TXT_Hoehe_TextChanged(object sender, EventArgs e)
        {
            // Partial or invalid input is ignored and the last valid height is kept. The field is
            // set, not Hoehe, so the typed text (e.g. a trailing decimal separator) stays in the box.
            if (double.TryParse(TXT_Hoehe.Text, out double d))
            {
                m_Hoehe = d;
                TextUpdate();
            }
        }

        /// <summary>
        /// Marks the close as final, so FormClosing lets it go ahead instead of hiding the form.
        /// </summary>
        public void Beenden()
        {
            beenden = true;
            Close();
        }

        /// <summary>
        /// Shows one panel in front and sizes the client area to it. Convert.ToInt32 turns the bool
        /// into 1 or 0, so the header height is added only when not on a PC; PNL_Text therefore
        /// gives 573x255 there and 573x205 on a PC.
        /// </summary>
        private void PanelWechsel(bool Text)
        {
            if (Text)
            {
                PNL_Text.Visible = true;
                PNL_Text.BringToFront();
                ClientSize = new Size(PNL_Text.Width, Convert.ToInt32(!Maincontroller.Daten.IstPC) * LBL_Kopf.Height + PNL_Text.Height);
            }
            else
            {
                PNL_Info.Visible = true;
                PNL_Info.BringToFront();
                ClientSize = new Size(PNL_Info.Width, Convert.ToInt32(!Maincontroller.Daten.IstPC) * LBL_Kopf.Height + PNL_Info.Height);
            }
        }

        /// <summary>
        /// Cancels the running pick and clears both loop flags, so ObjektAuswahl returns once its
        /// pending pick ends.
        /// </summary>
        private void FRM_InfoNeu_FormClosing(object sender, FormClosingEventArgs e)
        {
            Maincontroller.Daten.vdDocument.CommandAction.Cancel1();
            auswaehlen = false;
            // Ends a pending text or leader move as well, which would otherwise keep asking for
            // points on the hidden form.
            verschieben = false;
            if (Button != null)
            {
                if (ButtonAus)
                {
                    Button.Active = false;
                }
            }
            if (!beenden)
            {
                Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The header image closes the form, which goes through FormClosing and usually just hides
        /// it.
        /// </summary>
        private void PIC_OBMENO_Logo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks the picked object deleted, including a leader's text. The saved entry is removed
        /// by the text handle, because entries are keyed by the text and not by the leader.
        /// </summary>
        private void BTN_Loeschen_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
            TextObjekt.Deleted = true;
            var aSave = TextObjekt.Handle;
            if (TextObjekt is vdLeader)
            {
                vdLeader lead = (vdLeader)TextObjekt;
                lead.LeaderMText.Deleted = true;
                aSave = lead.LeaderMText.Handle;
            }
            buttons.FensterBeschriftung.AttributesToSave.RemoveAll(p => p.Handle.Value == aSave.Value);
            Maincontroller.Daten.vdDocument.Redraw(true);
        }

        /// <summary>
        /// Only logs the click; the form state is left unchanged.
        /// </summary>
        private void BTN_Zurueck_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, Name);
        }
    }
}
