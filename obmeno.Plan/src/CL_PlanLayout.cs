/*
 * Holds the print-layout settings for a plan: drawing-area size, three legend text lines that can
 * contain macros, two logo flags, and the logo position and height. Get-only internal properties
 * derive the legend height and the first text offset from these settings. DrawLegend paints the
 * logos and text lines onto a GDI+ Graphics in millimetres. DefinePrintLayout builds a fixed-name
 * VectorDraw layout with a viewport, image entities and text entities, and RemovePrintLayout
 * deletes that layout again. The settings can be cloned and can be written to or read from XML
 * through their public read/write properties.
 */
using System;
using System.Linq;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using aldenor.VDRAW;

namespace obmeno.Plan
{
  /// <summary>
  /// XmlSerializer only writes and reads the public read/write properties, so the protected fields
  /// travel only through them, and the internal derived values are never stored.
  /// </summary>
  public class CL_PlanLayout
  {
    /// <summary>
    /// Width and height of the drawing area, used as the viewport size in DefinePrintLayout; they
    /// default to 270 by 170.
    /// </summary>
    protected double m_dHeight;
    protected double m_dWidth;

    /// <summary>
    /// Any of these lines may contain the macros that ReplaceStdTextVars expands when the legend is
    /// drawn.
    /// </summary>
    protected string m_strLine1;  //Zeilen der Legende
    protected string m_strLine2;
    protected string m_strLine3;
    protected string m_strFileName_PrintLogo;

    /// <summary>
    /// In DrawLegend the X value is an offset from the legend start; the Y value is used only by
    /// DefinePrintLayout.
    /// </summary>
    protected double m_dPosLogoX;      //!< Position des Druckerlogos auf dem Layout
    protected double m_dPosLogoY;      //!< Position des Druckerlogos auf dem Layout
    protected double m_dHeightLogo;    //!< Höhe des Druckerlogos auf dem Layout

    protected double m_dTextHeight;    //!< Texthöhe der Druckkopfzeilen

    protected bool m_bLine1;
    protected bool m_bLine2;
    protected bool m_bLine3;
    /// <summary>
    /// m_bLogo controls the client logo bitmap and m_bOBMENO_Logo controls the other bitmap; each
    /// is tested separately when the legend or the layout is built.
    /// </summary>
    protected bool m_bLogo;
    protected bool m_bOBMENO_Logo;

    /// <summary>
    /// Defaultkonstruktor
    /// </summary>
    public CL_PlanLayout()
    {
      m_strLine1 = "Projekt: %%PROJECT%%";
      m_strLine2 = string.Empty;
      m_strLine3 = "Stand: %%DATE%% %%TIME%%";
      m_strFileName_PrintLogo = "";

      m_dHeight = 170;
      m_dWidth = 270;
      m_dTextHeight = 4;

      m_dPosLogoX = 210;
      m_dPosLogoY = 0;
      m_dHeightLogo = 10;

      m_bLine1 = true;
      m_bLine2 = true;
      m_bLine3 = true;
      m_bLogo = true;
      m_bOBMENO_Logo = true;
    }

    /// <summary>
    /// Kopiert die Daten in ein neues Objekt
    /// </summary>
    /// <returns>Das erzeugte Objekt</returns>
    public CL_PlanLayout Clone()
    {
      // Starts from the default constructor and then overwrites every field, so a field missing
      // from this list would keep its constructor default in the copy.
      CL_PlanLayout clLayout = new CL_PlanLayout();
      clLayout.m_strLine1 = m_strLine1;
      clLayout.m_strLine2 = m_strLine2;
      clLayout.m_strLine3 = m_strLine3;
      clLayout.m_strFileName_PrintLogo = m_strFileName_PrintLogo;

      clLayout.m_dHeight = m_dHeight;
      clLayout.m_dWidth = m_dWidth;
      clLayout.m_dTextHeight = m_dTextHeight;

      clLayout.m_dPosLogoX = m_dPosLogoX;
      clLayout.m_dPosLogoY = m_dPosLogoY;
      clLayout.m_dHeightLogo = m_dHeightLogo;

      clLayout.m_bLine1 = m_bLine1;
      clLayout.m_bLine2 = m_bLine2;
      clLayout.m_bLine3 = m_bLine3;
      clLayout.m_bLogo = m_bLogo;
      clLayout.m_bOBMENO_Logo = m_bOBMENO_Logo;

      return clLayout;
    }

