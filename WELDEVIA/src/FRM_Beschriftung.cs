/*
 * Runs an interactive labelling assistant: the user picks a point or line in the shared VectorDraw
 * document and places a text for it, with or without an arrow. Setting Anfang to true enters
 * TextEinfuegen, whose loop asks for an object, resets the step display and hands off to
 * TextEinfuegen_Punkt or TextEinfuegen_Linie. Those methods loop over text-position picks, replace
 * the preview on each pick, and add an Element to AttributesToSave when picking ends. The loops
 * are steered through shared fields: PositionOK ends the per-object loop, weitereObjekte ends the
 * object loop, and TextHandle and TextHandle2 hold the current preview entities so they can be
 * replaced or removed. The OK button, the back button and hiding the form set these flags and
 * cancel the pending pick in the document, which is how control leaves the blocking loops, and
 * closing is turned into hiding unless Beenden was called.
 */
using AudioSwitcher.AudioApi.CoreAudio;
using aldenor.GEO;
using aldenor.VDRAW;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Color = System.Drawing.Color;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Actions;
using obmeno.PaL;
using Entities = VectorDraw.Professional.vdCollections.Entities;


namespace WELDEVIA
{
  /// <summary>
  /// Beschreibung eines Beschriftungsassistenten
  /// </summary>
  public partial class FRM_Beschriftung : Form
  {
    #region Voreinstellungen
    /// <summary>
    /// Builds the designer layout, centres the form on the screen and runs
    /// SpracheToolTips.Erstellen on it; the Uebersetzung setter repeats that last call.
    /// </summary>
    public FRM_Beschriftung()
    {
      InitializeComponent();
      CenterToScreen();
      SpracheToolTips.Erstellen(this, null);
    }
    #endregion

    #region OnSizeChanged
    /// <summary>
    /// True between a mouse press and release on the header label; while it is set, mouse moves
    /// drag the form, which has no control box of its own.
    /// </summary>
    bool FensterBewegen = false;
    /// <summary>
    /// Offset of the press inside the header label; the label sits at the form's client origin, so
    /// this is the grab offset used while dragging.
    /// </summary>
    System.Drawing.Point MausPosition;

    private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
    {
      FensterBewegen = true;
      MausPosition = new System.Drawing.Point(e.X, e.Y);
    }

    private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
    {
      if (FensterBewegen)
      {
        // Keeps the grabbed spot under the cursor: pressed at (100, 20) in the label with the
        // cursor now at screen (500, 300), the form moves to (400, 280).
        this.Location = new System.Drawing.Point(Control.MousePosition.X
          - MausPosition.X,
            Control.MousePosition.Y - MausPosition.Y);
      }
    }

    private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
    {
      FensterBewegen = false;
    }

    private void BTN_Zurueck_Click(object sender, System.EventArgs e)
    {
      Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
      // PositionOK is true after OK or a cancelled pick, and then the placed label is kept.
      // Without a preview (TextHandle null) nothing is removed.
      if (!PositionOK && TextHandle != null)
      {
        // With arrow mode on for the selected point or line, the preview is removed by undoing
        // the last command. Otherwise only the plain text is deleted.
        if (Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt ? Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil : Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil)
          Maincontroller.Daten.vdDocument.CommandAction.Undo("");
        else aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle);
      }
      // Hiding a visible form raises VisibleChanged, which cancels the pending pick, sets
      // PositionOK and clears weitereObjekte, so the blocked loops return; the logo click and
      // FormClosing reuse this handler.
      this.Visible = false;
      // Resets the toolbox button that opened the form, so Button has to be assigned before this
      // handler runs.
      Button.Active = false;
    }

    #endregion

