// Stand-in for the VectorDraw entities (vdPrimaries: vdObject, vdFigure, vdLayer, vdLayout; vdFigures: texts, leaders, lines...).
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdPrimaries
{
  /// <summary>Basis aller Objekte mit Handle.</summary>
  public class vdObject
  {
    internal vdHandle m_Handle;
    public vdHandle Handle => m_Handle;
  }

  /// <summary>Basis aller Zeichnungsobjekte.</summary>
  public class vdFigure : vdObject
  {
    internal vdDocument m_Doc;
    public bool Deleted { get; set; }
    public vdColor PenColor { get; set; } = new vdColor();
    /// <summary>Linienbreite in Zeichnungseinheiten (DXF-Gruppe 43 bei Polylinien).</summary>
    public double PenWidth { get; set; }
    public vdLayer Layer { get; set; }
    /// <summary>Erweiterte Daten (Strings, Zahlen), werden mit dem Dokument gespeichert.</summary>
    public List<object> XData { get; } = new List<object>();
    public vdDocument Document => m_Doc;

    /// <summary>
    /// Update does nothing in this stub, because drawing reads the properties directly. In
    /// VectorDraw it recalculates the figure after its properties change.
    /// </summary>
    public void Update() { }
    public void Invalidate() { m_Doc?.Redraw(false); }
    public void SetUnRegisterDocument(vdDocument doc) { m_Doc = doc; }
    public void setDocumentDefaults()
    {
      if (m_Doc == null) return;
      Layer = m_Doc.ActiveLayer;
      PenColor = new vdColor(m_Doc.ActivePenColor);
    }

    internal bool Sichtbar => !Deleted && (Layer == null || (Layer.On && !Layer.Frozen));
    internal Color Farbe(Color vg) => PenColor == null ? vg : PenColor.Aufloesen(Layer, vg);
    internal virtual void Zeichnen(Zeichner z, Color c) { }
  }

  /// <summary>Layer mit Name und Zustand.</summary>
  public class vdLayer
  {
    public string Name { get; set; }
    public bool Lock { get; set; }
    public bool Frozen { get; set; }
    public bool On { get; set; } = true;
    public vdColor PenColor { get; set; } = new vdColor { ColorIndex = 7 };
    public override string ToString() => Name;
  }

  /// <summary>Modell- oder Papierbereich mit eigener Entitätenliste und Ansicht.</summary>
  public class vdLayout
  {
    public string Name { get; set; }
    public Entities Entities { get; } = new Entities();
    public vdViewport ActiveViewPort { get; set; }
    public VdConstSpaceMode SpaceMode { get; set; }
    public vdPrinter Printer { get; } = new vdPrinter();
    /// <summary>Mitte der Ansicht (Welt).</summary>
    public gPoint ViewCenter { get; set; } = new gPoint();
    /// <summary>Sichtbare Höhe der Ansicht (Welt).</summary>
    public double ViewSize { get; set; } = 100;
    internal double m_ViewDrehung;
    public override string ToString() => Name;
  }

  /// <summary>Bilddatei, wie sie Images.Add liefert.</summary>
  public class vdImageDef
  {
    private Bitmap m_Bild;
    public string FileName { get; internal set; }
    internal int m_Breite = 1, m_Hoehe = 1;
    internal Bitmap Bild
    {
      get
      {
        if (m_Bild == null && System.IO.File.Exists(FileName)) m_Bild = new Bitmap(FileName);
        return m_Bild;
      }
    }
  }

  /// <summary>Ziel aller Zeichenfunktionen (Bildschirm, PDF, Ausdehnung, Auswahl); Koordinaten in Welteinheiten.</summary>
  internal abstract class Zeichner
  {
    public Color Vordergrund = Color.Black;
    public abstract void Linie(double x1, double y1, double x2, double y2, Color c);
    public abstract void Punkt(double x, double y, Color c);
    /// <summary>Einzeilig, Höhe = Versalhöhe, Drehung im Bogenmaß.</summary>
    public abstract void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c);
    public abstract void Bild(vdImageDef d, double x, double y, double b, double h);

    /// <summary>Geschätzte Ecken eines Textes.</summary>
    internal static PointF[] TextEcken(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj)
    {
      // Text width is estimated as 0.8 × height per character, so extents and click hits on text
      // are approximate in this stub, whereas VectorDraw measures the text with its style's font.
      double b = 0.8 * h * (s?.Length ?? 0);
      double x0 = hj == VdConstHorJust.VdHorJustCenter ? -b / 2 : hj == VdConstHorJust.VdHorJustRight ? -b : 0;
      double y0 = vj == VdConstVerJust.VdVerJustCenter ? -h / 2 : vj == VdConstVerJust.VdVerJustTop ? -h : 0;
      double cs = Math.Cos(rot), sn = Math.Sin(rot);
      var e = new PointF[4];
      double[,] l = { { x0, y0 }, { x0 + b, y0 }, { x0 + b, y0 + h }, { x0, y0 + h } };
      for (int i = 0; i < 4; i++)
        e[i] = new PointF((float)(x + l[i, 0] * cs - l[i, 1] * sn), (float)(y + l[i, 0] * sn + l[i, 1] * cs));
      return e;
    }
  }
}