    /// <summary>
    /// Die Gesamthöhe der Zeichnung
    /// </summary>
    public double Height
    {
      get
      {
        return m_dHeight;
      }
      set
      {
        m_dHeight = value;
      }
    }

    /// <summary>
    /// Die Gesamtbreite der Zeichnung
    /// </summary>
    public double Width
    {
      get
      {
        return m_dWidth;
      }
      set
      {
        m_dWidth = value;
      }
    }

    /// <summary>
    /// Text in der ersten Zeile. Kann Makros enthalten:
    /// %%PROJECT%%, %%DATE%%, %%TIME%%
    /// </summary>
    public string Line1
    {
      get
      {
        return m_strLine1;
      }
      set
      {
        m_strLine1 = value;
      }
    }

    /// <summary>
    /// Text in der zweiten Zeile. Kann Makros enthalten:
    /// %%PROJECT%%, %%DATE%%, %%TIME%%
    /// </summary>
    public string Line2
    {
      get
      {
        return m_strLine2;
      }
      set
      {
        m_strLine2 = value;
      }
    }

    /// <summary>
    /// Text in der dritten Zeile. Kann Makros enthalten:
    /// %%PROJECT%%, %%DATE%%, %%TIME%%
    /// </summary>
    public string Line3
    {
      get
      {
        return m_strLine3;
      }
      set
      {
        m_strLine3 = value;
      }
    }

    /// <summary>
    /// Soll die erste Zeile gedruckt werden?
    /// </summary>
    public bool WithLine1
    {
      get
      {
        return m_bLine1;
      }
      set
      {
        m_bLine1 = value;
      }
    }

    /// <summary>
    /// Soll die zweite Zeile gedruckt werden?
    /// </summary>
    public bool WithLine2
    {
      get
      {
        return m_bLine2;
      }
      set
      {
        m_bLine2 = value;
      }
    }

    /// <summary>
    /// Soll die dritte Zeile gedruckt werden?
    /// </summary>
    public bool WithLine3
    {
      get
      {
        return m_bLine3;
      }
      set
      {
        m_bLine3 = value;
      }
    }

    /// <summary>
    /// Soll die Logo gedruckt werden?
    /// </summary>
    public bool WithLogo
    {
      get
      {
        return m_bLogo;
      }
      set
      {
        m_bLogo = value;
      }
    }
    /// <summary>
    /// Soll das OBMENO Logo gedruckt werden?
    /// </summary>
    public bool WithOBMENO_Logo
    {
      get
      {
        return m_bOBMENO_Logo;
      }
      set
      {
        m_bOBMENO_Logo = value;
      }
    }

    /// <summary>
    /// Logo-Bitmap, das zu drucken ist
    /// </summary>
    public string FileName_PrintLogo
    {
      get
      {
        return m_strFileName_PrintLogo;
      }
      set
      {
        m_strFileName_PrintLogo = value;
      }
    }

    /// <summary>
    /// Position des Druckerlogos auf dem Layout
    /// </summary>
    public double Logo_PositionX
    {
      get
      {
        return m_dPosLogoX;
      }
      set
      {
        m_dPosLogoX = value;
      }
    }
    /// <summary>
    /// Position des Druckerlogos auf dem Layout
    /// </summary>
    public double Logo_PositionY
    {
      get
      {
        return m_dPosLogoY;
      }
      set
      {
        m_dPosLogoY = value;
      }
    }
    /// <summary>
    /// Höhe des Druckerlogos auf dem Layout
    /// </summary>
    public double Logo_Height
    {
      get
      {
        return m_dHeightLogo;
      }
      set
      {
        m_dHeightLogo = value;
      }
    }

