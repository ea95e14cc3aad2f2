// Stand-in for the VectorDraw document stream (ToStream/LoadFromMemory) and the figure copies of MergeSelection: a plain binary format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
  internal static class Speicher
  {
    private const string Kennung = "VDSTUB1";

    public static void Schreiben(Stream s, vdDocument.Inhalt i)
    {
      var w = new BinaryWriter(s);
      // This stub writes its own binary layout behind a marker string, which only Lesen below can
      // read back; it is not the format VectorDraw itself writes to a stream.
      w.Write(Kennung);
      w.Write(i.HandleCurrent);
      Farbe(w, i.ActivePenColor);
      var layer = new List<vdLayer>(i.Layers);
      w.Write(layer.Count);
      foreach (vdLayer l in layer) { w.Write(l.Name); w.Write(l.Lock); w.Write(l.Frozen); w.Write(l.On); Farbe(w, l.PenColor); }
      w.Write(layer.IndexOf(i.ActiveLayer));
      w.Write(i.Images.Count);
      foreach (vdImageDef d in i.Images) { w.Write(d.FileName ?? ""); w.Write(d.m_Breite); w.Write(d.m_Hoehe); }
      var layouts = new List<vdLayout> { i.Model };
      layouts.AddRange(i.LayOuts);
      var alle = new List<vdFigure>();
      foreach (vdLayout l in layouts) alle.AddRange(l.Entities);
      var index = Index(alle);
      w.Write(layouts.Count);
      foreach (vdLayout l in layouts)
      {
        w.Write(l.Name ?? ""); w.Write((int)l.SpaceMode); Punkt(w, l.ViewCenter); w.Write(l.ViewSize); w.Write(l.m_ViewDrehung);
        vdPrinter p = l.Printer;
        w.Write(p.PrintScale != null); if (p.PrintScale != null) { w.Write(p.PrintScale.Papier); w.Write(p.PrintScale.Zeichnung); }
        w.Write(p.LandScape); w.Write(p.margins != null);
        if (p.margins != null) { w.Write(p.margins.Left); w.Write(p.margins.Top); w.Write(p.margins.Right); w.Write(p.margins.Bottom); }
        w.Write(p.m_Einpassen);
        w.Write(l.Entities.Count);
        foreach (vdFigure f in l.Entities) Figur(w, f, index);
        w.Write(l.ActiveViewPort != null && index.TryGetValue(l.ActiveViewPort, out int v) ? v : -1);
      }
      w.Write(layouts.IndexOf(i.ActiveLayOut));
      w.Flush();
    }

    public static vdDocument.Inhalt Lesen(Stream s, vdDocument doc)
    {
      var r = new BinaryReader(s);
      if (r.ReadString() != Kennung) throw new InvalidDataException("Kein Dokumentstrom");
      var i = new vdDocument.Inhalt();
      i.Layers.m_Doc = doc;
      i.HandleCurrent = r.ReadUInt64();
      i.ActivePenColor = Farbe(r);
      int n = r.ReadInt32();
      for (int k = 0; k < n; k++)
      {
        vdLayer l = i.Layers.Add(r.ReadString());
        l.Lock = r.ReadBoolean(); l.Frozen = r.ReadBoolean(); l.On = r.ReadBoolean(); l.PenColor = Farbe(r);
      }
      i.ActiveLayer = i.Layers[r.ReadInt32()];
      n = r.ReadInt32();
      for (int k = 0; k < n; k++) { vdImageDef d = i.Images.Neu(r.ReadString()); d.m_Breite = r.ReadInt32(); d.m_Hoehe = r.ReadInt32(); }
      var leser = new Leser(r, name => i.Layers.FindName(name) ?? i.Layers.Add(name), name => i.Images.Neu(name));
      var layouts = new List<vdLayout>();
      n = r.ReadInt32();
      var aktiv = new List<KeyValuePair<vdLayout, int>>();
      for (int k = 0; k < n; k++)
      {
        vdLayout l = k == 0 ? i.Model : i.LayOuts.Add(r.ReadString());
        if (k == 0) l.Name = r.ReadString();
        l.SpaceMode = (VdConstSpaceMode)r.ReadInt32(); l.ViewCenter = Punkt(r); l.ViewSize = r.ReadDouble(); l.m_ViewDrehung = r.ReadDouble();
        vdPrinter p = l.Printer;
        p.PrintScale = r.ReadBoolean() ? new PrinterScale(r.ReadDouble(), r.ReadDouble()) : null;
        p.LandScape = r.ReadBoolean();
        p.margins = r.ReadBoolean() ? new MARGINS(r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32()) : null;
        p.m_Einpassen = r.ReadBoolean();
        int m = r.ReadInt32();
        for (int e = 0; e < m; e++) l.Entities.m_Liste.Add(leser.Figur());
        aktiv.Add(new KeyValuePair<vdLayout, int>(l, r.ReadInt32()));
        layouts.Add(l);
      }
      leser.Verweise();
      foreach (var a in aktiv) if (a.Value >= 0) a.Key.ActiveViewPort = (vdViewport)leser.m_Alle[a.Value];
      i.ActiveLayOut = layouts[r.ReadInt32()];
      return i;
    }

    /// <summary>Tiefe Kopie von Figuren; Layer und Bilder kommen aus dem Zieldokument.</summary>
    public static List<vdFigure> Kopieren(List<vdFigure> quelle, vdDocument ziel)
    {
      var ms = new MemoryStream();
      var w = new BinaryWriter(ms);
      var index = Index(quelle);
      foreach (vdFigure f in quelle) Figur(w, f, index);
      w.Flush();
      ms.Position = 0;
      var leser = new Leser(new BinaryReader(ms), name => ziel.Layers.FindName(name), name => ziel.Images.Add(name));
      var kopie = new List<vdFigure>();
      foreach (vdFigure f in quelle) kopie.Add(leser.Figur());
      leser.Verweise();
      return kopie;
    }

    private static Dictionary<vdFigure, int> Index(List<vdFigure> figuren)
    {
      var d = new Dictionary<vdFigure, int>();
      for (int k = 0; k < figuren.Count; k++) if (!d.ContainsKey(figuren[k])) d[figuren[k]] = k;
      return d;
    }

    private static void Punkt(BinaryWriter w, gPoint p) { p = p ?? new gPoint(); w.Write(p.x); w.Write(p.y); w.Write(p.z); }
    private static gPoint Punkt(BinaryReader r) => new gPoint(r.ReadDouble(), r.ReadDouble(), r.ReadDouble());
    private static void Punkte(BinaryWriter w, List<gPoint> l) { w.Write(l.Count); foreach (gPoint p in l) Punkt(w, p); }
    private static void Text(BinaryWriter w, string s) { w.Write(s != null); if (s != null) w.Write(s); }
    private static string Text(BinaryReader r) => r.ReadBoolean() ? r.ReadString() : null;

    private static void Farbe(BinaryWriter w, vdColor c)
    {
      w.Write(c != null);
      if (c == null) return;
      w.Write((int)c.Type); w.Write(c.m_Farbe.ToArgb()); w.Write(c.ColorIndex);
    }

    private static vdColor Farbe(BinaryReader r)
    {
      if (!r.ReadBoolean()) return null;
      var c = new vdColor((vdColor.ColorType)r.ReadInt32());
      c.m_Farbe = Color.FromArgb(r.ReadInt32());
      c.m_Index = r.ReadInt32();
      return c;
    }

    private static void Figur(BinaryWriter w, vdFigure f, Dictionary<vdFigure, int> index)
    {
      // Only nine figure kinds keep their own data here; any other figure is written as type 0 and
      // comes back as a bare vdFigure with just the common properties, whereas VectorDraw stores
      // every entity type in full.
      byte typ = (byte)(f is vdLine ? 1 : f is vdPoint ? 2 : f is vdPolyline ? 3 : f is vdMText ? 5 : f is vdText ? 4 : f is vdLeader ? 6
        : f is vdImage ? 7 : f is vdViewport ? 8 : f is vdPolyface ? 9 : 0);
      w.Write(typ);
      w.Write(f.Handle?.Value ?? 0); w.Write(f.Deleted); Farbe(w, f.PenColor); w.Write(f.PenWidth); Text(w, f.Layer?.Name);
      w.Write(f.XData.Count);
      foreach (object o in f.XData)
      {
        switch (o)
        {
          case null: w.Write((byte)0); break;
          case string s: w.Write((byte)1); w.Write(s); break;
          case int n: w.Write((byte)2); w.Write(n); break;
          case double d: w.Write((byte)3); w.Write(d); break;
          case bool b: w.Write((byte)4); w.Write(b); break;
          case long l: w.Write((byte)5); w.Write(l); break;
          case short h: w.Write((byte)6); w.Write(h); break;
          default: throw new NotSupportedException("XData-Typ " + o.GetType());
        }
      }
      switch (f)
      {
        case vdLine l: Punkt(w, l.StartPoint); Punkt(w, l.EndPoint); break;
        case vdPoint p: Punkt(w, p.InsertionPoint); break;
        case vdPolyline pl: Punkte(w, pl.VertexList); w.Write((int)pl.SPlineFlag); w.Write(pl.Closed); break;
        case vdText t:
          Text(w, t.TextString); Punkt(w, t.InsertionPoint); w.Write(t.Height); w.Write((int)t.HorJustify); w.Write((int)t.VerJustify); w.Write(t.Rotation);
          break;
        case vdLeader le:
          Punkte(w, le.VertexList); w.Write(le.ArrowSize); w.Write((int)le.LeaderType);
          if (le.LeaderMText == null) w.Write(-1);
          else if (index.TryGetValue(le.LeaderMText, out int k)) w.Write(k);
          else { w.Write(-2); Figur(w, le.LeaderMText, index); }
          break;
        case vdImage b: Punkt(w, b.InsertionPoint); Text(w, b.ImageDefinition?.FileName); w.Write(b.ImageScale); w.Write((int)b.Display); break;
        case vdViewport v: Punkt(w, v.Center); w.Write(v.Width); w.Write(v.Height); break;
        case vdPolyface pf: Punkte(w, pf.VertexList); w.Write(pf.FaceList.Count); foreach (int n in pf.FaceList) w.Write(n); break;
      }
    }

    private class Leser
    {
      private readonly BinaryReader r;
      private readonly Func<string, vdLayer> m_Layer;
      private readonly Func<string, vdImageDef> m_Bild;
      internal readonly List<vdFigure> m_Alle = new List<vdFigure>();
      private readonly List<KeyValuePair<vdLeader, int>> m_Texte = new List<KeyValuePair<vdLeader, int>>();

      public Leser(BinaryReader leser, Func<string, vdLayer> layer, Func<string, vdImageDef> bild) { r = leser; m_Layer = layer; m_Bild = bild; }

      public void Verweise() { foreach (var t in m_Texte) t.Key.LeaderMText = (vdMText)m_Alle[t.Value]; }

      private List<gPoint> Punkte(List<gPoint> l) { int n = r.ReadInt32(); for (int k = 0; k < n; k++) l.Add(Punkt(r)); return l; }

      public vdFigure Figur(bool zaehlen = true)
      {
        byte typ = r.ReadByte();
        vdFigure f = typ == 1 ? new vdLine() : typ == 2 ? new vdPoint() : typ == 3 ? new vdPolyline() : typ == 4 ? new vdText() : typ == 5 ? new vdMText()
          : typ == 6 ? new vdLeader() : typ == 7 ? new vdImage() : typ == 8 ? new vdViewport() : typ == 9 ? (vdFigure)new vdPolyface() : new vdFigure();
        if (zaehlen) m_Alle.Add(f);
        ulong h = r.ReadUInt64();
        f.m_Handle = h == 0 ? null : new vdHandle(h);
        f.Deleted = r.ReadBoolean(); f.PenColor = Farbe(r); f.PenWidth = r.ReadDouble();
        string layer = Text(r);
        f.Layer = layer == null ? null : m_Layer(layer);
        int n = r.ReadInt32();
        for (int k = 0; k < n; k++)
        {
          byte t = r.ReadByte();
          f.XData.Add(t == 0 ? null : t == 1 ? r.ReadString() : t == 2 ? r.ReadInt32() : t == 3 ? r.ReadDouble() : t == 4 ? r.ReadBoolean()
            : t == 5 ? r.ReadInt64() : (object)r.ReadInt16());
        }
        switch (f)
        {
          case vdLine l: l.StartPoint = Punkt(r); l.EndPoint = Punkt(r); break;
          case vdPoint p: p.InsertionPoint = Punkt(r); break;
          case vdPolyline pl: Punkte(pl.VertexList); pl.SPlineFlag = (VdConstSplineFlag)r.ReadInt32(); pl.Closed = r.ReadBoolean(); break;
          case vdText t:
            t.TextString = Text(r); t.InsertionPoint = Punkt(r); t.Height = r.ReadDouble(); t.HorJustify = (VdConstHorJust)r.ReadInt32();
            t.VerJustify = (VdConstVerJust)r.ReadInt32(); t.Rotation = r.ReadDouble();
            break;
          case vdLeader le:
            Punkte(le.VertexList); le.ArrowSize = r.ReadDouble(); le.LeaderType = (vdLeader.DimLeaderType)r.ReadInt32();
            int k2 = r.ReadInt32();
            if (k2 == -2) le.LeaderMText = (vdMText)Figur(false);
            else if (k2 >= 0) m_Texte.Add(new KeyValuePair<vdLeader, int>(le, k2));
            break;
          case vdImage b:
            b.InsertionPoint = Punkt(r);
            string datei = Text(r);
            b.ImageDefinition = datei == null ? null : m_Bild(datei);
            b.ImageScale = r.ReadDouble(); b.Display = (VdConstImg)r.ReadInt32();
            break;
          case vdViewport v: v.Center = Punkt(r); v.Width = r.ReadDouble(); v.Height = r.ReadDouble(); break;
          case vdPolyface pf: Punkte(pf.VertexList); n = r.ReadInt32(); for (int k = 0; k < n; k++) pf.FaceList.Add(r.ReadInt32()); break;
        }
        return f;
      }
    }
  }
}
