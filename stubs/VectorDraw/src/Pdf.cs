// Stand-in for the PDF export of the VectorDraw engine: draws the active layout through PdfSharpCore.
using System;
using System.Drawing;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
  internal static class Pdf
  {
    /// <summary>A4 nach den Druckeinstellungen des aktiven Layouts; Maßstab 1:1 in mm oder eingepasst.</summary>
    public static void Schreiben(vdDocument doc, string datei)
    {
      vdLayout l = doc.ActiveLayOut;
      vdPrinter p = l.Printer;
      using (var pdf = new PdfDocument())
      {
        PdfPage seite = pdf.AddPage();
        // This stub always writes a single A4 page and takes only the orientation and margins from
        // the printer settings, whereas VectorDraw's own export also follows the paper size set on
        // the printer.
        seite.Size = PdfSharpCore.PageSize.A4;
        seite.Orientation = p.LandScape ? PdfSharpCore.PageOrientation.Landscape : PdfSharpCore.PageOrientation.Portrait;
        const double mm = 72 / 25.4;
        double b = seite.Width.Point, h = seite.Height.Point;
        MARGINS r = p.margins;
        double x0 = r.Left * mm, y0 = r.Top * mm, bb = b - (r.Left + r.Right) * mm, hh = h - (r.Top + r.Bottom) * mm;
        RectangleF a = Ausdehnung.Von(l.Entities);
        if (a.IsEmpty) a = new RectangleF(0, 0, 1, 1);
        double f = p.m_Einpassen || p.PrintScale == null ? Math.Min(bb / a.Width, hh / a.Height)
          : mm * p.PrintScale.Papier / p.PrintScale.Zeichnung;
        using (XGraphics g = XGraphics.FromPdfPage(seite))
        {
          var z = new PdfZeichner(g, f, x0 + bb / 2 - (a.X + a.Width / 2) * f, y0 + hh / 2 + (a.Y + a.Height / 2) * f);
          foreach (vdFigure fig in l.Entities)
            if (fig.Sichtbar) fig.Zeichnen(z, fig.Farbe(Color.Black));
        }
        pdf.Save(datei);
      }
    }

    private class PdfZeichner : Zeichner
    {
      private readonly XGraphics m_G; private readonly double m_F, m_X, m_Y;
      public PdfZeichner(XGraphics g, double f, double x, double y) { m_G = g; m_F = f; m_X = x; m_Y = y; }
      private XPoint T(double x, double y) => new XPoint(m_X + x * m_F, m_Y - y * m_F);

      public override void Linie(double x1, double y1, double x2, double y2, Color c) =>
        m_G.DrawLine(new XPen(XColor.FromArgb(c.ToArgb()), 0.5), T(x1, y1), T(x2, y2));

      public override void Punkt(double x, double y, Color c)
      {
        XPoint p = T(x, y);
        var pen = new XPen(XColor.FromArgb(c.ToArgb()), 0.5);
        m_G.DrawLine(pen, p.X - 1.5, p.Y, p.X + 1.5, p.Y);
        m_G.DrawLine(pen, p.X, p.Y - 1.5, p.X, p.Y + 1.5);
      }

      public override void Text(string s, double x, double y, double h, double rot, VdConstHorJust hj, VdConstVerJust vj, Color c)
      {
        double ph = h * m_F;
        if (string.IsNullOrEmpty(s) || ph < 0.5) return;
        // Every text is set in one fixed font here, whatever its text style, while VectorDraw
        // draws text with the font of the text style it uses.
        var font = new XFont("DejaVu Sans", ph / 0.73);
        XPoint p = T(x, y);
        double w = m_G.MeasureString(s, font).Width;
        XGraphicsState st = m_G.Save();
        m_G.RotateAtTransform(-rot * 180 / Math.PI, p);
        double dx = hj == VdConstHorJust.VdHorJustCenter ? -w / 2 : hj == VdConstHorJust.VdHorJustRight ? -w : 0;
        double dy = vj == VdConstVerJust.VdVerJustCenter ? ph / 2 : vj == VdConstVerJust.VdVerJustTop ? ph : 0;
        m_G.DrawString(s, font, new XSolidBrush(XColor.FromArgb(c.ToArgb())), p.X + dx, p.Y + dy);
        m_G.Restore(st);
      }

      public override void Bild(vdImageDef d, double x, double y, double b, double h)
      {
        if (!System.IO.File.Exists(d.FileName)) return;
        XPoint p = T(x, y + h);
        using (XImage img = XImage.FromFile(d.FileName)) m_G.DrawImage(img, p.X, p.Y, b * m_F, h * m_F);
      }
    }
  }
}