    /// <summary>
    /// Texthöhe der Druckkopfzeilen
    /// </summary>
    public double TextHeight
    {
      get
      {
        return m_dTextHeight;
      }
      set
      {
        m_dTextHeight = value;
      }
    }

    /// <summary>
    /// Counts the enabled text lines, from 0 to 3.
    /// </summary>
    internal int LinesToDraw
    {
      get
      {
        int n = WithLine1 ? 1 : 0;
        n += WithLine2 ? 1 : 0;
        n += WithLine3 ? 1 : 0;
        return n;
      }
    }

    /// <summary>
    /// Example with TextHeight 4 and logo height 10: the spacer is 2, so the logo needs 12. With
    /// all lines on, the text needs 16.5. The WithOBMENO_Logo case gives max(12, 16.5) = 16.5, and
    /// adding WithLogo keeps 16.5. With only WithLogo the result is 12. With neither logo it is 0.
    /// </summary>
    internal double ActualHeightOfLogo
    {
      get
      {
        double dSpacer = TextHeight * 0.5;
        double d = WithOBMENO_Logo ? Math.Max(m_dHeightLogo + dSpacer, HeightOfLegendTextLines) : 0;
        return WithLogo ? Math.Max(m_dHeightLogo + dSpacer, d) : d;
      }
    }
    internal double HeightOfLegendTextLines
    {
      get
      {
        double dres = WithLine1 ? TextHeight * 1.5 : 0.0;

        dres += WithLine2 ? TextHeight * 1.5 : 0.0;

        //Headline ist immer kleiner
        dres += WithLine3 ? TextHeight * 0.75 * 1.5 : 0.0;

        return dres;
      }
    }
    /// <summary>
    /// Used by DefinePrintLayout as the height of the legend band below the viewport.
    /// </summary>
    internal double HeightOfLegendTextLinesAndLogo
    {
      get
      {
        double dres = WithLine1 ? TextHeight * 1.5 : 0.0;

        dres += WithLine2 ? TextHeight * 1.5 : 0.0;

        //Headline ist immer kleiner
        dres += WithLine3 ? TextHeight * 0.75 * 1.5 : 0.0;

        // Either logo raises the result to the logo height. With no logo shown, the value is just
        // the text height.
        dres = Math.Max(dres, ActualHeightOfLogo);

        return dres;
      }
    }

    internal double StartLine_Y
    {
      get
      {
        double dres = WithLine3 ? TextHeight * 0.75 : 0.0;

        dres += WithLine2 ? TextHeight * (dres > 0 ? 1.5 : 1.0) : 0.0;

        dres += WithLine1 ? TextHeight * (dres > 0 ? 1.5 : 1.0) : 0.0;

        return dres;
      }
    }

    /// <summary>
    /// Date and time are taken when the call is made, as dd.MM.yyyy and HH:mm. A null strLine
    /// throws; a null project name removes the macro, because string.Replace treats a null
    /// replacement as empty.
    /// </summary>
    public string ReplaceStdTextVars(string strLine, string csBaustelle)
    {
      string str = strLine.Replace("%%DATE%%", DateTime.Now.ToString("dd.MM.yyyy"));
      str = str.Replace("%%TIME%%", DateTime.Now.ToString("HH:mm"));
      str = str.Replace("%%PROJECT%%", csBaustelle);
      return str;
    }