namespace VectorDraw.Professional.vdFigures
{
  public class vdLine : vdFigure
  {
    public gPoint StartPoint { get; set; } = new gPoint();
    public gPoint EndPoint { get; set; } = new gPoint();
    internal override void Zeichnen(Zeichner z, Color c) => z.Linie(StartPoint.x, StartPoint.y, EndPoint.x, EndPoint.y, c);
  }

  public class vdPoint : vdFigure
  {
    public gPoint InsertionPoint { get; set; } = new gPoint();
    internal override void Zeichnen(Zeichner z, Color c) => z.Punkt(InsertionPoint.x, InsertionPoint.y, c);
  }

  public class vdPolyline : vdFigure
  {
    public Vertexes VertexList { get; set; } = new Vertexes();
    public VdConstSplineFlag SPlineFlag { get; set; }
    public bool Closed { get; set; }
    internal override void Zeichnen(Zeichner z, Color c)
    {
      for (int i = 1; i < VertexList.Count; i++) z.Linie(VertexList[i - 1].x, VertexList[i - 1].y, VertexList[i].x, VertexList[i].y, c);
      if (Closed && VertexList.Count > 2) z.Linie(VertexList[VertexList.Count - 1].x, VertexList[VertexList.Count - 1].y, VertexList[0].x, VertexList[0].y, c);
    }
  }

  /// <summary>Einzeiliger Text.</summary>
  public class vdText : vdFigure
  {
    public string TextString { get; set; } = "";
    public gPoint InsertionPoint { get; set; } = new gPoint();
    public double Height { get; set; } = 1;
    public VdConstHorJust HorJustify { get; set; }
    public VdConstVerJust VerJustify { get; set; }
    /// <summary>Drehung im Bogenmaß.</summary>
    public double Rotation { get; set; }
    internal override void Zeichnen(Zeichner z, Color c) =>
      z.Text(TextString, InsertionPoint.x, InsertionPoint.y, Height, Rotation, HorJustify, VerJustify, c);
  }

  /// <summary>Mehrzeiliger Text; Zeilen durch '\n' getrennt.</summary>
  public class vdMText : vdText
  {
    internal override void Zeichnen(Zeichner z, Color c)
    {
      string[] zeilen = (TextString ?? "").Split('\n');
      double a = 1.66 * Height, n = zeilen.Length - 1;
      // Grundlinie der ersten Zeile relativ zum Einfügepunkt
      double y0 = VerJustify == VdConstVerJust.VdVerJustTop ? -Height
        : VerJustify == VdConstVerJust.VdVerJustCenter ? (n * a - Height) / 2 : n * a;
      double cs = Math.Cos(Rotation), sn = Math.Sin(Rotation);
      for (int i = 0; i < zeilen.Length; i++)
      {
        double dy = y0 - i * a;
        z.Text(zeilen[i], InsertionPoint.x - dy * sn, InsertionPoint.y + dy * cs, Height, Rotation, HorJustify, VdConstVerJust.VdVerJustBaseLine, c);
      }
    }
  }

