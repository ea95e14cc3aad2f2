/*
 * A modal dialog that lets the user choose which attributes label points and lines, and in what
 * order. On Load it fills four drag-and-drop panels, one pair per tab, from the shared
 * Maincontroller.Daten.Parameter lists and from DatenListe. Drags then move DragDropLabels between
 * panels or reorder them within a panel. OK copies the checkboxes and the order of the selected
 * panels back into Parameter and writes the whole Parameter object to an XML file. Back only logs
 * and closes. The three mouse handlers move the form with the cursor while a button is held.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBMENO_Controls;
using obmeno.Util;

namespace WELDEVIA
   {
   /// <summary>
   /// Dialog zur Auswahl der Attribute, mit denen Punkte und Linien beschriftet werden.
   /// </summary>
   public class FRM_Attribute : Form
   {
   /// <summary> 
   /// Erforderliche Designervariable.
   /// </summary>
   private IContainer components = null;

   /// <summary>
   /// Where the button was pressed, relative to the pressed control and not to the screen. It is
   /// set on MouseDown and subtracted from the cursor's screen position on every MouseMove.
   /// </summary>
   private Point MausPosition;

   internal int AnzahlAusgewaehltPunkt = 0;

   internal int AnzahlAusgewaehltLinie = 0;

   /// <summary>
   /// Indexed by "Punkt" and "Linie". Each entry yields key/Eintrag pairs, and only the keys are
   /// used, as the attribute names offered in the left panels.
   /// </summary>
   internal Standards DatenListe = new Standards();

   internal bool Punkt_Pfeil = false;

   internal bool Linie_Pfeil = false;

   internal bool Linie_mehrfach = false;

   internal bool Linie_ausrichten = false;

   /// <summary>
   /// True only between MouseDown and MouseUp, and it gates every reposition in LBL_Kopf_MouseMove.
   /// </summary>
   private bool FensterBewegen = false;
   /// <summary>
   /// Initialisiert eine neue Instanz der <see cref="FRM_Attribute"/> Klasse.
   /// </summary>
   /// <param name="Einstellungen">Wird nicht ausgewertet.</param>
   public FRM_Attribute(bool Einstellungen)
      {
      // Must come first, because it creates the panels wired below and sets ClientSize, which
      // CenterToScreen uses to compute the centred position.
      InitializeComponent();
      CenterToScreen();

      // All four panels share one pair of handlers. They are attached after InitializeComponent
      // because the panels are created there.
      FLOW_Punkt_Links.DragEnter += new System.Windows.Forms.DragEventHandler(Flow_DragEnter);
      // The designer sets AllowDrop on all four panels. Without it, neither DragEnter nor DragDrop
      // would be raised for them.
      FLOW_Punkt_Links.DragDrop += new System.Windows.Forms.DragEventHandler(Flow_DragDrop);

      FLOW_Punkt_Rechts.DragDrop += new System.Windows.Forms.DragEventHandler(Flow_DragDrop);
      FLOW_Punkt_Rechts.DragEnter += new System.Windows.Forms.DragEventHandler(Flow_DragEnter);

      FLOW_Linie_Links.DragEnter += new System.Windows.Forms.DragEventHandler(Flow_DragEnter);
      FLOW_Linie_Links.DragDrop += new System.Windows.Forms.DragEventHandler(Flow_DragDrop);

      FLOW_Linie__Rechts.DragEnter += new System.Windows.Forms.DragEventHandler(Flow_DragEnter);
      FLOW_Linie__Rechts.DragDrop += new System.Windows.Forms.DragEventHandler(Flow_DragDrop);
      }
   /// <summary>
   /// Behandelt das MouseDown-Ereignis des LBL_Kopf-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="MouseEventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void LBL_Kopf_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      // e.X and e.Y are client coordinates of the pressed control, which is exactly the offset
      // MouseMove needs.
      FensterBewegen = true;
      MausPosition = new System.Drawing.Point(e.X, e.Y);
      }
   /// <summary>
   /// Behandelt das MouseMove-Ereignis des LBL_Kopf-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="MouseEventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void LBL_Kopf_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      if (FensterBewegen)
         {
         // MausPosition is relative to the pressed control, so the form keeps that offset to the
         // cursor. Example: press at (30, 10) with the cursor at screen (530, 210), and the form
         // moves to (500, 200).
         Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X - MausPosition.X, System.Windows.Forms.Cursor.Position.Y - MausPosition.Y);
         }
      }
   /// <summary>
   /// Behandelt das MouseUp-Ereignis des LBL_Kopf-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="MouseEventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void LBL_Kopf_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
      {
      // Without resetting the flag, every later mouse move over the header would keep dragging the
      // form.
      FensterBewegen = false;
      }
   /// <summary>
   /// Behandelt das DragDrop-Ereignis des Flow-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="DragEventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void Flow_DragDrop(object sender, DragEventArgs e)
      {
      // Flow_DragEnter accepts only drags holding a DragDropLabel, so this handler gets one.
      DragDropLabel Quelle = (DragDropLabel)e.Data.GetData(typeof(DragDropLabel));
      // sender is whichever of the four panels got the drop, since only these have the handler
      // attached.
      FlowLayoutPanel Ziel = (FlowLayoutPanel)sender;
      // The label's current parent is taken as the source panel. The cast assumes labels are only
      // ever dragged out of one of these four panels.
      FlowLayoutPanel QuellePanel = (FlowLayoutPanel)Quelle.Parent;
      Quelle.BackColor = System.Drawing.SystemColors.Control;
      if (QuellePanel != Ziel)
         {
         // A control has only one parent, so adding it here removes it from QuellePanel. It must
         // be in Ziel before SetChildIndex can place it.
         Ziel.Controls.Add(Quelle);

         // DragEventArgs carries screen coordinates, so they are converted to Ziel's client space
         // before hit-testing.
         Point letzter_screen = new Point(e.X, e.Y);
         Point letzter_client = Ziel.PointToClient(letzter_screen);
         // On empty panel space this returns null and the label goes to the end (Mono's
         // SetChildIndex does not accept -1).
         Control letzter = Ziel.GetChildAtPoint(letzter_client);
         // Example: Ziel held three labels, so after the Add Count is 4. A drop on empty space
         // gives index 3, the end. A drop on the second label gives index 1, so Quelle takes that
         // slot and the others shift back.
         int letzterindex = letzter == null ? Ziel.Controls.Count - 1 : Ziel.Controls.GetChildIndex(letzter, false);

         Ziel.Controls.SetChildIndex(Quelle, letzterindex);
         Ziel.Invalidate();

         // The source panel lost a child, so it is repainted as well.
         QuellePanel.Invalidate();
         }
      else
         {
         // A drop inside the same panel only reorders. Because panel order is the saved order,
         // this changes which attribute comes first in the label.
         Point letzter_screen = new Point(e.X, e.Y);
         Point letzter_client = Ziel.PointToClient(letzter_screen);
         Control letzter = Ziel.GetChildAtPoint(letzter_client);
         // Dropping a label onto itself returns its own index, so nothing moves. Dropping it on
         // empty space moves it to the end.
         int letzterindex = letzter == null ? Ziel.Controls.Count - 1 : Ziel.Controls.GetChildIndex(letzter, false);

         Ziel.Controls.SetChildIndex(Quelle, letzterindex);
         Ziel.Invalidate();
         }
      }
   /// <summary>
   /// Behandelt das DragEnter-Ereignis des Flow-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="DragEventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void Flow_DragEnter(object sender, DragEventArgs e)
      {
      // Only the Move effect lets the drop complete. With None, DragDrop is never raised for that
      // drag.
      e.Effect = e.Data.GetDataPresent(typeof(DragDropLabel)) ? DragDropEffects.Move : DragDropEffects.None;
      }
   /// <summary>
   /// Behandelt das Load-Ereignis des FRM_Attribute-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="EventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void FRM_Attribute_Load(object sender, EventArgs e)
      {
      // The lists are built on Load rather than in the constructor. The title set here replaces
      // the designer text.
      AnsichtAufbauen();
      // Called after AnsichtAufbauen, so the labels added at runtime already exist on the form.
      SpracheToolTips.Erstellen(this, toolTip1);
      // The title comes from the translation table under this key, whatever language is active.
      this.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Attribute_LBL_Kopf");
      }
   /// <summary>
   /// Füllt die Listen mit den verfügbaren und ausgewählten Attributen und setzt die Optionen.
   /// </summary>
   private void AnsichtAufbauen()
      {
      // The selected list never starts empty. This adds "Description" to the shared parameters
      // even if the dialog is later cancelled.
      if (Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.Count == 0)
         {
         Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.Add("Description");
         }
      // The selected panel is filled from the saved list first, so the saved order shows on
      // screen. Names saved but missing from DatenListe still appear here.
      foreach (string Punkt in Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe)
         {
         // Each saved name becomes one label. A name saved twice therefore shows twice, and OK
         // saves both.
         FLOW_Punkt_Rechts.Controls.Add(new DragDropLabel(Punkt));
         }

      foreach (KeyValuePair<string, Eintrag> Punkt in DatenListe["Punkt"])
         {
         // "WGS84" is never offered for points. Lines have no such exclusion.
         if (!Punkt.Key.Equals("WGS84"))
            {
            // Only attributes not yet selected go to the available panel, so no attribute shows in
            // both panels.
            if (Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.IndexOf(Punkt.Key) == -1)
               {
               // Example: if "Description" and "Height" are saved, every other key except "WGS84"
               // lands here, in DatenListe's enumeration order.
               FLOW_Punkt_Links.Controls.Add(new DragDropLabel(Punkt.Key));
               }
            }
         }

      if (Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.Count == 0)
         {
         // Same default rule as for points, applied to the line list independently.
         Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.Add("Description");
         }
      foreach (string Linie in Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe)
         {
         FLOW_Linie__Rechts.Controls.Add(new DragDropLabel(Linie));
         }

      foreach (KeyValuePair<string, Eintrag> Linie in DatenListe["Linie"])
         {
         if (Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.IndexOf(Linie.Key) == -1)
            {
            // The line lists are built the same way as the point lists, with the saved order first
            // on the right and the unselected keys on the left.
            FLOW_Linie_Links.Controls.Add(new DragDropLabel(Linie.Key));
            }
         }

      // These fields hold the values as loaded. BTN_OK writes the checkboxes straight to
      // Parameter, not to these fields.
      Punkt_Pfeil = Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil;
      Linie_Pfeil = Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil;
      Linie_mehrfach = Maincontroller.Daten.Parameter.LinieBeschriftung.Mehrfach;
      Linie_ausrichten = Maincontroller.Daten.Parameter.LinieBeschriftung.Ausrichten;
      // CHK_Linie_mehrfach and CHK_Linie_ausrichten are hidden and disabled in the designer. They
      // are still loaded here and written back on OK, so their stored values pass through
      // unchanged.
      CHK_Linie_Pfeil.Checked = Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil;
      CHK_Linie_mehrfach.Checked = Maincontroller.Daten.Parameter.LinieBeschriftung.Mehrfach;
      CHK_Linie_ausrichten.Checked = Maincontroller.Daten.Parameter.LinieBeschriftung.Ausrichten;
      CHK_Punkt_Pfeil.Checked = Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil;
      }
   /// <summary>
   /// Behandelt das Click-Ereignis des BTN_Zurueck-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="EventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void BTN_Zurueck_Click(object sender, EventArgs e)
      {
      // Closing here saves nothing to the file, but a "Description" default added during load
      // stays in the shared parameters.
      Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
      // Close without setting DialogResult. When the form is shown with ShowDialog, the caller
      // receives DialogResult.Cancel.
      Close();
      }
   /// <summary>
   /// Behandelt das Click-Ereignis des BTN_OK-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="EventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void BTN_OK_Click(object sender, EventArgs e)
      {
      // The click is logged before any parameter changes, so it is recorded even if saving later
      // throws.
      Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
      Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil = CHK_Punkt_Pfeil.Checked;

      Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil = CHK_Linie_Pfeil.Checked;
      Maincontroller.Daten.Parameter.LinieBeschriftung.Mehrfach = CHK_Linie_mehrfach.Checked;
      Maincontroller.Daten.Parameter.LinieBeschriftung.Ausrichten = CHK_Linie_ausrichten.Checked;

      // The list is rebuilt in panel order, so the on-screen order becomes the stored order. An
      // empty right panel saves an empty list, and the next load puts "Description" back.
      Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.Clear();
      // The foreach casts every child to DragDropLabel. This holds only because the panels are
      // filled solely with DragDropLabels by AnsichtAufbauen and Flow_DragDrop.
      foreach (DragDropLabel Attribut in FLOW_Punkt_Rechts.Controls)
         {
         Maincontroller.Daten.Parameter.PunktBeschriftung.AttributListe.Add(Attribut.Name);
         }

      Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.Clear();
      foreach (DragDropLabel Attribut in FLOW_Linie__Rechts.Controls)
         {
         // Order of Controls equals visual order, which SetChildIndex in Flow_DragDrop controls.
         Maincontroller.Daten.Parameter.LinieBeschriftung.AttributListe.Add(Attribut.Name);
         }

      // Parameter in memory is already changed at this point. If writing the file throws,
      // DialogResult stays unset and the form stays open.
      Cl_XmlSerDeser<Parameter>.SerializeXmlFile(Path.Combine(Konstante.ParameterVerzeichnis, Konstante.ParameterDatei), Maincontroller.Daten.Parameter);

      // Reached only after a successful write, so a caller seeing OK knows the file was written.
      this.DialogResult = DialogResult.OK;
      Close();
      }
   /// <summary>
   /// Behandelt das Click-Ereignis des BTN_Hilfe-Controls.
   /// </summary>
   /// <param name="sender">Die Quelle des Ereignisses.</param>
   /// <param name="e">Die <see cref="EventArgs"/> Instanz, die die Ereignisdaten enthält.</param>
   private void BTN_Hilfe_Click(object sender, EventArgs e)
      {
      // The help dialog is modal over this one and is disposed as soon as it closes.
      using (FRM_Hilfe_DragDrop Hilfe = new FRM_Hilfe_DragDrop())
         {
         Hilfe.ShowDialog();
         }
      }
   /// <summary>
   /// Durch die Benutzende Komponente verwendete Ressourcen bereinigen.
   /// </summary>
   /// <param name="disposing"> True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
   protected override void Dispose(bool disposing)
      {
      // components owns toolTip1, which InitializeComponent creates with this container.
      if (disposing && (components != null))
         {
         components.Dispose();
         }
      base.Dispose(disposing);
      }
   #region Vom Designer generierter Code

   /// <summary>
   /// Erforderliche Methode für die Designerunterstützung.
   /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
   /// </summary>
   private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      this.TAB_Daten = new System.Windows.Forms.TabControl();
      this.TAB_Punkte = new System.Windows.Forms.TabPage();
      this.LBL_PunkteAusgewaehlt = new System.Windows.Forms.Label();
      this.LBL_PunkteAlle = new System.Windows.Forms.Label();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.BTN_Punkt_Stil = new OBMENO_Controls.CustomButton();
      this.CHK_Punkt_Pfeil = new System.Windows.Forms.CheckBox();
      this.FLOW_Punkt_Rechts = new System.Windows.Forms.FlowLayoutPanel();
      this.FLOW_Punkt_Links = new System.Windows.Forms.FlowLayoutPanel();
      this.TAB_Linien = new System.Windows.Forms.TabPage();
      this.LBL_LinieAusgewaehlt = new System.Windows.Forms.Label();
      this.LBL_LinieAlle = new System.Windows.Forms.Label();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.CHK_Linie_ausrichten = new System.Windows.Forms.CheckBox();
      this.CHK_Linie_mehrfach = new System.Windows.Forms.CheckBox();
      this.BTN_Linie_Stil = new OBMENO_Controls.CustomButton();
      this.FLOW_Linie__Rechts = new System.Windows.Forms.FlowLayoutPanel();
      this.CHK_Linie_Pfeil = new System.Windows.Forms.CheckBox();
      this.FLOW_Linie_Links = new System.Windows.Forms.FlowLayoutPanel();
      this.BTN_OK = new OBMENO_Controls.CustomButton();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.LBL_HinweisDragDrop = new System.Windows.Forms.Label();
      this.BTN_Hilfe = new OBMENO_Controls.CustomButton();
      this.BTN_Zurueck = new OBMENO_Controls.CustomButton();
      this.TAB_Daten.SuspendLayout();
      this.TAB_Punkte.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.TAB_Linien.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
      this.SuspendLayout();
      // 
      // TAB_Daten
      // 
      this.TAB_Daten.Controls.Add(this.TAB_Punkte);
      this.TAB_Daten.Controls.Add(this.TAB_Linien);
      this.TAB_Daten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TAB_Daten.Location = new System.Drawing.Point(0, 0);
      this.TAB_Daten.Name = "TAB_Daten";
      this.TAB_Daten.SelectedIndex = 0;
      this.TAB_Daten.Size = new System.Drawing.Size(489, 441);
      this.TAB_Daten.TabIndex = 163;
      // 
      // TAB_Punkte
      // 
      this.TAB_Punkte.BackColor = System.Drawing.SystemColors.Control;
      this.TAB_Punkte.Controls.Add(this.LBL_PunkteAusgewaehlt);
      this.TAB_Punkte.Controls.Add(this.LBL_PunkteAlle);
      this.TAB_Punkte.Controls.Add(this.pictureBox2);
      this.TAB_Punkte.Controls.Add(this.pictureBox1);
      this.TAB_Punkte.Controls.Add(this.BTN_Punkt_Stil);
      this.TAB_Punkte.Controls.Add(this.CHK_Punkt_Pfeil);
      this.TAB_Punkte.Controls.Add(this.FLOW_Punkt_Rechts);
      this.TAB_Punkte.Controls.Add(this.FLOW_Punkt_Links);
      this.TAB_Punkte.Location = new System.Drawing.Point(4, 29);
      this.TAB_Punkte.Name = "TAB_Punkte";
      this.TAB_Punkte.Padding = new System.Windows.Forms.Padding(3);
      this.TAB_Punkte.Size = new System.Drawing.Size(481, 408);
      this.TAB_Punkte.TabIndex = 0;
      this.TAB_Punkte.Text = "Punkte";
      // 
      // LBL_PunkteAusgewaehlt
      // 
      this.LBL_PunkteAusgewaehlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LBL_PunkteAusgewaehlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_PunkteAusgewaehlt.Location = new System.Drawing.Point(260, 10);
      this.LBL_PunkteAusgewaehlt.Name = "LBL_PunkteAusgewaehlt";
      this.LBL_PunkteAusgewaehlt.Size = new System.Drawing.Size(193, 23);
      this.LBL_PunkteAusgewaehlt.TabIndex = 173;
      this.LBL_PunkteAusgewaehlt.Text = "ausgewählt";
      this.LBL_PunkteAusgewaehlt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // LBL_PunkteAlle
      // 
      this.LBL_PunkteAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LBL_PunkteAlle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_PunkteAlle.Location = new System.Drawing.Point(6, 10);
      this.LBL_PunkteAlle.Name = "LBL_PunkteAlle";
      this.LBL_PunkteAlle.Size = new System.Drawing.Size(198, 23);
      this.LBL_PunkteAlle.TabIndex = 172;
      this.LBL_PunkteAlle.Text = "Alle Attribute";
      this.LBL_PunkteAlle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox2.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Left;
      this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox2.Location = new System.Drawing.Point(222, 88);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(32, 32);
      this.pictureBox2.TabIndex = 169;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Right;
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox1.Location = new System.Drawing.Point(222, 50);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(32, 32);
      this.pictureBox1.TabIndex = 168;
      this.pictureBox1.TabStop = false;
      // 
      // BTN_Punkt_Stil
      // 
      this.BTN_Punkt_Stil.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Punkt_Stil.ActiveBackgroundImage = null;
      this.BTN_Punkt_Stil.ActiveImageIndex = -1;
      this.BTN_Punkt_Stil.ActiveText = "";
      this.BTN_Punkt_Stil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.BTN_Punkt_Stil.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Punkt_Stil.BorderColor = System.Drawing.Color.Black;
      this.BTN_Punkt_Stil.CornerRadius = 15;
      this.BTN_Punkt_Stil.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_Punkt_Stil.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_Punkt_Stil.DisableImage = true;
      this.BTN_Punkt_Stil.Enabled = false;
      this.BTN_Punkt_Stil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_Punkt_Stil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BTN_Punkt_Stil.Location = new System.Drawing.Point(344, 300);
      this.BTN_Punkt_Stil.MarkerColor = System.Drawing.Color.Red;
      this.BTN_Punkt_Stil.Name = "BTN_Punkt_Stil";
      this.BTN_Punkt_Stil.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
      this.BTN_Punkt_Stil.Size = new System.Drawing.Size(45, 45);
      this.BTN_Punkt_Stil.TabIndex = 167;
      this.BTN_Punkt_Stil.Text = "Aa";
      this.BTN_Punkt_Stil.Translate = false;
      this.BTN_Punkt_Stil.UseVisualStyleBackColor = true;
      this.BTN_Punkt_Stil.Visible = false;
      // 
      // CHK_Punkt_Pfeil
      // 
      this.CHK_Punkt_Pfeil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CHK_Punkt_Pfeil.AutoSize = true;
      this.CHK_Punkt_Pfeil.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CHK_Punkt_Pfeil.Location = new System.Drawing.Point(20, 300);
      this.CHK_Punkt_Pfeil.Name = "CHK_Punkt_Pfeil";
      this.CHK_Punkt_Pfeil.Size = new System.Drawing.Size(93, 28);
      this.CHK_Punkt_Pfeil.TabIndex = 166;
      this.CHK_Punkt_Pfeil.Text = "mit Pfeil";
      this.CHK_Punkt_Pfeil.UseVisualStyleBackColor = true;
      // 
      // FLOW_Punkt_Rechts
      // 
      this.FLOW_Punkt_Rechts.AllowDrop = true;
      this.FLOW_Punkt_Rechts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FLOW_Punkt_Rechts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FLOW_Punkt_Rechts.Location = new System.Drawing.Point(260, 36);
      this.FLOW_Punkt_Rechts.Name = "FLOW_Punkt_Rechts";
      this.FLOW_Punkt_Rechts.Size = new System.Drawing.Size(210, 250);
      this.FLOW_Punkt_Rechts.TabIndex = 1;
      // 
      // FLOW_Punkt_Links
      // 
      this.FLOW_Punkt_Links.AllowDrop = true;
      this.FLOW_Punkt_Links.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FLOW_Punkt_Links.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FLOW_Punkt_Links.Location = new System.Drawing.Point(6, 36);
      this.FLOW_Punkt_Links.Name = "FLOW_Punkt_Links";
      this.FLOW_Punkt_Links.Size = new System.Drawing.Size(210, 250);
      this.FLOW_Punkt_Links.TabIndex = 0;
      // 
      // TAB_Linien
      // 
      this.TAB_Linien.BackColor = System.Drawing.SystemColors.Control;
      this.TAB_Linien.Controls.Add(this.LBL_LinieAusgewaehlt);
      this.TAB_Linien.Controls.Add(this.LBL_LinieAlle);
      this.TAB_Linien.Controls.Add(this.pictureBox3);
      this.TAB_Linien.Controls.Add(this.pictureBox4);
      this.TAB_Linien.Controls.Add(this.CHK_Linie_ausrichten);
      this.TAB_Linien.Controls.Add(this.CHK_Linie_mehrfach);
      this.TAB_Linien.Controls.Add(this.BTN_Linie_Stil);
      this.TAB_Linien.Controls.Add(this.FLOW_Linie__Rechts);
      this.TAB_Linien.Controls.Add(this.CHK_Linie_Pfeil);
      this.TAB_Linien.Controls.Add(this.FLOW_Linie_Links);
      this.TAB_Linien.Location = new System.Drawing.Point(4, 29);
      this.TAB_Linien.Name = "TAB_Linien";
      this.TAB_Linien.Padding = new System.Windows.Forms.Padding(3);
      this.TAB_Linien.Size = new System.Drawing.Size(481, 408);
      this.TAB_Linien.TabIndex = 1;
      this.TAB_Linien.Text = "Linien";
      // 
      // LBL_LinieAusgewaehlt
      // 
      this.LBL_LinieAusgewaehlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LBL_LinieAusgewaehlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_LinieAusgewaehlt.Location = new System.Drawing.Point(260, 10);
      this.LBL_LinieAusgewaehlt.Name = "LBL_LinieAusgewaehlt";
      this.LBL_LinieAusgewaehlt.Size = new System.Drawing.Size(193, 23);
      this.LBL_LinieAusgewaehlt.TabIndex = 171;
      this.LBL_LinieAusgewaehlt.Text = "ausgewählt";
      this.LBL_LinieAusgewaehlt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // LBL_LinieAlle
      // 
      this.LBL_LinieAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LBL_LinieAlle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_LinieAlle.Location = new System.Drawing.Point(6, 10);
      this.LBL_LinieAlle.Name = "LBL_LinieAlle";
      this.LBL_LinieAlle.Size = new System.Drawing.Size(201, 23);
      this.LBL_LinieAlle.TabIndex = 170;
      this.LBL_LinieAlle.Text = "Alle Attribute";
      this.LBL_LinieAlle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox3.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Left;
      this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox3.Location = new System.Drawing.Point(222, 88);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(32, 32);
      this.pictureBox3.TabIndex = 169;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox4
      // 
      this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox4.BackgroundImage = global::WELDEVIA.Properties.Resources.Triangle_Right;
      this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox4.Location = new System.Drawing.Point(222, 50);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(32, 32);
      this.pictureBox4.TabIndex = 168;
      this.pictureBox4.TabStop = false;
      // 
      // CHK_Linie_ausrichten
      // 
      this.CHK_Linie_ausrichten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CHK_Linie_ausrichten.AutoSize = true;
      this.CHK_Linie_ausrichten.Enabled = false;
      this.CHK_Linie_ausrichten.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CHK_Linie_ausrichten.Location = new System.Drawing.Point(20, 368);
      this.CHK_Linie_ausrichten.Name = "CHK_Linie_ausrichten";
      this.CHK_Linie_ausrichten.Size = new System.Drawing.Size(187, 28);
      this.CHK_Linie_ausrichten.TabIndex = 167;
      this.CHK_Linie_ausrichten.Text = "an Linie ausrichten";
      this.CHK_Linie_ausrichten.UseVisualStyleBackColor = true;
      this.CHK_Linie_ausrichten.Visible = false;
      // 
      // CHK_Linie_mehrfach
      // 
      this.CHK_Linie_mehrfach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CHK_Linie_mehrfach.AutoSize = true;
      this.CHK_Linie_mehrfach.Enabled = false;
      this.CHK_Linie_mehrfach.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CHK_Linie_mehrfach.Location = new System.Drawing.Point(20, 334);
      this.CHK_Linie_mehrfach.Name = "CHK_Linie_mehrfach";
      this.CHK_Linie_mehrfach.Size = new System.Drawing.Size(205, 28);
      this.CHK_Linie_mehrfach.TabIndex = 166;
      this.CHK_Linie_mehrfach.Text = "mehrfach beschriften";
      this.CHK_Linie_mehrfach.UseVisualStyleBackColor = true;
      this.CHK_Linie_mehrfach.Visible = false;
      // 
      // BTN_Linie_Stil
      // 
      this.BTN_Linie_Stil.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Linie_Stil.ActiveBackgroundImage = null;
      this.BTN_Linie_Stil.ActiveImageIndex = -1;
      this.BTN_Linie_Stil.ActiveText = "";
      this.BTN_Linie_Stil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.BTN_Linie_Stil.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Linie_Stil.BorderColor = System.Drawing.Color.Black;
      this.BTN_Linie_Stil.CornerRadius = 5;
      this.BTN_Linie_Stil.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_Linie_Stil.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_Linie_Stil.DisableImage = true;
      this.BTN_Linie_Stil.Enabled = false;
      this.BTN_Linie_Stil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_Linie_Stil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BTN_Linie_Stil.Location = new System.Drawing.Point(320, 300);
      this.BTN_Linie_Stil.MarkerColor = System.Drawing.Color.Red;
      this.BTN_Linie_Stil.Name = "BTN_Linie_Stil";
      this.BTN_Linie_Stil.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
      this.BTN_Linie_Stil.Size = new System.Drawing.Size(45, 45);
      this.BTN_Linie_Stil.TabIndex = 165;
      this.BTN_Linie_Stil.Text = "Aa";
      this.BTN_Linie_Stil.Translate = false;
      this.BTN_Linie_Stil.UseVisualStyleBackColor = true;
      this.BTN_Linie_Stil.Visible = false;
      // 
      // FLOW_Linie__Rechts
      // 
      this.FLOW_Linie__Rechts.AllowDrop = true;
      this.FLOW_Linie__Rechts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FLOW_Linie__Rechts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FLOW_Linie__Rechts.Location = new System.Drawing.Point(260, 36);
      this.FLOW_Linie__Rechts.Name = "FLOW_Linie__Rechts";
      this.FLOW_Linie__Rechts.Size = new System.Drawing.Size(210, 250);
      this.FLOW_Linie__Rechts.TabIndex = 1;
      // 
      // CHK_Linie_Pfeil
      // 
      this.CHK_Linie_Pfeil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CHK_Linie_Pfeil.AutoSize = true;
      this.CHK_Linie_Pfeil.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CHK_Linie_Pfeil.Location = new System.Drawing.Point(20, 300);
      this.CHK_Linie_Pfeil.Name = "CHK_Linie_Pfeil";
      this.CHK_Linie_Pfeil.Size = new System.Drawing.Size(93, 28);
      this.CHK_Linie_Pfeil.TabIndex = 164;
      this.CHK_Linie_Pfeil.Text = "mit Pfeil";
      this.CHK_Linie_Pfeil.UseVisualStyleBackColor = true;
      // 
      // FLOW_Linie_Links
      // 
      this.FLOW_Linie_Links.AllowDrop = true;
      this.FLOW_Linie_Links.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FLOW_Linie_Links.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FLOW_Linie_Links.Location = new System.Drawing.Point(6, 36);
      this.FLOW_Linie_Links.Name = "FLOW_Linie_Links";
      this.FLOW_Linie_Links.Size = new System.Drawing.Size(210, 250);
      this.FLOW_Linie_Links.TabIndex = 0;
      // 
      // BTN_OK
      // 
      this.BTN_OK.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_OK.ActiveBackgroundImage = null;
      this.BTN_OK.ActiveImageIndex = -1;
      this.BTN_OK.ActiveText = "";
      this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BTN_OK.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_OK.BorderColor = System.Drawing.Color.Black;
      this.BTN_OK.CornerRadius = 15;
      this.BTN_OK.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_OK.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_OK.DisableImage = true;
      this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BTN_OK.Location = new System.Drawing.Point(435, 515);
      this.BTN_OK.MarkerColor = System.Drawing.Color.Red;
      this.BTN_OK.Name = "BTN_OK";
      this.BTN_OK.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
      this.BTN_OK.Size = new System.Drawing.Size(45, 45);
      this.BTN_OK.TabIndex = 154;
      this.BTN_OK.Text = "OK";
      this.BTN_OK.Translate = false;
      this.BTN_OK.UseVisualStyleBackColor = true;
      this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
      // 
      // LBL_HinweisDragDrop
      // 
      this.LBL_HinweisDragDrop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LBL_HinweisDragDrop.BackColor = System.Drawing.Color.Green;
      this.LBL_HinweisDragDrop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_HinweisDragDrop.ForeColor = System.Drawing.Color.White;
      this.LBL_HinweisDragDrop.Location = new System.Drawing.Point(13, 444);
      this.LBL_HinweisDragDrop.Name = "LBL_HinweisDragDrop";
      this.LBL_HinweisDragDrop.Size = new System.Drawing.Size(467, 56);
      this.LBL_HinweisDragDrop.TabIndex = 165;
      this.LBL_HinweisDragDrop.Text = "Ziehen Sie das gewünschte Attribut mit gedrückter linker Maustaste in das entspre" +
    "chende Feld.";
      this.LBL_HinweisDragDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // BTN_Hilfe
      // 
      this.BTN_Hilfe.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Hilfe.ActiveBackgroundImage = null;
      this.BTN_Hilfe.ActiveImageIndex = -1;
      this.BTN_Hilfe.ActiveText = "";
      this.BTN_Hilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.BTN_Hilfe.BackColor = System.Drawing.Color.Gainsboro;
      this.BTN_Hilfe.BackgroundImage = global::WELDEVIA.Properties.Resources.help;
      this.BTN_Hilfe.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Hilfe.BorderColor = System.Drawing.Color.Black;
      this.BTN_Hilfe.CornerRadius = 15;
      this.BTN_Hilfe.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_Hilfe.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_Hilfe.DisableImage = true;
      this.BTN_Hilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_Hilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BTN_Hilfe.Location = new System.Drawing.Point(213, 515);
      this.BTN_Hilfe.MarkerColor = System.Drawing.Color.Red;
      this.BTN_Hilfe.Name = "BTN_Hilfe";
      this.BTN_Hilfe.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
      this.BTN_Hilfe.Size = new System.Drawing.Size(45, 45);
      this.BTN_Hilfe.TabIndex = 164;
      this.BTN_Hilfe.Translate = false;
      this.BTN_Hilfe.UseVisualStyleBackColor = false;
      this.BTN_Hilfe.Click += new System.EventHandler(this.BTN_Hilfe_Click);
      // 
      // BTN_Zurueck
      // 
      this.BTN_Zurueck.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Zurueck.ActiveBackgroundImage = null;
      this.BTN_Zurueck.ActiveImageIndex = -1;
      this.BTN_Zurueck.ActiveText = "";
      this.BTN_Zurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.BTN_Zurueck.BackgroundImage = global::WELDEVIA.Properties.Resources.rueckpfeil;
      this.BTN_Zurueck.BlinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(0)))));
      this.BTN_Zurueck.BorderColor = System.Drawing.Color.Black;
      this.BTN_Zurueck.CornerRadius = 15;
      this.BTN_Zurueck.DisabledBackColor = System.Drawing.Color.LightGray;
      this.BTN_Zurueck.DisabledTextColor = System.Drawing.Color.White;
      this.BTN_Zurueck.DisableImage = true;
      this.BTN_Zurueck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BTN_Zurueck.Location = new System.Drawing.Point(13, 516);
      this.BTN_Zurueck.MarkerColor = System.Drawing.Color.Red;
      this.BTN_Zurueck.Name = "BTN_Zurueck";
      this.BTN_Zurueck.RoundCorners = ((OBMENO_Controls.Corners)((((OBMENO_Controls.Corners.TopLeft | OBMENO_Controls.Corners.TopRight) 
            | OBMENO_Controls.Corners.BottomLeft) 
            | OBMENO_Controls.Corners.BottomRight)));
      this.BTN_Zurueck.Size = new System.Drawing.Size(45, 45);
      this.BTN_Zurueck.TabIndex = 153;
      this.BTN_Zurueck.Translate = false;
      this.BTN_Zurueck.UseVisualStyleBackColor = true;
      this.BTN_Zurueck.Click += new System.EventHandler(this.BTN_Zurueck_Click);
      // 
      // FRM_Attribute
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(490, 572);
      this.Controls.Add(this.LBL_HinweisDragDrop);
      this.Controls.Add(this.BTN_Hilfe);
      this.Controls.Add(this.TAB_Daten);
      this.Controls.Add(this.BTN_OK);
      this.Controls.Add(this.BTN_Zurueck);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "FRM_Attribute";
      this.ShowIcon = false;
      this.Text = "Attribute als Text";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.FRM_Attribute_Load);
      this.TAB_Daten.ResumeLayout(false);
      this.TAB_Punkte.ResumeLayout(false);
      this.TAB_Punkte.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.TAB_Linien.ResumeLayout(false);
      this.TAB_Linien.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
      this.ResumeLayout(false);
      }

   #endregion
   #region Visuals
    /// <summary>
    /// All fields in this region are created and laid out by InitializeComponent. The FLOW_ panels
    /// ending in Rechts hold the selected attributes read by BTN_OK, and those ending in Links hold
    /// the available ones.
    /// </summary>
    private OBMENO_Controls.CustomButton BTN_Zurueck;
    private OBMENO_Controls.CustomButton BTN_OK;
    private TabControl TAB_Daten;
    private TabPage TAB_Punkte;
    private TabPage TAB_Linien;
    private CheckBox CHK_Linie_Pfeil;
    private CheckBox CHK_Linie_mehrfach;
    private FlowLayoutPanel FLOW_Punkt_Rechts;
    private FlowLayoutPanel FLOW_Punkt_Links;
    private FlowLayoutPanel FLOW_Linie__Rechts;
    private FlowLayoutPanel FLOW_Linie_Links;
    private OBMENO_Controls.CustomButton BTN_Linie_Stil;
    private OBMENO_Controls.CustomButton BTN_Punkt_Stil;
    private CheckBox CHK_Punkt_Pfeil;
    private CheckBox CHK_Linie_ausrichten;
    private OBMENO_Controls.CustomButton BTN_Hilfe;
    private PictureBox pictureBox2;
    private PictureBox pictureBox1;
    private PictureBox pictureBox3;
    private PictureBox pictureBox4;
        private ToolTip toolTip1;
    /// <summary>
    /// Unlike the other controls, this hint label is protected internal, so code in the same
    /// assembly or in subclasses can reach it.
    /// </summary>
    protected internal Label LBL_HinweisDragDrop;
        private Label LBL_LinieAlle;
    private Label LBL_PunkteAusgewaehlt;
        private Label LBL_PunkteAlle;
        private Label LBL_LinieAusgewaehlt;
   #endregion
   }
   }