    /// <summary>
    /// Sets PageUnit to millimetres on the caller's Graphics and leaves it that way after
    /// returning. All positions below are millimetre offsets from fStartX_MM and fStartY_MM.
    /// </summary>
    internal void DrawLegend(String csBaustelle, Graphics clGraphics, float fStartX_MM, float fStartY_MM)
    {
      string str = string.Empty;
      Font printFont = new Font("Arial", (float)TextHeight, FontStyle.Bold, GraphicsUnit.Millimeter);
      Brush brush = Brushes.Black;
      string strFileNameLogo1 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "OBMENO-Logo.bmp");
      string strFileNameLogo2 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Client-Logo.BMP");
      clGraphics.PageUnit = GraphicsUnit.Millimeter;
      float sx = fStartX_MM;
      float sy = fStartY_MM;
      // Bilddatei einlesen und Position und Größe bestimmen
      float facx = (float)ActualHeightOfLogo;
      float facy = (float)ActualHeightOfLogo;

      Bitmap imgOBMENO = null;
      Bitmap imgLogo = null;

      if (!string.IsNullOrEmpty(strFileNameLogo1))
      {
        // If the bitmap is missing or cannot be read, the exception is swallowed and the image
        // stays null, so that logo is simply not drawn.
        try
        {
          imgOBMENO = new Bitmap(strFileNameLogo1);
        }
        catch
        {
        }
      }

      if (!string.IsNullOrEmpty(strFileNameLogo2))
      {
        try
        {
          imgLogo = new Bitmap(strFileNameLogo2);
        }
        catch
        {
        }
      }

      //Bild vom OBMENO zeichnen
      if (imgOBMENO != null && this.WithOBMENO_Logo)
      {
        clGraphics.DrawImage(imgOBMENO, sx, sy, facx, facy);
      }

      //Drucker_Logo zeichnen
      if (imgLogo != null && this.WithLogo)
      {
        // Scales the client logo to Logo_Height and keeps its aspect ratio; for example, a 200×100
        // pixel bitmap with height 10 gets width 20.
        facy = (float)Logo_Height;
        facx = (facy / imgLogo.Size.Height) * imgLogo.Size.Width;

        // sy is not changed here, so both logos share the same top edge.
        sx = (float)(fStartX_MM + this.Logo_PositionX);
        clGraphics.DrawImage(imgLogo, sx, sy, facx, facy);
      }
      // The bitmaps are disposed right after drawing, which releases the files they were loaded
      // from.
      if (imgOBMENO != null)
        imgOBMENO.Dispose();
      if (imgLogo != null)
        imgLogo.Dispose();

      // Text starts 5 mm right of the logo box. When no logo is enabled, ActualHeightOfLogo is 0
      // and the offset is just 5 mm.
      sx = fStartX_MM + (float)ActualHeightOfLogo + 5;
      sy = fStartY_MM;

      //Kopfzeilen
      if (this.WithLine1)
      {
        str = ReplaceStdTextVars(this.Line1, csBaustelle);
        clGraphics.DrawString(str, printFont, brush, sx, sy);
        sy += (float)this.TextHeight * 1.5f;
      }

      if (this.WithLine2)
      {
        str = ReplaceStdTextVars(this.Line2, csBaustelle);
        clGraphics.DrawString(str, printFont, brush, sx, sy);
        sy += (float)this.TextHeight * 1.5f;
      }

      if (this.WithLine3)
      {
        str = ReplaceStdTextVars(this.Line3, csBaustelle);
        clGraphics.DrawString(str, printFont, brush, sx, sy);
      }
      // Only the font is disposed; Brushes.Black is a shared system brush.
      printFont.Dispose();
    }