  /// <summary>Führungslinie; Punkt 0 ist die Pfeilspitze.</summary>
  public class vdLeader : vdFigure
  {
    public enum DimLeaderType { LeaderNoText = 0 }
    public Vertexes VertexList { get; set; } = new Vertexes();
    public double ArrowSize { get; set; } = 1;
    public DimLeaderType LeaderType { get; set; }
    public vdMText LeaderMText { get; set; }
    internal override void Zeichnen(Zeichner z, Color c)
    {
      for (int i = 1; i < VertexList.Count; i++) z.Linie(VertexList[i - 1].x, VertexList[i - 1].y, VertexList[i].x, VertexList[i].y, c);
      if (VertexList.Count < 2) return;
      gPoint p = VertexList[0], q = VertexList[1];
      double w = Math.Atan2(q.y - p.y, q.x - p.x);
      foreach (double d in new[] { 0.3, -0.3 })
        z.Linie(p.x, p.y, p.x + ArrowSize * Math.Cos(w + d), p.y + ArrowSize * Math.Sin(w + d), c);
    }
  }

  /// <summary>Rasterbild; Width = ImageScale, Höhe nach Seitenverhältnis.</summary>
  public class vdImage : vdFigure
  {
    public gPoint InsertionPoint { get; set; } = new gPoint();
    public vdImageDef ImageDefinition { get; set; }
    public double ImageScale { get; set; } = 1;
    public VdConstImg Display { get; set; } = VdConstImg.VD_IMAGE;
    private double Verhaeltnis => ImageDefinition == null ? 1 : (double)ImageDefinition.m_Hoehe / ImageDefinition.m_Breite;
    public double Width => ImageScale;
    public double Height { get => ImageScale * Verhaeltnis; set => ImageScale = value / Verhaeltnis; }
    internal override void Zeichnen(Zeichner z, Color c)
    {
      if (ImageDefinition != null) z.Bild(ImageDefinition, InsertionPoint.x, InsertionPoint.y, Width, Height);
    }
  }

  /// <summary>Fenster im Papierbereich, zeigt den Modellbereich auf Ausdehnung.</summary>
  public class vdViewport : vdFigure
  {
    public gPoint Center { get; set; } = new gPoint();
    public double Width { get; set; } = 100;
    public double Height { get; set; } = 100;
    internal override void Zeichnen(Zeichner z, Color c)
    {
      double x0 = Center.x - Width / 2, y0 = Center.y - Height / 2, x1 = x0 + Width, y1 = y0 + Height;
      z.Linie(x0, y0, x1, y0, c); z.Linie(x1, y0, x1, y1, c); z.Linie(x1, y1, x0, y1, c); z.Linie(x0, y1, x0, y0, c);
      if (m_Doc == null) return;
      RectangleF a = Ausdehnung.Von(m_Doc.Model.Entities);
      if (a.IsEmpty) return;
      double f = Math.Min(Width / Math.Max(a.Width, 1e-9), Height / Math.Max(a.Height, 1e-9)) * 0.95;
      var t = new Versatz(z, f, Center.x - (a.X + a.Width / 2) * f, Center.y - (a.Y + a.Height / 2) * f);
      foreach (vdFigure fig in m_Doc.Model.Entities)
        if (fig.Sichtbar && !(fig is vdViewport)) fig.Zeichnen(t, fig.Farbe(z.Vordergrund));
    }
  }

  /// <summary>Netz aus Vierecken über 1-basierte Punktindizes.</summary>
  public class vdPolyface : vdFigure
  {
    public gPoints VertexList { get; set; } = new gPoints();
    public List<int> FaceList { get; } = new List<int>();
    public void AddFaceItem(int p1, int p2, int p3, int p4, int farbe) { FaceList.AddRange(new[] { p1, p2, p3, p4, farbe }); }
    internal override void Zeichnen(Zeichner z, Color c)
    {
      for (int f = 0; f + 4 < FaceList.Count; f += 5)
        for (int i = 0; i < 4; i++)
        {
          int a = Math.Abs(FaceList[f + i]) - 1, b = Math.Abs(FaceList[f + (i + 1) % 4]) - 1;
          if (a >= 0 && b >= 0 && a < VertexList.Count && b < VertexList.Count && a != b)
            z.Linie(VertexList[a].x, VertexList[a].y, VertexList[b].x, VertexList[b].y, FaceList[f + 4] == 255 ? c : vdColor.AusIndex(FaceList[f + 4], c));
        }
    }
  }

