// Stand-in for vdControls.vdFramedControl of VectorDraw: paints the active document with GDI+ under zoom/pan and turns clicks into world points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace vdControls
{
  /// <summary>CAD-Ansicht eines Dokuments.</summary>
  public class vdFramedControl : UserControl
  {
    public enum LayoutStyle { ToolBar, Docks, SlideOuts, UCSIcon, CommandLine, StatusBar }
    public enum StatusBarOptions { All, Layout, GIRD, OSNAP, ORTHO, POLAR, SNAP }

    public class vdBaseControl
    {
      internal vdBaseControl(vdDocument doc) { ActiveDocument = doc; }
      public vdDocument ActiveDocument { get; }
    }

    public class vdRuler
    {
      internal Control m_Control;
      private bool m_Visible;
      public int ExponentialLimit { get; set; }
      public bool Visible { get => m_Visible; set { m_Visible = value; m_Control?.Invalidate(); } }
    }

    public class vdScrollControl
    {
      public vdRuler RulerObject { get; } = new vdRuler();
    }

    private readonly HashSet<LayoutStyle> m_Layout = new HashSet<LayoutStyle> { LayoutStyle.StatusBar };
    private readonly HashSet<StatusBarOptions> m_Status = new HashSet<StatusBarOptions>();
    private Point m_Unten, m_Letzte;
    private MouseButtons m_Taste;
    private bool m_Gezogen;
    private gPoint m_Maus = new gPoint();

    public vdFramedControl()
    {
      DoubleBuffered = true;
      SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
      BaseControl = new vdBaseControl(new vdDocument());
      BaseControl.ActiveDocument.m_Control = this;
      ScrollableControl.RulerObject.m_Control = this;
    }

    public vdBaseControl BaseControl { get; }
    public vdScrollControl ScrollableControl { get; } = new vdScrollControl();
    public bool DisplayPolarCoord { get; set; }
    /// <summary>
    /// Only stored in this stub; it has no command line or property grid to size, unlike
    /// VectorDraw's framed control.
    /// </summary>
    public uint HistoryLines { get; set; }
    public uint PropertyGridWidth { get; set; }

    public void SetLayoutStyle(LayoutStyle teil, bool an) { if (an) m_Layout.Add(teil); else m_Layout.Remove(teil); Invalidate(); }
    /// <summary>
    /// In this stub the option is only recorded in a set and nothing is drawn from it, whereas
    /// VectorDraw's framed control shows or hides the named status-bar panel.
    /// </summary>
    public void SetStatusBarOption(StatusBarOptions teil, bool an) { if (an) m_Status.Add(teil); else m_Status.Remove(teil); }
    /// <summary>
    /// Does nothing in this stub, whereas VectorDraw's framed control removes its built-in menu.
    /// </summary>
    public void UnLoadMenu() { }
    /// <summary>
    /// Does nothing in this stub, whereas VectorDraw's framed control unloads its command list.
    /// </summary>
    public void UnLoadCommands() { }

    private vdDocument Doc => BaseControl.ActiveDocument;
    private vdLayout Lay => Doc.ActiveLayOut;
    private double Massstab => ClientSize.Height / Math.Max(Lay.ViewSize, 1e-12);

    internal PointF NachBild(double x, double y)
    {
      vdLayout l = Lay;
      double dx = x - l.ViewCenter.x, dy = y - l.ViewCenter.y, c = Math.Cos(-l.m_ViewDrehung), s = Math.Sin(-l.m_ViewDrehung), m = Massstab;
      return new PointF((float)(ClientSize.Width / 2.0 + (dx * c - dy * s) * m), (float)(ClientSize.Height / 2.0 - (dx * s + dy * c) * m));
    }

    internal gPoint NachWelt(Point p)
    {
      vdLayout l = Lay;
      double m = Massstab, u = (p.X - ClientSize.Width / 2.0) / m, v = (ClientSize.Height / 2.0 - p.Y) / m;
      double c = Math.Cos(l.m_ViewDrehung), s = Math.Sin(l.m_ViewDrehung);
      return new gPoint(l.ViewCenter.x + u * c - v * s, l.ViewCenter.y + u * s + v * c, 0);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Color hg = Doc.Palette.Background;
      e.Graphics.Clear(hg);
      e.Graphics.SmoothingMode = Lay.Entities.Count < 5000 ? SmoothingMode.AntiAlias : SmoothingMode.None;
      var z = new GdiZeichner(this, e.Graphics) { Vordergrund = hg.GetBrightness() > 0.5 ? Color.Black : Color.White };
      foreach (vdFigure f in Lay.Entities)
        if (f.Sichtbar) f.Zeichnen(z, f.Farbe(z.Vordergrund));
      z.Freigeben();
      if (ScrollableControl.RulerObject.Visible) Lineale(e.Graphics, z.Vordergrund);
      if (m_Layout.Contains(LayoutStyle.StatusBar))
      {
        string t = (Doc.PromptText ?? "") + "   " + m_Maus.x.ToString("F3") + ", " + m_Maus.y.ToString("F3");
        using (var b = new SolidBrush(z.Vordergrund))
          e.Graphics.DrawString(t, Font, b, 2, ClientSize.Height - Font.Height - 2);
      }
      base.OnPaint(e);
    }

    /// <summary>Lineale oben und links mit Weltkoordinaten (ohne Ansichtsdrehung).</summary>
    private void Lineale(Graphics g, Color vg)
    {
      double roh = 80 / Massstab, basis = Math.Pow(10, Math.Floor(Math.Log10(roh))), schritt = basis * (roh / basis < 2 ? 2 : roh / basis < 5 ? 5 : 10);
      gPoint a = NachWelt(Point.Empty), b = NachWelt(new Point(ClientSize.Width, ClientSize.Height));
      using (var hg = new SolidBrush(Color.FromArgb(220, Doc.Palette.Background)))
      using (var stift = new Pen(vg))
      using (var pinsel = new SolidBrush(vg))
      {
        g.FillRectangle(hg, 0, 0, ClientSize.Width, 16);
        g.FillRectangle(hg, 0, 0, 16, ClientSize.Height);
        for (double x = Math.Ceiling(Math.Min(a.x, b.x) / schritt) * schritt; x <= Math.Max(a.x, b.x); x += schritt)
        {
          float px = NachBild(x, a.y).X;
          g.DrawLine(stift, px, 10, px, 16);
          g.DrawString(x.ToString("G6"), Font, pinsel, px + 2, 0);
        }
        for (double y = Math.Ceiling(Math.Min(a.y, b.y) / schritt) * schritt; y <= Math.Max(a.y, b.y); y += schritt)
        {
          float py = NachBild(a.x, y).Y;
          g.DrawLine(stift, 10, py, 16, py);
        }
      }
    }

    protected override void OnMouseEnter(EventArgs e)
    {
      if (Doc.EnableAutoFocus) Focus();
      base.OnMouseEnter(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      Focus();
      m_Unten = m_Letzte = e.Location;
      m_Taste = e.Button;
      m_Gezogen = false;
      base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      m_Maus = NachWelt(e.Location);
      if (m_Taste != MouseButtons.None && (Math.Abs(e.X - m_Unten.X) > 3 || Math.Abs(e.Y - m_Unten.Y) > 3)) m_Gezogen = true;
      if (m_Gezogen && (m_Taste == MouseButtons.Middle || (m_Taste == MouseButtons.Left && Doc.m_Modus == "PAN")))
      {
        gPoint a = NachWelt(m_Letzte), b = NachWelt(e.Location);
        Lay.ViewCenter = new gPoint(Lay.ViewCenter.x - (b.x - a.x), Lay.ViewCenter.y - (b.y - a.y), 0);
      }
      else if (m_Gezogen && m_Taste == MouseButtons.Left && Doc.m_Modus == "VROT")
        Lay.m_ViewDrehung += (e.X - m_Letzte.X) * 0.01;
      m_Letzte = e.Location;
      Invalidate();
      base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      if (m_Taste == MouseButtons.Left && !m_Gezogen) Doc.Klick(NachWelt(e.Location), 5 / Massstab);
      m_Taste = MouseButtons.None;
      base.OnMouseUp(e);
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      gPoint vor = NachWelt(e.Location);
      Lay.ViewSize /= e.Delta > 0 ? 1.2 : 1 / 1.2;
      gPoint nach = NachWelt(e.Location);
      Lay.ViewCenter = new gPoint(Lay.ViewCenter.x + vor.x - nach.x, Lay.ViewCenter.y + vor.y - nach.y, 0);
      Invalidate();
      base.OnMouseWheel(e);
    }

    /// <summary>Esc bricht eine wartende Eingabe oder einen Modus ab; true, wenn abgebrochen wurde.</summary>
    private bool EscAbbruch(Keys taste)
    {
      if (taste != Keys.Escape || (Doc.m_Eingaben.Count == 0 && Doc.m_Modus == null)) return false;
      Doc.Abbrechen();
      return true;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => EscAbbruch(keyData) || base.ProcessCmdKey(ref msg, keyData);

    /// <summary>Unter Mono kommt Esc in einer DoEvents-Schleife nur hier an, nicht in ProcessCmdKey.</summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (EscAbbruch(e.KeyCode)) e.Handled = true;
      base.OnKeyDown(e);
    }

    /// <summary>Zeichnet in Bildschirmkoordinaten.</summary>
    private class GdiZeichner : Zeichner
    {
      private readonly vdFramedControl m_C; private readonly Graphics m_G;
      private readonly Dictionary<Color, Pen> m_Stifte = new Dictionary<Color, Pen>();
      private readonly Dictionary<int, Font> m_Schriften = new Dictionary<int, Font>();
      public GdiZeichner(vdFramedControl c, Graphics g) { m_C = c; m_G = g; }

      private Pen Stift(Color c)
      {
        if (!m_Stifte.TryGetValue(c, out Pen p)) m_Stifte[c] = p = new Pen(c);
        return p;
      }

      public void Freigeben()
      {
        foreach (Pen p in m_Stifte.Values) p.Dispose();
        foreach (Font f in m_Schriften.Values) f.Dispose();
      }

      public override void Linie(double x1, double y1, double x2, double y2, Color c) => m_G.DrawLine(Stift(c), m_C.NachBild(x1, y1), m_C.NachBild(x2, y2));

      public override void Punkt(double x, double y, Color c)
      {
        PointF p = m_C.NachBild(x, y);
        m_G.DrawLine(Stift(c), p.X - 3, p.Y, p.X + 3, p.Y);
        m_G.DrawLine(Stift(c), p.X, p.Y - 3, p.X, p.Y + 3);
      }

      public override void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c)
      {
        float ph = (float)(h * m_C.Massstab);
        if (string.IsNullOrEmpty(s) || ph < 2 || ph > 5000) return;
        int k = (int)(ph * 4);
        if (!m_Schriften.TryGetValue(k, out Font font)) m_Schriften[k] = font = new Font(FontFamily.GenericSansSerif, k / 4f / 0.73f, GraphicsUnit.Pixel);
        using (var b = new SolidBrush(c))
        {
          float asc = font.Size * font.FontFamily.GetCellAscent(FontStyle.Regular) / font.FontFamily.GetEmHeight(FontStyle.Regular);
          float w = m_G.MeasureString(s, font, PointF.Empty, StringFormat.GenericTypographic).Width;
          PointF p = m_C.NachBild(x, y);
          GraphicsState st = m_G.Save();
          m_G.TranslateTransform(p.X, p.Y);
          m_G.RotateTransform((float)(-(rot - m_C.Lay.m_ViewDrehung) * 180 / Math.PI));
          float dx = hj == VdConstHorJust.VdHorJustCenter ? -w / 2 : hj == VdConstHorJust.VdHorJustRight ? -w : 0;
          float dy = vj == VdConstVerJust.VdVerJustCenter ? ph / 2 : vj == VdConstVerJust.VdVerJustTop ? ph : 0;
          m_G.DrawString(s, font, b, dx, dy - asc, StringFormat.GenericTypographic);
          m_G.Restore(st);
        }
      }

      public override void Bild(vdImageDef d, double x, double y, double b, double h)
      {
        Bitmap bmp = d.Bild;
        if (bmp != null) m_G.DrawImage(bmp, new[] { m_C.NachBild(x, y + h), m_C.NachBild(x + b, y + h), m_C.NachBild(x, y) });
      }
    }
  }
}