    /// <summary>
    /// Builds the layout only when no layout of this name exists yet. If it already exists, it is
    /// only activated. Returns false only when the layout cannot be created.
    /// </summary>
    public bool DefinePrintLayout(vdDocument vdDoc, string csBaustelle)
    {
      //Layoutname
      string strLayOutName = "OBMENO_Pilot_Layout";

      //StandardLayer setzen
      CL_aldenorVDRAW.SetActiveLayer(vdDoc, strLayOutName);

      //bestehenden View deaktivieren wegen zu druckenden Viewports (Layout)
      CL_VdView clView = new CL_VdView();
      // clView is kept until the end of the method, where SetActiveViewPort is called on it again.
      clView.GetActiveLayOut(vdDoc, "OBMENO_AKT_VIEW_LAYOUT");

      vdLayout actLayOut = vdDoc.LayOuts.FindName(strLayOutName);

      vdText clText = null;
      string strText = "";
      double dTextHeight = this.TextHeight;
      // d5MMHoehe is always 0.5, the margin added to the legend height when the viewport is
      // centred.
      double dTextAreaHeight = HeightOfLegendTextLinesAndLogo;
      double dTextAreaHeightHalb = dTextAreaHeight + 0.5;
      double d5MMHoehe = dTextAreaHeightHalb - dTextAreaHeight;
      // Text starts at x = 5 and y = StartLine_Y. Each enabled line steps the y value down before
      // it is drawn.
      gPoint clTextInsertPoint = new gPoint(5, StartLine_Y, 0);

      vdDoc.ActivePenColor.SystemColor = System.Drawing.Color.Black;

      // An existing layout is only activated, so its texts keep the macro values and settings from
      // when it was built. RemovePrintLayout must run first for a rebuild.
      if (actLayOut != null)
        vdDoc.ActiveLayOut = actLayOut;
      else
      {
        actLayOut = vdDoc.LayOuts.Add(strLayOutName);
        if (actLayOut == null)
          return false;

        vdDoc.ActiveLayOut = actLayOut;
        // With the defaults the legend height is 16.5, so the centre is (135, 169.5 × 0.5 + 17 =
        // 101.75). The 170-high viewport then sits just above the legend band.
        gPoint clVportCenter = new gPoint(this.Width * 0.5, (this.Height - d5MMHoehe) * 0.5 + dTextAreaHeightHalb, 0);
        gPoint clLogoOBMENO_InsertPoint = new gPoint(5, 0, 0);
        gPoint clLogoPrinter_InsertPoint = new gPoint(Logo_PositionX, Logo_PositionY, 0);

        vdImage clImg = null;
        vdImage clImg1 = null;

        vdText clText1 = null;

        //Viewport einfügen
        vdViewport clVport = new vdViewport();
        // Each entity is linked to the document and given document defaults before its properties
        // are set and it is added, the same order used for the images and texts below.
        clVport.SetUnRegisterDocument(vdDoc);
        clVport.setDocumentDefaults();

        clVport.Center = clVportCenter;
        clVport.Width = this.Width;
        clVport.Height = this.Height;

        actLayOut.Entities.AddItem(clVport);
        // The new viewport becomes the layout's active viewport, and this is the viewport that the
        // zoom at the end acts on.
        actLayOut.ActiveViewPort = clVport;

        //LOGO des OBMENO
        if (WithLogo || WithOBMENO_Logo)
        {
          string strFileNameLogo1 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "OBMENO-Logo.bmp");
          string strFileNameLogo2 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Client-Logo.BMP");

          //LOGO des OBMENO
          if (WithOBMENO_Logo && System.IO.File.Exists(strFileNameLogo1) == true)
          {
            clImg = new vdImage();
            clImg.SetUnRegisterDocument(vdDoc);
            clImg.setDocumentDefaults();

            clImg.InsertionPoint = new gPoint(clLogoOBMENO_InsertPoint);
            clImg.ImageDefinition = vdDoc.Images.Add(strFileNameLogo1);

            clImg.Height = this.Logo_Height;

            // Bildanpassung um Fehler auszugleichen (unproportionale Verzerrung)
            clImg.ImageScale = (clImg.ImageScale / clImg.Height) * this.Logo_Height;
            actLayOut.Entities.AddItem(clImg);

            // Only this logo pushes the text to the right, by the image width plus 5. The client
            // logo is placed at its own position and does not move the text.
            clTextInsertPoint.x += clImg.Width + 5; 

            clImg.Display = VdConstImg.VD_IMAGE;

          }

          //LOGO des Druckers
          if (WithLogo && System.IO.File.Exists(strFileNameLogo2) == true)
          {
            clImg1 = new vdImage();
            clImg1.SetUnRegisterDocument(vdDoc);
            clImg1.setDocumentDefaults();

            clImg1.InsertionPoint = new gPoint(clLogoPrinter_InsertPoint);
            clImg1.ImageDefinition = vdDoc.Images.Add(strFileNameLogo2);

            clImg1.Height = this.Logo_Height;

            // Bildanpassung um Fehler auszugleichen (unproportionale Verzerrung)
            clImg1.ImageScale = (clImg1.ImageScale / clImg1.Height) * this.Logo_Height;
            actLayOut.Entities.AddItem(clImg1);
            clImg1.Display = VdConstImg.VD_IMAGE | VdConstImg.VD_BKG;

          }
        }

        //Kopfzeilen

        if (this.WithLine1)
        {
          clTextInsertPoint.y -= dTextHeight * 1.5;
          strText = this.ReplaceStdTextVars(Line1, csBaustelle);
          clText1 = new vdText();
          clText1.SetUnRegisterDocument(vdDoc);
          clText1.setDocumentDefaults();
          clText1.TextString = strText;

          clText1.InsertionPoint = new gPoint(clTextInsertPoint.x, clTextInsertPoint.y,
                                           clTextInsertPoint.z);
          clText1.Height = dTextHeight;
          clText1.PenColor.SystemColor = System.Drawing.Color.Black;
          clText1.HorJustify = VdConstHorJust.VdTextHorLeft;
          clText1.VerJustify = VdConstVerJust.VdTextVerCenter;
          clText1.Rotation = 0;
          // vdDoc.ActiveLayOut is actLayOut at this point, because it was assigned just after the
          // layout was created.
          vdDoc.ActiveLayOut.Entities.AddItem(clText1);

        }

        if (this.WithLine2)
        {
          clTextInsertPoint.y -= dTextHeight * 1.5;
          strText = this.ReplaceStdTextVars(Line2, csBaustelle);
          clText1 = new vdText();
          clText1.SetUnRegisterDocument(vdDoc);
          clText1.setDocumentDefaults();
          clText1.TextString = strText;

          clText1.InsertionPoint = new gPoint(clTextInsertPoint.x, clTextInsertPoint.y,
                                           clTextInsertPoint.z);
          clText1.Height = dTextHeight;
          clText1.PenColor.SystemColor = System.Drawing.Color.Black;
          clText1.HorJustify = VdConstHorJust.VdTextHorLeft;
          clText1.VerJustify = VdConstVerJust.VdTextVerCenter;
          clText1.Rotation = 0;
          vdDoc.ActiveLayOut.Entities.AddItem(clText1);

        }

      //Headline ist immer kleiner
      if (this.WithLine3)
      {
        clTextInsertPoint.y -= dTextHeight * 0.75 * 1.5;
        strText = this.ReplaceStdTextVars(Line3, csBaustelle);
        clText = new vdText();
        clText.SetUnRegisterDocument(vdDoc);
        clText.setDocumentDefaults();
        clText.TextString = strText;

        clText.InsertionPoint = new gPoint(clTextInsertPoint.x, clTextInsertPoint.y,
                                         clTextInsertPoint.z);
        clText.Height = dTextHeight * 0.75;
        clText.PenColor.SystemColor = System.Drawing.Color.Black;
        clText.HorJustify = VdConstHorJust.VdTextHorLeft;
        clText.VerJustify = VdConstVerJust.VdTextVerCenter;
        clText.Rotation = 0;
        vdDoc.ActiveLayOut.Entities.AddItem(clText);

      }
      }