    #region Variablen
    /// <summary>
    /// FormClosing lets the form close only while this is true; Beenden sets it.
    /// </summary>
    internal bool beenden = false;
    /// <summary>
    /// Step the assistant is in; BTN_OK_Click ends the whole run only while it is still Objekt.
    /// </summary>
    internal Status aktuellerStatus = Status.Objekt;
    /// <summary>
    /// Keeps the object loop in TextEinfuegen running; cleared on hide, on OK at the object step
    /// and when no element is set after a pick.
    /// </summary>
    internal bool weitereObjekte = true;
    /// <summary>
    /// Arrow tip: the selected point itself, or for lines the pick snapped onto the line by
    /// Linienpunkt.
    /// </summary>
    internal gPoint EinfuegePunkt1 = new gPoint();
    /// <summary>
    /// Text position from the last successful pick, with its z replaced by the height of the point
    /// or of the tip.
    /// </summary>
    internal gPoint EinfuegePunkt2 = new gPoint();
    /// <summary>
    /// Ends the text-position loop of the current object; set by OK, by hiding and by a pick that
    /// does not succeed.
    /// </summary>
    internal bool PositionOK = false;
    internal bool Position2OK = false;
    internal bool WeiterBeschriften = false;
    /// <summary>
    /// Leader built by the last PfeilEinfuegen call.
    /// </summary>
    internal vdLeader Pfeil = new vdLeader();
    /// <summary>
    /// Preview text of the current object, deleted and recreated on each new text pick.
    /// </summary>
    internal vdHandle TextHandle;
    /// <summary>
    /// Leader of the current preview in arrow mode.
    /// </summary>
    internal vdHandle TextHandle2;
    /// <summary>
    /// One Element per finished point or line label, holding the tip, the raw text pick, a deep
    /// copy of the label parameters and the text handle; nothing in this form clears it.
    /// </summary>
    internal List<Element> AttributesToSave = new List<Element>();

    #region Properties
    /// <summary>
    /// notwendig für Übersetzung
    /// </summary>
    public bool Uebersetzung { set => SpracheToolTips.Erstellen(this, null); }

    /// <summary>
    /// Beendet das Fenster sofort
    /// </summary>
    public void Beenden() { beenden = true; Close(); }

    /// <summary>
    /// soll der Beschriftungsassistent schon eingeschaltet werden?
    /// </summary>
    public bool Anfang
    {
      // Only true has an effect: it resets the step to Objekt and enters TextEinfuegen, which does
      // not return until the run ends or the form is hidden.
      set
      {
        if (value)
        {
          aktuellerStatus = Status.Objekt;
          TextEinfuegen();
        }
      }
    }

    /// <summary>
    /// aktueller Button, welcher die Toolbox aufgerufen hat
    /// </summary>
    public OBMENO_Controls.CustomButton Button { get; set; } = null;
    #endregion
    #endregion

    #region Methoden
    /// <summary>
    /// Steps of the assistant, shown to the user by the step labels LBL_TXT1 to LBL_TXT3.
    /// </summary>
    internal enum Status
    {
      Objekt = 0,
      Pfeil = 1,
      Position = 2
    }

    /// <summary>
    /// die Textbeschriftung von Punkten oder Linien wird eingefügt
    /// </summary>
    private void TextEinfuegen()
    {
      StatusCode status = StatusCode.Aborted;
      obmeno.PaL.CL_obmenoPoint obmenoPoint;
      obmeno.PaL.CL_obmenoLine obmenoLine;
      vdHandle Handle;
      bool istPunkt;
      bool gefunden;
      // Each pass handles one object: reset the steps, pick a point or line, then place its label.
      while (this.weitereObjekte)
      {
        this.BilderReset();
        PAL.Markieren(false);
        istPunkt = false;
        gefunden = false;
        // Select_PointOrLine reports through status whether the pick ran and through gefunden
        // whether a point or line was hit; a successful pick that hits nothing just starts the
        // next pass.
        gefunden = Maincontroller.Daten.Gemischt
          .Select_PointOrLine(Maincontroller.Daten.vdDocument, "",
            out obmenoPoint, out obmenoLine, out istPunkt, out Handle, out status);
        if (status == StatusCode.Succeeded)
        {
          if (gefunden)
          {
            PAL.FindHandle(Handle, true);
            // Forgets the previous object's handles, so the first text pick of this object deletes
            // nothing that belongs to an earlier, kept label.
            this.TextHandle = null;
            this.TextHandle2 = null;
            this.BTN_OK.Enabled = false;
            // With no element set after the pick the run ends, and the form is hidden at the end
            // of this pass.
            if (!Maincontroller.Daten.AusgewaehltesElement.IstGesetzt)
            {
              this.weitereObjekte = false;
            }
            else
            {
              this.LabelInAktiv(this.LBL_TXT1);
              if (Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt)
              { this.TextEinfuegen_Punkt(); }
              else if (Maincontroller.Daten.AusgewaehltesElement.IstEineLinie)
              {
                this.TextEinfuegen_Linie();
              }
            }
          }
        }
        // A cancelled object pick (Esc) or the end of the assistant hides the form. Hiding a
        // visible form raises VisibleChanged, which clears weitereObjekte and so ends this loop.
        // After a label the loop asks for the next object.
        if (status != StatusCode.Succeeded || !this.weitereObjekte) this.Hide();
      }
    }