  /// <summary>Skaliert und verschiebt in einen anderen Zeichner (Viewport).</summary>
  internal class Versatz : Zeichner
  {
    private readonly Zeichner m_Z; private readonly double m_F, m_X, m_Y;
    public Versatz(Zeichner z, double f, double x, double y) { m_Z = z; m_F = f; m_X = x; m_Y = y; Vordergrund = z.Vordergrund; }
    public override void Linie(double x1, double y1, double x2, double y2, Color c) => m_Z.Linie(x1 * m_F + m_X, y1 * m_F + m_Y, x2 * m_F + m_X, y2 * m_F + m_Y, c);
    public override void Punkt(double x, double y, Color c) => m_Z.Punkt(x * m_F + m_X, y * m_F + m_Y, c);
    public override void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c) =>
      m_Z.Text(s, x * m_F + m_X, y * m_F + m_Y, h * m_F, rot, hj, vj, c);
    public override void Bild(vdImageDef d, double x, double y, double b, double h) => m_Z.Bild(d, x * m_F + m_X, y * m_F + m_Y, b * m_F, h * m_F);
  }

  /// <summary>Umgebendes Rechteck sichtbarer Figuren.</summary>
  internal class Ausdehnung : Zeichner
  {
    private double x0 = double.MaxValue, y0 = double.MaxValue, x1 = double.MinValue, y1 = double.MinValue;
    private void Dazu(double x, double y) { x0 = Math.Min(x0, x); y0 = Math.Min(y0, y); x1 = Math.Max(x1, x); y1 = Math.Max(y1, y); }
    public override void Linie(double a, double b, double c, double d, Color f) { Dazu(a, b); Dazu(c, d); }
    public override void Punkt(double x, double y, Color c) => Dazu(x, y);
    public override void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c)
    {
      foreach (PointF p in TextEcken(s, x, y, h, rot, hj, vj)) Dazu(p.X, p.Y);
    }
    public override void Bild(vdImageDef d, double x, double y, double b, double h) { Dazu(x, y); Dazu(x + b, y + h); }

    public static RectangleF Von(IEnumerable<vdFigure> figuren)
    {
      var a = new Ausdehnung();
      foreach (vdFigure f in figuren) if (f.Sichtbar) f.Zeichnen(a, Color.Black);
      return a.x0 > a.x1 ? RectangleF.Empty : new RectangleF((float)a.x0, (float)a.y0, (float)Math.Max(a.x1 - a.x0, 1e-6), (float)Math.Max(a.y1 - a.y0, 1e-6));
    }
  }

  /// <summary>Abstand eines Punktes zur Figur (für die Auswahl per Klick).</summary>
  internal class Abstand : Zeichner
  {
    private readonly double m_X, m_Y;
    public double Wert = double.MaxValue;
    public Abstand(double x, double y) { m_X = x; m_Y = y; }
    public override void Linie(double x1, double y1, double x2, double y2, Color c)
    {
      double dx = x2 - x1, dy = y2 - y1, l = dx * dx + dy * dy;
      double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((m_X - x1) * dx + (m_Y - y1) * dy) / l));
      Wert = Math.Min(Wert, Math.Sqrt(Math.Pow(x1 + t * dx - m_X, 2) + Math.Pow(y1 + t * dy - m_Y, 2)));
    }
    public override void Punkt(double x, double y, Color c) => Linie(x, y, x, y, c);
    public override void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c)
    {
      PointF[] e = TextEcken(s, x, y, h, rot, hj, vj);
      // innerhalb des Textrahmens: Abstand 0
      double cs = Math.Cos(-rot), sn = Math.Sin(-rot), u = (m_X - e[0].X) * cs - (m_Y - e[0].Y) * sn, v = (m_X - e[0].X) * sn + (m_Y - e[0].Y) * cs;
      if (u >= 0 && v >= 0 && u <= 0.8 * h * s.Length && v <= h) Wert = 0;
      for (int i = 0; i < 4; i++) Linie(e[i].X, e[i].Y, e[(i + 1) % 4].X, e[(i + 1) % 4].Y, c);
    }
    public override void Bild(vdImageDef d, double x, double y, double b, double h)
    {
      if (m_X >= x && m_X <= x + b && m_Y >= y && m_Y <= y + h) Wert = 0;
    }
  }
}