      // Assigned again so that both the existing-layout path and the new-layout path continue with
      // this layout active.
      vdDoc.ActiveLayOut = actLayOut;

      // Zoom extents runs while the layout is in model space, and the layout is then switched back
      // to paper space before the view is restored.
      actLayOut.SpaceMode = VdConstSpaceMode.VdModelSpace;
      vdDoc.CommandAction.Zoom("E", 0, 0);
      actLayOut.SpaceMode = VdConstSpaceMode.VdPaperSpace;

      //AktView wieder setzen
      clView.SetActiveViewPort(vdDoc);
      // The method returns with the layout in model space mode, whether the layout was new or
      // already existed.
      actLayOut.SpaceMode = VdConstSpaceMode.VdModelSpace;

      return true;
    }

    /// <summary>
    /// Looks the layout up by the same fixed name that DefinePrintLayout uses, and does nothing if
    /// it is missing.
    /// </summary>
    public void RemovePrintLayout(vdDocument vdDoc)
    {
      //Layoutname
      string strLayOutName = "OBMENO_Pilot_Layout";
      vdLayout actLayOut = null;

      actLayOut = vdDoc.LayOuts.FindName(strLayOutName);

      if (actLayOut != null)
        vdDoc.LayOuts.RemoveItem(actLayOut);
    }

    /// <summary>
    /// Serialisiert den Parametersatz
    /// Bei Fehler wird false, ansonst true zurückgegeben.
    /// </summary>
    /// <param name="strFileName">Der Dateiname</param>
    internal virtual bool Serialize(string strFileName)
    {
      // A null or empty file name returns false before any file is opened.
      if (string.IsNullOrEmpty(strFileName))
        return false;

      System.IO.TextWriter textWriter = null;
      try
      {
        // StreamWriter overwrites an existing file. The finally block closes it on every path,
        // including after a failed serialize.
        textWriter = new StreamWriter(strFileName);
        // Uses the runtime type, so a derived layout class is written with its own public
        // properties as well.
        XmlSerializer serializer = new XmlSerializer(this.GetType());

        serializer.Serialize(textWriter, this);
        return true;
      }
      catch (Exception clEx)
      {
        // The message is read but not passed on; any failure only shows up as the false return
        // value.
        string csMsg = clEx.Message;
        if (clEx.InnerException != null)
          csMsg = clEx.InnerException.Message;
        return false;
      }
      finally
      {
        if (textWriter != null)
          textWriter.Close();
      }
    }

    /// <summary>
    /// Liest die Parameter ein. Daten werden im Objekt gespeichert.
    /// </summary>
    /// <param name="strFilename">Dateiname der Das serialisierte Objekt beinhaltet.</param>
    internal static CL_PlanLayout Deserialize(string strFilename)
    {
      // Returns null without throwing for an empty name or a missing file.
      if (string.IsNullOrEmpty(strFilename))
        return null;
      if (File.Exists(strFilename) == false)
        return null;

      try
      {
        // XmlSerializer creates the object through the default constructor, so properties missing
        // from the XML keep their constructor defaults.
        XmlSerializer serializer = new XmlSerializer(typeof(CL_PlanLayout));
        FileStream fileStream = new FileStream(strFilename, FileMode.Open);

        try
        {
          CL_PlanLayout clLayout = (CL_PlanLayout)serializer.Deserialize(fileStream);
          // The stream is closed on both the success and the error path. Errors while opening the
          // file reach the outer catch and also return null.
          fileStream.Close();
          return clLayout;
        }
        catch (Exception clEx)
        {
          string csMsg = clEx.Message;
          if (clEx.InnerException != null)
            csMsg = clEx.InnerException.Message;
          if (fileStream != null)
            fileStream.Close();

          return null;
        }
      }
      catch (Exception clEx)
      {
        string csMsg = clEx.Message;
        if (clEx.InnerException != null)
          csMsg = clEx.InnerException.Message;
        return null;
      }
    }
  }
}
