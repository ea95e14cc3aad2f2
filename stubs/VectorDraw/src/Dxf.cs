// Stand-in for the DXF import/export of the VectorDraw engine: LINE, POINT, TEXT, MTEXT, LWPOLYLINE, POLYLINE, LEADER, LAYER table.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
  internal static class Dxf
  {
    private static readonly CultureInfo s_Inv = CultureInfo.InvariantCulture;

    private static double D(string s) => double.Parse(s.Trim(), NumberStyles.Float, s_Inv);
    private static int I(string s) => (int)D(s);

    /// <summary>Liest Layer und Modellbereichs-Entitäten in das (leere) Dokument.</summary>
    public static void Lesen(vdDocument doc, string datei)
    {
      byte[] b = File.ReadAllBytes(datei);
      string text;
      try { text = new UTF8Encoding(false, true).GetString(b); }
      catch (DecoderFallbackException) { text = Encoding.GetEncoding(1252).GetString(b); }
      string[] z = text.TrimStart((char)0xFEFF).Split('\n');
      var paare = new List<KeyValuePair<int, string>>();
      for (int i = 0; i + 1 < z.Length; i += 2) paare.Add(new KeyValuePair<int, string>(int.Parse(z[i].Trim()), z[i + 1].Trim()));
      string abschnitt = null;
      vdPolyline offen = null;
      for (int i = 0; i < paare.Count;)
      {
        // Ein Satz: Gruppe 0 und alle Gruppen bis zur nächsten 0
        string typ = paare[i].Value;
        var g = new List<KeyValuePair<int, string>>();
        for (i++; i < paare.Count && paare[i].Key != 0; i++) g.Add(paare[i]);
        if (typ == "SECTION") { abschnitt = Wert(g, 2); continue; }
        if (typ == "ENDSEC") { abschnitt = null; continue; }
        if (abschnitt == "TABLES" && typ == "LAYER" && Wert(g, 2) != null)
        {
          vdLayer l = doc.Layers.Add(Wert(g, 2));
          int flag = I(Wert(g, 70) ?? "0"), farbe = I(Wert(g, 62) ?? "7");
          l.Frozen = (flag & 1) != 0; l.Lock = (flag & 4) != 0; l.On = farbe >= 0;
          l.PenColor = new vdColor { ColorIndex = Math.Abs(farbe) };
        }
        // Entities in paper space (DXF group 67 = 1) are skipped, as is everything outside the
        // ENTITIES section apart from layers, so this stub reads only model space.
        if (abschnitt != "ENTITIES" || Wert(g, 67) == "1") continue;
        if (typ == "VERTEX" && offen != null) { offen.VertexList.Add(P(g, 10)); continue; }
        if (typ == "SEQEND" && offen != null) { offen = null; continue; }
        vdFigure f = Figur(typ, g);
        if (f == null) continue;
        if (f is vdPolyline pl && typ == "POLYLINE") offen = pl;
        f.SetUnRegisterDocument(doc);
        f.Layer = doc.Layers.Add(Wert(g, 8) ?? "0");
        if (Wert(g, 62) != null) f.PenColor = new vdColor { ColorIndex = I(Wert(g, 62)) };
        if (Wert(g, 420) != null) f.PenColor = new vdColor { SystemColor = System.Drawing.Color.FromArgb(255, System.Drawing.Color.FromArgb(I(Wert(g, 420)))) };
        doc.Model.Entities.AddItem(f);
      }
    }

    private static string Wert(List<KeyValuePair<int, string>> g, int code)
    {
      foreach (var p in g) if (p.Key == code) return p.Value;
      return null;
    }

    private static double W(List<KeyValuePair<int, string>> g, int code, double vorgabe = 0)
    {
      string s = Wert(g, code);
      return s == null ? vorgabe : D(s);
    }

    private static gPoint P(List<KeyValuePair<int, string>> g, int code) => new gPoint(W(g, code), W(g, code + 10), W(g, code + 20));

    private static vdFigure Figur(string typ, List<KeyValuePair<int, string>> g)
    {
      switch (typ)
      {
        case "LINE": return new vdLine { StartPoint = P(g, 10), EndPoint = P(g, 11) };
        case "POINT": return new vdPoint { InsertionPoint = P(g, 10) };
        case "TEXT":
          {
            int h = I(Wert(g, 72) ?? "0"), v = I(Wert(g, 73) ?? "0");
            var t = new vdText { TextString = Wert(g, 1) ?? "", Height = W(g, 40, 1), Rotation = W(g, 50) * Math.PI / 180 };
            t.InsertionPoint = (h != 0 || v != 0) && Wert(g, 11) != null ? P(g, 11) : P(g, 10);
            // Group 72 value 4 (Middle) becomes center/center here. Values 3 (Aligned) and 5 (Fit)
            // fall back to left below, so the text loses the fitted width between its two
            // alignment points that the DXF standard defines for them.
            if (h == 4) { h = 1; v = 2; }
            t.HorJustify = (VdConstHorJust)(h > 2 ? 0 : h);
            t.VerJustify = (VdConstVerJust)v;
            return t;
          }
        case "MTEXT":
          {
            var s = new StringBuilder();
            foreach (var p in g) if (p.Key == 3) s.Append(p.Value);
            s.Append(Wert(g, 1));
            int a = Math.Max(1, Math.Min(9, I(Wert(g, 71) ?? "1"))) - 1;
            return new vdMText
            {
              TextString = s.ToString().Replace("\\P", "\n"), InsertionPoint = P(g, 10), Height = W(g, 40, 1),
              Rotation = W(g, 50) * Math.PI / 180, HorJustify = (VdConstHorJust)(a % 3), VerJustify = (VdConstVerJust)(3 - a / 3)
            };
          }
        case "LWPOLYLINE":
          {
            var pl = new vdPolyline { Closed = (I(Wert(g, 70) ?? "0") & 1) != 0, PenWidth = W(g, 43) };
            double z = W(g, 38);
            for (int i = 0; i < g.Count; i++)
              if (g[i].Key == 10) pl.VertexList.Add(new gPoint(D(g[i].Value), i + 1 < g.Count && g[i + 1].Key == 20 ? D(g[i + 1].Value) : 0, z));
            return pl;
          }
        case "3DFACE":
          {
            var pf = new vdPolyface();
            for (int k = 0; k < 4; k++) pf.VertexList.Add(P(g, 10 + k));
            pf.AddFaceItem(1, 2, 3, 4, I(Wert(g, 62) ?? "255"));
            return pf;
          }
        case "POLYLINE": return new vdPolyline { Closed = (I(Wert(g, 70) ?? "0") & 1) != 0 };
        case "LEADER":
          {
            var l = new vdLeader();
            for (int i = 0; i < g.Count; i++)
              if (g[i].Key == 10) l.VertexList.Add(new gPoint(D(g[i].Value), D(g[i + 1].Value), i + 2 < g.Count && g[i + 2].Key == 30 ? D(g[i + 2].Value) : 0));
            return l;
          }
      }
      // Entity types not listed above, such as CIRCLE, ARC or INSERT, give null here and are
      // skipped by Lesen, whereas VectorDraw imports them.
      return null;
    }

    /// <summary>Schreibt Layertabelle und die Modellbereichs-Entitäten.</summary>
    public static void Schreiben(vdDocument doc, string datei)
    {
      var w = new StringBuilder();
      void G(int code, object wert) => w.Append(code).Append("\r\n").Append(Convert.ToString(wert, s_Inv)).Append("\r\n");
      void Pt(int code, gPoint p) { G(code, p.x); G(code + 10, p.y); G(code + 20, p.z); }
      G(0, "SECTION"); G(2, "HEADER"); G(9, "$ACADVER"); G(1, "AC1009"); G(0, "ENDSEC");
      G(0, "SECTION"); G(2, "TABLES"); G(0, "TABLE"); G(2, "LAYER"); G(70, doc.Layers.Count);
      foreach (vdLayer l in doc.Layers)
      {
        int farbe = Math.Max(1, l.PenColor?.ColorIndex ?? 7);
        G(0, "LAYER"); G(2, l.Name); G(70, (l.Frozen ? 1 : 0) | (l.Lock ? 4 : 0)); G(62, l.On ? farbe : -farbe); G(6, "CONTINUOUS");
      }
      G(0, "ENDTAB"); G(0, "ENDSEC");
      G(0, "SECTION"); G(2, "ENTITIES");
      foreach (vdFigure f in doc.Model.Entities)
      {
        if (f.Deleted) continue;
        string typ = f is vdLine ? "LINE" : f is vdPoint ? "POINT" : f is vdMText ? "MTEXT" : f is vdText ? "TEXT"
          : f is vdPolyline ? "LWPOLYLINE" : f is vdLeader ? "LEADER" : f is vdPolyface ? "3DFACE" : null;
        if (typ == null) continue;
        if (f is vdPolyface pf)
        {
          for (int i = 0; i + 4 < pf.FaceList.Count; i += 5)
          {
            G(0, typ); G(8, f.Layer?.Name ?? "0");
            if (pf.FaceList[i + 4] != 255) G(62, pf.FaceList[i + 4]);
            for (int k = 0; k < 4; k++) Pt(10 + k, pf.VertexList[Math.Abs(pf.FaceList[i + (pf.FaceList[i + k] == 0 ? 2 : k)]) - 1]);
          }
          continue;
        }
        G(0, typ); G(8, f.Layer?.Name ?? "0");
        vdColor c = f.PenColor;
        if (c != null && c.ColorIndex >= 0) G(62, c.ColorIndex);
        else if (c?.Type == vdColor.ColorType.ByForeGround) G(62, 7);
        else if (c?.Type == vdColor.ColorType.ByColor) G(420, c.SystemColor.ToArgb() & 0xFFFFFF);
        switch (f)
        {
          case vdLine l: Pt(10, l.StartPoint); Pt(11, l.EndPoint); break;
          case vdPoint p: Pt(10, p.InsertionPoint); break;
          case vdMText m:
            Pt(10, m.InsertionPoint); G(40, m.Height); G(50, m.Rotation * 180 / Math.PI);
            G(71, (3 - Math.Max(1, (int)m.VerJustify)) * 3 + (int)m.HorJustify + 1); G(1, (m.TextString ?? "").Replace("\r", "").Replace("\n", "\\P"));
            break;
          case vdText t:
            Pt(10, t.InsertionPoint); G(40, t.Height); G(1, t.TextString ?? ""); G(50, t.Rotation * 180 / Math.PI);
            G(72, (int)t.HorJustify); Pt(11, t.InsertionPoint); G(73, (int)t.VerJustify);
            break;
          case vdPolyline pl:
            G(90, pl.VertexList.Count); G(70, pl.Closed ? 1 : 0); G(43, pl.PenWidth); G(38, pl.VertexList.Count > 0 ? pl.VertexList[0].z : 0);
            foreach (gPoint p in pl.VertexList) { G(10, p.x); G(20, p.y); }
            break;
          case vdLeader le:
            G(76, le.VertexList.Count);
            foreach (gPoint p in le.VertexList) Pt(10, p);
            break;
        }
      }
      G(0, "ENDSEC"); G(0, "EOF");
      File.WriteAllText(datei, w.ToString(), Encoding.GetEncoding(1252));
    }
  }
}