    /// <summary>
    /// schreibt den Text bei einem Punkt ein
    /// </summary>
    private void TextEinfuegen_Punkt()
    {
      StatusCode status = StatusCode.Aborted;
      // Points skip the arrow-tip step, because the tip is the point itself.
      this.LBL_TXT2.Enabled = false;

      this.LBL_TXT3.Visible = true;
      this.PIC_3.Visible = true;

      this.LBL_TXT1.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Beschriftung_TXT_Punkt");
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
      this.PIC_Bild.Visible = true;
      // The hint picture shows the arrow or the plain-text layout, following the point label
      // parameter.
      this.PIC_Bild.BackgroundImage=Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil ? global::WELDEVIA.Properties.Resources.Punkt2 : global::WELDEVIA.Properties.Resources.PunktOhne;
      this.LabelAktiv(this.LBL_TXT3);
      this.aktuellerStatus = Status.Pfeil;

      gPoint PunktNDM = null;
      PositionOK = false;

      // Each successful pick replaces the preview, so the user can move the text around until
      // picking ends.
      while (!PositionOK)
      {
        status = aldenor.VDRAW.CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument,
          out this.EinfuegePunkt2, "", -1);
        if (status == StatusCode.Succeeded)
        {
          // Keeps the raw pick for the Element record, before its z is replaced.
          PunktNDM = (gPoint)EinfuegePunkt2.Clone();
          this.LabelInAktiv(this.LBL_TXT3);
          // Puts the text at the height of the selected point.
          EinfuegePunkt2.z = Maincontroller.Daten.AusgewaehltesElement.Punkt.obmenoPoint.Z;
          this.BTN_OK.Enabled = true;
          this.PIC_3.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;

          //wenn Pfeil, Pfeil einfügen, sonst nur Text einfügen
          if (Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil)
          {
            // Both old preview entities are removed first, since PfeilEinfuegen creates a new text
            // and a new leader.
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle);
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle2);
            EinfuegePunkt1 = aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Maincontroller.Daten.AusgewaehltesElement.Punkt.obmenoPoint);
            PfeilEinfuegen(PAL.Text());
          }
          else
          {
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle);
            // Text-only mode: one MText, anchored top-left at the pick.
            TextHandle = aldenor.VDRAW.CL_aldenorVDRAW.CreateMText(Maincontroller.Daten.vdDocument,
              aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt2), PAL.Text(),
              aldenor.VDRAW.aldenorVDraw_MTEXT_POS.aldenorVDR_MTEXT_TOPLEFT, 0.5, 0, "",
              PAL.LayerTextName(), 6);
          }
          Maincontroller.Daten.vdDocument.Redraw(true);
        }
        else
        {
          // A pick that does not succeed ends this object and records it; if no text pick
          // succeeded, PunktNDM and TextHandle are still null in the record.
          PositionOK = true;
          AttributesToSave.Add(new Element(Maincontroller.Daten.AusgewaehltesElement, EinfuegePunkt1, PunktNDM, Maincontroller.Daten.Parameter.PunktBeschriftung.DeepCopy(), TextHandle));
        }
      }
    }

    /// <summary>
    /// schreibt den Text bei einer Linie ein
    /// </summary>
    private void TextEinfuegen_Linie()
    {
      StatusCode status = StatusCode.Aborted;
      // Arrow mode adds step 2, picking the tip on the line; without an arrow the form goes
      // straight to the text position.
      if (Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil && Maincontroller.Daten.AusgewaehltesElement.IstEineLinie)
      {
        this.LabelAktiv(this.LBL_TXT2);
        LBL_TXT2.Enabled = true;
      }
      else
      {
        this.LabelAktiv(this.LBL_TXT3);
        LBL_TXT2.Enabled = false;
      }
      this.PIC_2.Visible = this.LBL_TXT2.Visible;
      this.LBL_TXT3.Visible = true;
      this.PIC_3.Visible = true;
      this.LBL_TXT1.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("FRM_Beschriftung_TXT_Linie");
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
      this.PIC_Bild.Visible = true;
      gPoint NDM_Linie = null;
      this.aktuellerStatus = Status.Pfeil;
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
      if (Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil)
      {
        PIC_Bild.BackgroundImage = global::WELDEVIA.Properties.Resources.Linie1;
        // Tip pick, which Linienpunkt snaps onto the line before the step display moves on.
        status = aldenor.VDRAW.CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument,
          out this.EinfuegePunkt1, "Einfügepunkt: ", -1);
        if (status == StatusCode.Succeeded)
        {
          Linienpunkt();
          this.PIC_2.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
          this.PIC_2.Visible = true;
          this.LabelInAktiv(LBL_TXT2);
          this.PIC_3.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
          this.PIC_3.Visible = true;
          this.LabelAktiv(this.LBL_TXT3);
        }
        // Linie2 replaces Linie1 after the tip pick, whether or not that pick succeeded.
        PIC_Bild.BackgroundImage =
          global::WELDEVIA.Properties.Resources.Linie2;
      }
      else
      {
        PIC_Bild.BackgroundImage =
          global::WELDEVIA.Properties.Resources.LinieOhne;
      }

      // A cancelled arrow-tip pick (Esc or back) ends this label without a text position.
      PositionOK = Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil && status != StatusCode.Succeeded;
      while (!PositionOK)
      {
        status = aldenor.VDRAW.CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument,
          out this.EinfuegePunkt2, "", -1);
        if (status == StatusCode.Succeeded)
        {
          NDM_Linie = (gPoint)EinfuegePunkt2.Clone();
          this.BTN_OK.Enabled = true;
          this.PIC_3.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
          // Clears the hint picture once a text position has been placed.
          this.PIC_Bild.BackgroundImage = null;
          this.LabelInAktiv(this.LBL_TXT3);

          //wenn Pfeil, Pfeil einfügen, sonst nur Text einfügen
          if (Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil)
          {
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle);
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle2);
            // Gives the text the tip's height, so the leader stays level.
            EinfuegePunkt2.z = EinfuegePunkt1.z;
            PfeilEinfuegen(PAL.Text());
          }
          else
          {
            aldenor.VDRAW.CL_aldenorVDRAW.DeleteEntity(Maincontroller.Daten.vdDocument, TextHandle);
            TextHandle = aldenor.VDRAW.CL_aldenorVDRAW.CreateMText(Maincontroller.Daten.vdDocument,
              aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt2), PAL.Text(),
              aldenor.VDRAW.aldenorVDraw_MTEXT_POS.aldenorVDR_MTEXT_TOPLEFT, 0.5, 0, "",
              PAL.LayerTextName(), 6);
          }
          Maincontroller.Daten.vdDocument.Redraw(true);
        }
        else
        {
          PositionOK = true;
        }
      }
      // Recorded after the loop, so a line is added to AttributesToSave even when picking was
      // cancelled before any text was placed; NDM_Linie is then null.
      AttributesToSave.Add(new Element(Maincontroller.Daten.AusgewaehltesElement, EinfuegePunkt1, NDM_Linie, Maincontroller.Daten.Parameter.LinieBeschriftung.DeepCopy(), TextHandle));
    }

    /// <summary>
    /// Snaps EinfuegePunkt1 onto the selected polyline: it finds the nearest segment (vorher,
    /// nachher), or failing that the nearest vertex, and moves the tip by
    /// AdjustedPlane.Formulas.FusspunktErmitteln with those two vertices.
    /// </summary>
    private void Linienpunkt()
    {
      // zum nähesten punkt der Linie orten
      int vorher = -1;
      int nachher = -1;
      Util.PointArt ArtX = Util.PointArt.Nachher;
      // Start value of the search; a segment farther away than this is never chosen.
      double distanceOld = 9999999;
      // Last vertex index: a polyline with 4 vertices gives ende 3 and segments 0-1, 1-2 and 2-3,
      // plus 3-0 when the line is closed.
      int ende = Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline.Count - 1;
      // Segment x runs from vertex x to x+1. On a closed line the last index pairs with vertex 0,
      // so the closing segment is tested as well. Only segments for which FindClosestArea holds
      // can win.
      for (int x = 0; x < (Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline.Closed ? ende + 1 : ende); x++)
      {
        var distance = Util.CalculateDistanceToLine(Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[x],
            Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[(x == ende) ? 0 : x + 1], EinfuegePunkt1);
        if (distance < distanceOld)
        {
          if (Util.FindClosestArea(Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[x], Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[(x == ende) ? 0 : x + 1],
              EinfuegePunkt1))
          {
            distanceOld = distance;
            vorher = x;
          }
        }
      }
      if (vorher == -1)
      {
        // es wurde noch nichts gefunden
        //zum nähesten Stützpunkt orten
        for (int x = 0; x <= ende; x++)
        {
          // The comparison still uses the start value, since no segment has won; the 2D distance
          // ignores height.
          if (Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[x].Distance2D(aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt1)) < distanceOld)
          { distanceOld = Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[x].Distance2D(aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt1)); vorher = x; }
        }
        // Mitte marks the vertex fallback; on closed lines it moves the tip to the midpoint of
        // vorher and nachher below.
        ArtX = Util.PointArt.Mitte;
      }

      if (!Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline.Closed)
      {
        // On an open line the partner vertex stays inside the line: vertex 0 pairs with 1, the
        // last vertex with the one before it (ende 3 and vorher 3 give nachher 2), and every other
        // vertex with the next one.
        if (vorher == 0)
        { nachher = 1; }
        else if (vorher == ende)
        { nachher = ende - 1; }
        else
        {
          nachher = vorher + 1;
        }
      }
      else
      {
        if (vorher == ende)
        { nachher = 0; }
        else
        { nachher = vorher + 1; }
        if (ArtX == Util.PointArt.Mitte)
        {
          // Example: vertices (0,0,0) and (10,0,2) give the tip (5,0,1).
          EinfuegePunkt1 = aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(new Point3D((Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[vorher].X + Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[nachher].X) / 2, (Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[vorher].Y + Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[nachher].Y) / 2, (Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[vorher].Z + Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[nachher].Z) / 2));
        }
      }
      // The tip's height is the mean of the two vertex heights, so 0 and 2 give 1, before the
      // final step.
      EinfuegePunkt1.z = (Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[vorher].Z + Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[nachher].Z) / 2;
      // The final tip is the FusspunktErmitteln result for nachher, vorher and the adjusted pick.
      EinfuegePunkt1 = new gPoint(AdjustedPlane.Formulas.FusspunktErmitteln(aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[nachher]), aldenor.VDRAW.CL_aldenorVDRAW.New_gPoint(Maincontroller.Daten.AusgewaehltesElement.Linie.Polyline[vorher]), EinfuegePunkt1));
    }

    /// <summary>
    /// schreibt den Text bei einem DGM ein - aktuell noch nicht verwendet
    /// </summary>
    private void TextEinfuegen_DGM()
    {
      StatusCode status = StatusCode.Aborted;
      if ((Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil &&
        Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt) ||
        (Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil &&
        Maincontroller.Daten.AusgewaehltesElement.IstEineLinie))
      {
        this.LabelAktiv(this.LBL_TXT3);
        this.LBL_TXT2.Enabled = false;
      }
      else
      {
        this.LabelAktiv(this.LBL_TXT2);
        this.LBL_TXT2.Enabled = true;
      }
      this.PIC_2.Visible = this.LBL_TXT2.Visible;
      this.LBL_TXT3.Visible = true;
      this.PIC_3.Visible = true;
      if (Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt)
        this.LBL_TXT1.Text = "Punkt ausgewählt";
      if (Maincontroller.Daten.AusgewaehltesElement.IstEineLinie)
        this.LBL_TXT1.Text = "Linie ausgewählt";
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.Ok;
      this.PIC_Bild.Visible = true;
      this.aktuellerStatus = Status.Pfeil;

      PositionOK = false;
      // No branch inside this loop sets PositionOK, so only OK or hiding the form ends it.
      while (!PositionOK)
      {

        status = aldenor.VDRAW.CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument,
          out this.EinfuegePunkt1, "", -1);
        if (status == StatusCode.Succeeded)
        {
          this.BTN_OK.Enabled = true;
          // With a preview present, the last command is undone before a new label is placed.
          if (TextHandle != null) Maincontroller.Daten.vdDocument.CommandAction.Undo("");
          if (Maincontroller.Daten.AusgewaehltesElement.IstEinPunkt)
          {
            if (Maincontroller.Daten.Parameter.PunktBeschriftung.MitPfeil)
            {
              PfeilEinfuegen(PAL.Text());
              // TextHandle is then taken from the document's HandleCurrent, replacing the handle
              // that PfeilEinfuegen stored.
              TextHandle = new vdHandle(Maincontroller.Daten.vdDocument.HandleCurrent);
            }
            else
            {
              TextHandle = aldenor.VDRAW.CL_aldenorVDRAW.CreateText(Maincontroller.Daten.vdDocument,
                aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt1), PAL.Text(),
                VdConstVerJust.VdVerJustBottom,
                VdConstHorJust.VdHorJustLeft,
                1, 0, Maincontroller.Daten.vdDocument.ActiveLayer.Name,
                Color.Black, new aldenor.VDRAW.CL_aldenorXData());
            }
          }
          else if (!string.IsNullOrEmpty(Maincontroller.Daten.AusgewaehltesElement.Linie.Attributes.Description))
          {
            if (Maincontroller.Daten.Parameter.LinieBeschriftung.MitPfeil)
            {
              this.LabelInAktiv(this.LBL_TXT2);
              this.LabelAktiv(this.LBL_TXT3);
              // Line labels with an arrow pick the text position in the same pass and draw a
              // leader through CmdLeader from EinfuegePunkt1 to EinfuegePunkt2.
              status = aldenor.VDRAW.CL_aldenorVDRAW.GetPoint(Maincontroller.Daten.vdDocument,
                out this.EinfuegePunkt2, "Einfügepunkt: ", -1);
              Vertexes vertex = new Vertexes();
              vertex.Add(EinfuegePunkt1);
              vertex.Add(EinfuegePunkt2);
              Maincontroller.Daten.vdDocument.CommandAction.CmdLeader(
                vertex, PAL.Text());
            }
            else
            {
              TextHandle = aldenor.VDRAW.CL_aldenorVDRAW.CreateText(Maincontroller.Daten.vdDocument,
                aldenor.VDRAW.CL_aldenorVDRAW.New_Point3D(EinfuegePunkt1), PAL.Text(),
                VdConstVerJust.VdVerJustBottom,
                VdConstHorJust.VdHorJustLeft,
                1, 0, Maincontroller.Daten.vdDocument.ActiveLayer.Name,
                6, new aldenor.VDRAW.CL_aldenorXData());
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds a leader from EinfuegePunkt1 to EinfuegePunkt2 and a separate MText at
    /// EinfuegePunkt2, adds both to the active layout and stores their handles in TextHandle2 and
    /// TextHandle.
    /// </summary>
    private void PfeilEinfuegen(string Text)
    {
      Pfeil = new vdLeader();
      

      // Attaches the new figure to the document and takes its defaults before the properties below
      // are set.
      Pfeil.SetUnRegisterDocument(Maincontroller.Daten.vdDocument);
      Pfeil.setDocumentDefaults();

      Pfeil.VertexList.Add(EinfuegePunkt1);
      Pfeil.VertexList.Add(EinfuegePunkt2);
      Pfeil.ArrowSize = 0.5;
      Pfeil.PenColor = new vdColor(
        vdColor.ColorType.ByForeGround);
      // The leader itself carries no text; the label is the MText attached further down.
      Pfeil.LeaderType = vdLeader.DimLeaderType.LeaderNoText;
      //nicht im eigenenen Block!
      Pfeil.Layer = PAL.LayerText();

      vdMText mText = new vdMText();
      mText.SetUnRegisterDocument(Maincontroller.Daten.vdDocument);
      mText.setDocumentDefaults();

      mText.InsertionPoint = EinfuegePunkt2;
      mText.TextString = Text;
      mText.VerJustify = VdConstVerJust.VdVerJustBottom;
      // The text runs away from the arrow: a tip at x 10 and text at x 15 give left justification,
      // so the text extends to the right from 15; a tip at x 20 gives right justification.
      mText.HorJustify = (EinfuegePunkt1.x < EinfuegePunkt2.x) ? VdConstHorJust.VdHorJustLeft : VdConstHorJust.VdHorJustRight;
      mText.PenColor = new vdColor(
        vdColor.ColorType.ByForeGround);
      mText.Height = Maincontroller.Daten.Parameter.BeschriftungHoehe;

      //nicht im eigenenen Block!
      mText.Layer = PAL.LayerText();
      mText.Update();

      // The leader is added first, then gets its MText and is updated so that both are drawn
      // together.
      Maincontroller.Daten.vdDocument.ActiveLayOut.Entities.AddItem(Pfeil);
      Pfeil.LeaderMText = mText;
      Pfeil.Invalidate();

      Pfeil.Update();

      TextHandle2 = Pfeil.Handle;

      //Textfigur lässt sich deutlich einfacher löschen als ein Pfeil
      Maincontroller.Daten.vdDocument.ActiveLayOut.Entities.AddItem(mText);
      TextHandle = mText.Handle;
    }

    /// <summary>
    /// setzt die Schrift auf Anfangszustand zurück
    /// </summary>
    private void BilderReset()
    {
      // Puts the form back on step 1: the object-step label gets its translated text and
      // highlight, steps 2 and 3 lose theirs and show crosses, and OK stays disabled until a text
      // pick.
      Maincontroller.Daten.Uebersetzung.UebersetzeObjekt("FRM_Beschriftung_", this.LBL_TXT1);
      this.PIC_1.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.LBL_TXT2.Enabled = true;
      this.PIC_2.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.LabelAktiv(this.LBL_TXT1);
      this.LabelInAktiv(this.LBL_TXT2);
      this.LabelInAktiv(this.LBL_TXT3);
      this.PIC_3.BackgroundImage = global::WELDEVIA.Properties.Resources.cross;
      this.aktuellerStatus = Status.Objekt;
      this.BTN_OK.Enabled = false;
    }

    /// <summary>
    /// Highlights the current step in green with white text.
    /// </summary>
    private void LabelAktiv(System.Windows.Forms.Label welchesLabel)
    {
      welchesLabel.BackColor = System.Drawing.Color.Green;
      welchesLabel.ForeColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Returns a step label to the system colours.
    /// </summary>
    private void LabelInAktiv(System.Windows.Forms.Label welchesLabel)
    {
      welchesLabel.BackColor = System.Drawing.SystemColors.Control;
      welchesLabel.ForeColor = System.Drawing.SystemColors.ControlText;
    }

    /// <summary>
    /// Setzt die jeweiligen Statusvariablen zurück
    /// </summary>
    private void BTN_OK_Click(object sender, System.EventArgs e)
    {
      Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
      // At the object step OK ends the whole run; at a later step it only ends the current object,
      // and the object loop then asks for the next one.
      if (aktuellerStatus == Status.Objekt)
      {
        this.weitereObjekte = false;
      }
      PositionOK = true;
      Position2OK = true;
      aktuellerStatus = Status.Objekt;
      // Cancels the pending pick in the document, so the blocked pick returns and the loops can
      // test the flags.
      Maincontroller.Daten.vdDocument.CommandAction.Cancel();
    }

    /// <summary>
    /// Wenn die Form nicht sichtbar wird, muss in der Schleife ausgestiegen werden
    /// sonst ist das Programm verloren
    /// </summary>
    private void FRM_Beschriftung_VisibleChanged(object sender, System.EventArgs e)
    {
      //invisible
      if (!this.Visible)
      {
        // Hiding cancels the pending pick and stops both loops, so TextEinfuegen returns.
        Maincontroller.Daten.vdDocument.CommandAction.Cancel();
        this.PositionOK = true;
        this.weitereObjekte = false;
      }
      else
      {
        // The handles of the last run belong to a kept label, not to a preview of this run.
        TextHandle = null;
        TextHandle2 = null;
        PositionOK = false;
        weitereObjekte = true;
      }
    }

    private void FRM_Beschriftung_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Runs the back handling, which removes an unfinished preview and hides the form; the close
      // itself is cancelled unless Beenden set beenden.
      BTN_Zurueck.PerformClick();
      e.Cancel = !beenden;
    }

    /// <summary>
    /// Only logs the click.
    /// </summary>
    private void BTN_UNDO_Click(object sender, EventArgs e)
    {
      Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
    }

    #endregion
  }
}
