// Stand-in for VectorDraw.Professional.vdObjects (vdDocument, vdHandle, vdColor ... and the document's helper objects).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
  /// <summary>Handle einer Figur; vergleicht nach Wert.</summary>
  [Serializable]
  public class vdHandle
  {
    public ulong Value { get; }
    public vdHandle(ulong wert) { Value = wert; }
    public override bool Equals(object obj) => obj is vdHandle h && h.Value == Value;
    public override int GetHashCode() => Value.GetHashCode();
    public override string ToString() => Value.ToString();
    public static bool operator ==(vdHandle a, vdHandle b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
    public static bool operator !=(vdHandle a, vdHandle b) => !(a == b);
  }

  /// <summary>Farbe: nach Layer, Vordergrund, Farbindex (ACI) oder fester Farbe.</summary>
  public class vdColor
  {
    public enum ColorType { ByLayer = 0, ByBlock = 1, ByForeGround = 2, ByColor = 3 }
    internal Color m_Farbe = Color.Black;
    internal int m_Index = -1;

    public ColorType Type { get; set; }
    public vdColor() { }
    public vdColor(ColorType typ) { Type = typ; }
    internal vdColor(vdColor c) { if (c != null) { Type = c.Type; m_Farbe = c.m_Farbe; m_Index = c.m_Index; } }

    public Color SystemColor { get => m_Index >= 0 ? AusIndex(m_Index, Color.Black) : m_Farbe; set { m_Farbe = value; m_Index = -1; Type = ColorType.ByColor; } }
    /// <summary>AutoCAD-Farbindex, -1 ohne Index.</summary>
    public int ColorIndex { get => m_Index; set { m_Index = value; Type = value == 256 ? ColorType.ByLayer : value == 0 ? ColorType.ByBlock : ColorType.ByColor; } }

    internal Color Aufloesen(vdLayer layer, Color vg)
    {
      if (Type == ColorType.ByLayer) return layer?.PenColor != null && layer.PenColor.Type != ColorType.ByLayer ? layer.PenColor.Aufloesen(null, vg) : vg;
      if (Type != ColorType.ByColor) return vg;
      return m_Index >= 0 ? AusIndex(m_Index, vg) : m_Farbe;
    }

    private static readonly Color[] s_Aci = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Black, Color.Gray, Color.Silver };
    /// <summary>
    /// Only colour indices 1 to 9 get their own colour in this stub, and 10 to 255 all give
    /// DimGray. Index 7 and anything outside 1 to 255 fall back to the passed foreground colour.
    /// The AutoCAD colour index, by contrast, defines a distinct colour for each of 1 to 255.
    /// </summary>
    internal static Color AusIndex(int i, Color vg) => i == 7 || i <= 0 || i > 255 ? vg : i < 10 ? s_Aci[i] : Color.DimGray;
  }

  /// <summary>Punktliste einer Führungslinie oder Polylinie.</summary>
  public class Vertexes : List<gPoint> { }

  /// <summary>Filter für vdSelection.FilterSelect.</summary>
  public class vdFilterObject
  {
    public vdStringList Layers { get; } = new vdStringList();
    public vdStringList Types { get; } = new vdStringList();
  }

  public class vdStringList : List<string>
  {
    public void AddItem(string s) => Add(s);
  }

  public class vdFileProperties
  {
    [Flags] public enum PDFExportPropertiesFlags { None = 0, OptimizeForReader = 1 }
    public PDFExportPropertiesFlags PDFExportProperties { get; set; }
  }

  public class PrinterScale
  {
    public double Papier { get; }
    public double Zeichnung { get; }
    public PrinterScale(double papier, double zeichnung) { Papier = papier; Zeichnung = zeichnung; }
  }

  /// <summary>Seitenränder in mm.</summary>
  public class MARGINS
  {
    public int Left, Top, Right, Bottom;
    public MARGINS(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
  }

  /// <summary>Druckeinstellungen eines Layouts; SaveAs(.pdf) richtet sich danach.</summary>
  public class vdPrinter
  {
    public PrinterScale PrintScale { get; set; } = new PrinterScale(1, 1);
    public bool LandScape { get; set; }
    public MARGINS margins { get; set; } = new MARGINS(10, 10, 10, 10);
    internal bool m_Einpassen;
    public void InitializePreviewFormProperties(bool a, bool b, bool c, bool d) { }
    public void PrintExtents() { }
    public void PrintScaleToFit() { m_Einpassen = true; }
  }

  public class vdPalette
  {
    public Color Background { get; set; } = Color.White;
  }

  /// <summary>Stapel von Undo-Ein/Aus-Zuständen.</summary>
  public class vdUndoHistory
  {
    private readonly Stack<bool> m_Stapel = new Stack<bool>();
    public bool Enabled { get; private set; } = true;
    public void PushEnable(bool an) { m_Stapel.Push(Enabled); Enabled = an; }
    public void PopEnable() { if (m_Stapel.Count > 0) Enabled = m_Stapel.Pop(); }
  }

  /// <summary>Fortschritt; erscheint in der Statuszeile.</summary>
  public class vdMeterProgress
  {
    private readonly vdDocument m_Doc;
    private string m_Text;
    internal vdMeterProgress(vdDocument doc) { m_Doc = doc; }
    public void start(string text, int max) { m_Text = text; m_Doc.Prompt(text); }
    public void SetProgressBarPercent(double p) { m_Doc.Prompt(m_Text + " " + p.ToString("F0") + "%"); }
    public void stop() { m_Doc.Prompt(null); }
  }

  /// <summary>Befehle: Zoom, Ansicht, Abbruch, Undo, Führungslinie.</summary>
  public class vdCommandAction
  {
    private readonly vdDocument m_Doc;
    internal vdCommandAction(vdDocument doc) { m_Doc = doc; }

    /// <summary>"E": auf Ausdehnung; "S": Faktor p1; "W": Fenster zwischen den gPoints p1 und p2.</summary>
    public bool Zoom(string art, object p1, object p2)
    {
      vdLayout l = m_Doc.ActiveLayOut;
      switch ((art ?? "").ToUpperInvariant())
      {
        case "E":
          RectangleF a = Ausdehnung.Von(l.Entities);
          if (a.IsEmpty) return false;
          m_Doc.Fenster(l, a.Left, a.Top, a.Right, a.Bottom);
          break;
        case "S":
          double f = Convert.ToDouble(p1);
          if (f <= 0) return false;
          l.ViewSize /= f;
          break;
        case "W":
          if (!(p1 is gPoint a1) || !(p2 is gPoint a2)) return false;
          m_Doc.Fenster(l, Math.Min(a1.x, a2.x), Math.Min(a1.y, a2.y), Math.Max(a1.x, a2.x), Math.Max(a1.y, a2.y));
          break;
        default: return false;
      }
      m_Doc.Redraw(true);
      return true;
    }

    /// <summary>"VTop": Draufsicht ohne Drehung; "VROT": Drehen mit der Maus bis Cancel1.</summary>
    public bool View3D(string art)
    {
      if (string.Equals(art, "VTop", StringComparison.OrdinalIgnoreCase)) { m_Doc.ActiveLayOut.m_ViewDrehung = 0; m_Doc.m_Modus = null; }
      else if (string.Equals(art, "VROT", StringComparison.OrdinalIgnoreCase)) m_Doc.m_Modus = "VROT";
      else return false;
      m_Doc.Redraw(true);
      return true;
    }

    public void Cancel() => m_Doc.Abbrechen();
    public void Cancel1() => m_Doc.Abbrechen();
    public void Redraw() => m_Doc.Redraw(true);

    /// <summary>Nimmt den letzten Zeichenschritt zurück.</summary>
    public bool Undo(string art)
    {
      // The argument is ignored in this stub. A step only removes figures that Registrieren added,
      // so changed properties and deletions are not rolled back, whereas VectorDraw's undo history
      // also records property changes.
      if (m_Doc.m_Undo.Count == 0) return false;
      List<vdFigure> schritt = m_Doc.m_Undo[m_Doc.m_Undo.Count - 1];
      m_Doc.m_Undo.RemoveAt(m_Doc.m_Undo.Count - 1);
      m_Doc.m_Schritt = null;
      var weg = new HashSet<vdFigure>(schritt);
      foreach (vdLayout l in m_Doc.AlleLayouts())
        l.Entities.m_Liste.RemoveAll(weg.Contains);
      m_Doc.Redraw(true);
      return true;
    }

    /// <summary>Führungslinie mit Text am letzten Punkt, als ein Undo-Schritt.</summary>
    public bool CmdLeader(Vertexes punkte, string text)
    {
      if (punkte == null || punkte.Count < 2) return false;
      var l = new vdLeader();
      l.SetUnRegisterDocument(m_Doc);
      l.setDocumentDefaults();
      foreach (gPoint p in punkte) l.VertexList.Add(new gPoint(p));
      var t = new vdMText { TextString = text ?? "", InsertionPoint = new gPoint(punkte[punkte.Count - 1]) };
      t.SetUnRegisterDocument(m_Doc);
      t.setDocumentDefaults();
      l.LeaderMText = t;
      m_Doc.Gruppe(() => { m_Doc.ActiveLayOut.Entities.AddItem(l); m_Doc.ActiveLayOut.Entities.AddItem(t); });
      m_Doc.Redraw(true);
      return true;
    }
  }

  /// <summary>Interaktive Eingaben: blockierende Picks und Verschieben.</summary>
  public class vdActionUtility
  {
    private readonly vdDocument m_Doc;
    internal vdActionUtility(vdDocument doc) { m_Doc = doc; }

    /// <summary>Verschieben mit gedrückter linker Maustaste, bis Cancel1/Cancel.</summary>
    public StatusCode getUserPan() { m_Doc.m_Modus = "PAN"; return StatusCode.Success; }

    /// <summary>Wartet auf einen Klick in die Ansicht (Esc oder Cancel brechen ab).</summary>
    public StatusCode getUserPoint(out gPoint punkt)
    {
      var e = new vdDocument.Eingabe();
      StatusCode s = m_Doc.Warten(e);
      punkt = e.Punkt ?? new gPoint();
      return s;
    }

    /// <summary>Wartet auf einen Klick und liefert die nächste sichtbare Figur des aktiven Layouts (null, wenn keine getroffen).</summary>
    public StatusCode getUserEntity(out vdFigure figur, out gPoint punkt, string prompt)
    {
      var e = new vdDocument.Eingabe { Objekt = true };
      if (!string.IsNullOrEmpty(prompt)) m_Doc.Prompt(prompt);
      StatusCode s = m_Doc.Warten(e);
      if (!string.IsNullOrEmpty(prompt)) m_Doc.Prompt(null);
      figur = e.Figur;
      punkt = e.Punkt ?? new gPoint();
      return s;
    }
  }

  /// <summary>Zeichnungsdokument: Layer, Layouts, Entitäten, Auswahlen, Undo.</summary>
  public class vdDocument
  {
    internal class Inhalt
    {
      public vdLayers Layers = new vdLayers();
      public vdLayout Model = new vdLayout { Name = "Model" };
      public vdLayoutCollection LayOuts = new vdLayoutCollection();
      public vdImages Images = new vdImages();
      public vdLayout ActiveLayOut;
      public vdLayer ActiveLayer;
      public vdColor ActivePenColor = new vdColor();
      public ulong HandleCurrent;
    }

    internal class Eingabe { public bool Objekt, Fertig, Abbruch; public gPoint Punkt; public vdFigure Figur; }

    private Inhalt m_Inhalt;
    private string m_Prompt;
    internal readonly List<List<vdFigure>> m_Undo = new List<List<vdFigure>>();
    internal List<vdFigure> m_Schritt;
    internal readonly List<Eingabe> m_Eingaben = new List<Eingabe>();
    internal string m_Modus;
    internal vdControls.vdFramedControl m_Control;

    public vdDocument()
    {
      Palette = new vdPalette();
      CommandAction = new vdCommandAction(this);
      ActionUtility = new vdActionUtility(this);
      UndoHistory = new vdUndoHistory();
      MeterProgress = new vdMeterProgress(this);
      FileProperties = new vdFileProperties();
      Selections = new vdSelections(this);
      New();
    }

    public vdDocument Document => this;
    public vdLayers Layers => m_Inhalt.Layers;
    public vdLayout Model => m_Inhalt.Model;
    public vdLayoutCollection LayOuts => m_Inhalt.LayOuts;
    public vdImages Images => m_Inhalt.Images;
    public vdLayout ActiveLayOut { get => m_Inhalt.ActiveLayOut; set { m_Inhalt.ActiveLayOut = value ?? Model; Redraw(true); } }
    public vdLayer ActiveLayer { get => m_Inhalt.ActiveLayer; set { if (value != null) m_Inhalt.ActiveLayer = value; } }
    public vdColor ActivePenColor => m_Inhalt.ActivePenColor;
    public ulong HandleCurrent => m_Inhalt.HandleCurrent;
    public vdSelections Selections { get; private set; }
    public vdPalette Palette { get; }
    public vdCommandAction CommandAction { get; }
    public vdActionUtility ActionUtility { get; }
    public vdUndoHistory UndoHistory { get; }
    public vdMeterProgress MeterProgress { get; }
    public vdFileProperties FileProperties { get; }
    public string FileName { get; private set; } = "";
    public bool IsModified { get; set; }
    public bool EnableAutoFocus { get; set; }
    public bool ShowUCSAxis { get; set; }
    public bool EnableAutoGripOn { get; set; }
    public bool EnableToolTips { get; set; }
    internal string PromptText => m_Prompt;

    /// <summary>Leert das Dokument (Layer "0", Model). Gehaltene Auswahlen und Figuren bleiben unverändert.</summary>
    public void New()
    {
      var i = new Inhalt();
      i.ActiveLayer = i.Layers.Add("0");
      i.ActiveLayOut = i.Model;
      Setzen(i);
      FileName = "";
      IsModified = false;
    }

    private void Setzen(Inhalt i)
    {
      m_Inhalt = i;
      i.Layers.m_Doc = this;
      i.LayOuts.m_Doc = this;
      Selections = new vdSelections(this);
      m_Undo.Clear();
      m_Schritt = null;
      foreach (vdLayout l in AlleLayouts())
      {
        l.Entities.m_Doc = this;
        foreach (vdFigure f in l.Entities) Anbinden(f);
      }
      Redraw(true);
    }

    private void Anbinden(vdFigure f)
    {
      f.m_Doc = this;
      if (f is vdLeader l && l.LeaderMText != null) l.LeaderMText.m_Doc = this;
    }

    internal IEnumerable<vdLayout> AlleLayouts() => new[] { Model }.Concat(LayOuts);

    /// <summary>Öffnet eine DXF-Datei.</summary>
    public bool Open(string datei)
    {
      // Only existing .dxf files are opened in this stub; VectorDraw also opens its own VDML and
      // VDCL formats.
      if (!File.Exists(datei) || !string.Equals(Path.GetExtension(datei), ".dxf", StringComparison.OrdinalIgnoreCase)) return false;
      New();
      try { Dxf.Lesen(this, datei); }
      catch (Exception) { New(); return false; }
      FileName = datei;
      IsModified = false;
      m_Undo.Clear();
      CommandAction.Zoom("E", 0, 0);
      return true;
    }

    public bool IsvalidSaveFormat(string datei)
    {
      string e = Path.GetExtension(datei ?? "").ToLowerInvariant();
      // Only .dxf and .pdf count as save formats in this stub; VectorDraw also saves its own VDML
      // and VDCL formats.
      return e == ".dxf" || e == ".pdf";
    }

    /// <summary>Speichert als DXF oder druckt das aktive Layout als PDF.</summary>
    public bool SaveAs(string datei)
    {
      if (!IsvalidSaveFormat(datei)) return false;
      if (string.Equals(Path.GetExtension(datei), ".pdf", StringComparison.OrdinalIgnoreCase)) Pdf.Schreiben(this, datei);
      else { Dxf.Schreiben(this, datei); FileName = datei; IsModified = false; }
      return true;
    }

    /// <summary>Das ganze Dokument als Stream (von LoadFromMemory lesbar).</summary>
    public MemoryStream ToStream()
    {
      var ms = new MemoryStream();
      Speicher.Schreiben(ms, m_Inhalt);
      ms.Position = 0;
      return ms;
    }

    /// <summary>Lädt ein Dokument aus ToStream; ein leerer Stream lädt nichts und gibt false.</summary>
    public bool LoadFromMemory(MemoryStream ms)
    {
      if (ms.Length == 0) return false;
      ms.Position = 0;
      Setzen(Speicher.Lesen(ms, this));
      FileName = "";
      IsModified = false;
      return true;
    }

    /// <summary>Kopiert die Figuren der Auswahl (auch aus einem anderen Dokument) tief in den Modellbereich; fehlende Layer entstehen.</summary>
    public bool MergeSelection(vdSelection auswahl)
    {
      List<vdFigure> quelle = auswahl.Where(f => f != null && !f.Deleted).ToList();
      foreach (vdFigure f in quelle)
      {
        LayerUebernehmen(f.Layer);
        if (f is vdLeader l && l.LeaderMText != null) LayerUebernehmen(l.LeaderMText.Layer);
      }
      List<vdFigure> kopie = Speicher.Kopieren(quelle, this);
      Gruppe(() =>
      {
        foreach (vdFigure f in kopie)
        {
          f.m_Handle = null;
          if (f is vdLeader l && l.LeaderMText != null) l.LeaderMText.m_Handle = null;
          Model.Entities.AddItem(f);
        }
      });
      Redraw(true);
      return kopie.Count > 0;
    }

    private void LayerUebernehmen(vdLayer l)
    {
      if (l == null || Layers.FindName(l.Name) != null) return;
      vdLayer ziel = Layers.Add(l.Name);
      ziel.On = l.On; ziel.Frozen = l.Frozen; ziel.Lock = l.Lock; ziel.PenColor = new vdColor(l.PenColor);
    }

    /// <summary>Sucht eine nicht gelöschte Figur aller Layouts nach Handle.</summary>
    public vdObject FindFromHandle(vdHandle handle, Type typ)
    {
      if (handle == null) return null;
      foreach (vdLayout l in AlleLayouts())
        foreach (vdFigure f in l.Entities)
          if (!f.Deleted && f.Handle == handle && (typ == null || typ.IsInstanceOfType(f))) return f;
      return null;
    }

    public void Redraw(bool ganz) { m_Control?.Invalidate(); }

    /// <summary>Meldung in der Statuszeile; null löscht sie.</summary>
    public void Prompt(string text) { m_Prompt = text; m_Control?.Invalidate(); }

    internal void Registrieren(vdFigure f)
    {
      Anbinden(f);
      if (f.Layer == null) f.Layer = ActiveLayer;
      if (f.m_Handle == null) f.m_Handle = new vdHandle(++m_Inhalt.HandleCurrent);
      if (f is vdLeader l && l.LeaderMText != null && l.LeaderMText.m_Handle == null)
        l.LeaderMText.m_Handle = new vdHandle(++m_Inhalt.HandleCurrent);
      IsModified = true;
      if (UndoHistory.Enabled)
      {
        // Alles zwischen zwei Eingaben oder Befehlen ist ein Undo-Schritt
        if (m_Schritt == null) m_Undo.Add(m_Schritt = new List<vdFigure>());
        m_Schritt.Add(f);
      }
      Redraw(false);
    }

    internal void Gruppe(Action a)
    {
      m_Schritt = null;
      try { a(); }
      finally { m_Schritt = null; }
    }

    internal void Fenster(vdLayout l, double x0, double y0, double x1, double y1)
    {
      Size s = m_Control?.ClientSize ?? new Size(800, 600);
      double sv = Math.Max(1, s.Width) / (double)Math.Max(1, s.Height);
      l.ViewCenter = new gPoint((x0 + x1) / 2, (y0 + y1) / 2, 0);
      l.ViewSize = Math.Max(Math.Max(y1 - y0, (x1 - x0) / sv) * 1.05, 1e-6);
      l.m_ViewDrehung = 0;
    }

    internal StatusCode Warten(Eingabe e)
    {
      m_Eingaben.Add(e);
      m_Schritt = null;
      try
      {
        while (!e.Fertig)
        {
          if (m_Control != null && m_Control.IsDisposed) e.Fertig = e.Abbruch = true;
          Application.DoEvents();
          if (!e.Fertig) Thread.Sleep(10);
        }
      }
      finally { m_Eingaben.Remove(e); }
      return e.Abbruch ? StatusCode.Cancel : StatusCode.Success;
    }

    internal void Abbrechen()
    {
      foreach (Eingabe e in m_Eingaben) e.Fertig = e.Abbruch = true;
      m_Modus = null;
    }

    /// <summary>Klick in die Ansicht: beendet die jüngste offene Eingabe.</summary>
    internal void Klick(gPoint p, double toleranz)
    {
      if (m_Eingaben.Count == 0) return;
      Eingabe e = m_Eingaben[m_Eingaben.Count - 1];
      if (e.Objekt)
      {
        vdFigure best = null;
        double min = toleranz;
        foreach (vdFigure f in ActiveLayOut.Entities)
        {
          if (!f.Sichtbar) continue;
          var a = new Abstand(p.x, p.y);
          f.Zeichnen(a, Color.Black);
          if (a.Wert <= min) { min = a.Wert; best = f; }
        }
        e.Figur = best;
      }
      e.Punkt = p;
      e.Fertig = true;
    }
  }
}
