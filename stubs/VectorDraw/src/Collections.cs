// Stand-in for VectorDraw.Professional.vdCollections (Entities, vdSelection and the document's tables).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
  /// <summary>Entitätenliste eines Layouts.</summary>
  public class Entities : IEnumerable<vdFigure>
  {
    internal List<vdFigure> m_Liste = new List<vdFigure>();
    internal vdDocument m_Doc;

    public int Count => m_Liste.Count;
    public vdFigure this[int i] => m_Liste[i];

    /// <summary>Hängt an, vergibt den Handle und merkt den Schritt für Undo.</summary>
    public bool AddItem(vdFigure fig)
    {
      if (fig == null) return false;
      m_Liste.Add(fig);
      m_Doc?.Registrieren(fig);
      return true;
    }

    public bool RemoveItem(vdFigure fig)
    {
      bool ok = m_Liste.Remove(fig);
      if (ok && m_Doc != null) { m_Doc.IsModified = true; m_Doc.Redraw(false); }
      return ok;
    }

    public IEnumerator<vdFigure> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }

  /// <summary>Benannte Auswahl; hält Verweise auf Figuren.</summary>
  public class vdSelection : IEnumerable<vdFigure>
  {
    public enum AddItemCheck { Nochecking = 0 }
    internal readonly List<vdFigure> m_Liste = new List<vdFigure>();
    internal vdDocument m_Doc;

    public string Name { get; internal set; }
    public int Count => m_Liste.Count;
    public vdFigure this[int i] => m_Liste[i];

    public bool AddItem(vdFigure fig, bool pruefen, AddItemCheck art)
    {
      m_Liste.Add(fig);
      return true;
    }

    public void RemoveAll() { m_Liste.Clear(); }

    /// <summary>Füllt die Auswahl mit den nicht gelöschten Figuren des aktiven Layouts, die zu den Layer- und Typlisten passen.</summary>
    public bool FilterSelect(vdFilterObject filter)
    {
      m_Liste.Clear();
      foreach (vdFigure f in m_Doc.ActiveLayOut.Entities)
      {
        if (f.Deleted) continue;
        if (filter.Layers.Count > 0 && !filter.Layers.Any(n => string.Equals(n, f.Layer?.Name, StringComparison.OrdinalIgnoreCase))) continue;
        if (filter.Types.Count > 0 && !filter.Types.Any(n => string.Equals(n, f.GetType().Name, StringComparison.OrdinalIgnoreCase))) continue;
        m_Liste.Add(f);
      }
      return m_Liste.Count > 0;
    }

    public IEnumerator<vdFigure> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }

  /// <summary>Die benannten Auswahlen eines Dokuments.</summary>
  public class vdSelections : IEnumerable<vdSelection>
  {
    private readonly List<vdSelection> m_Liste = new List<vdSelection>();
    private readonly vdDocument m_Doc;
    internal vdSelections(vdDocument doc) { m_Doc = doc; }

    public int Count => m_Liste.Count;
    public vdSelection this[int i] => m_Liste[i];
    public vdSelection FindName(string name) => m_Liste.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));

    /// <summary>Liefert die Auswahl dieses Namens, sonst eine neue.</summary>
    public vdSelection Add(string name)
    {
      vdSelection s = FindName(name);
      if (s == null) m_Liste.Add(s = new vdSelection { Name = name, m_Doc = m_Doc });
      return s;
    }

    public bool RemoveItem(vdSelection s) => m_Liste.Remove(s);
    public IEnumerator<vdSelection> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }

  /// <summary>Layertabelle; Layer "0" ist immer vorhanden.</summary>
  public class vdLayers : IEnumerable<vdLayer>
  {
    private readonly List<vdLayer> m_Liste = new List<vdLayer>();
    internal vdDocument m_Doc;

    public int Count => m_Liste.Count;
    public vdLayer this[int i] => m_Liste[i];
    public vdLayer FindName(string name) => m_Liste.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));

    /// <summary>Liefert den Layer dieses Namens, sonst einen neuen.</summary>
    public vdLayer Add(string name)
    {
      if (string.IsNullOrEmpty(name)) return null;
      vdLayer l = FindName(name);
      if (l == null)
      {
        m_Liste.Add(l = new vdLayer { Name = name });
        if (m_Doc != null) m_Doc.IsModified = true;
      }
      return l;
    }

    public bool RemoveItem(vdLayer l) => l != null && l.Name != "0" && m_Liste.Remove(l);
    public IEnumerator<vdLayer> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }

  /// <summary>Die Papierlayouts (ohne Model).</summary>
  public class vdLayoutCollection : IEnumerable<vdLayout>
  {
    private readonly List<vdLayout> m_Liste = new List<vdLayout>();
    internal vdDocument m_Doc;

    public int Count => m_Liste.Count;
    public vdLayout this[int i] => m_Liste[i];
    public vdLayout FindName(string name) => m_Liste.FirstOrDefault(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));

    /// <summary>Neues Layout; null, wenn der Name fehlt oder schon vergeben ist.</summary>
    public vdLayout Add(string name)
    {
      if (string.IsNullOrEmpty(name) || FindName(name) != null || string.Equals(name, "Model", StringComparison.OrdinalIgnoreCase)) return null;
      var l = new vdLayout { Name = name, SpaceMode = Constants.VdConstSpaceMode.VdPaperSpace };
      l.Entities.m_Doc = m_Doc;
      m_Liste.Add(l);
      return l;
    }

    public bool RemoveItem(vdLayout l)
    {
      if (!m_Liste.Remove(l)) return false;
      if (m_Doc != null && m_Doc.ActiveLayOut == l) m_Doc.ActiveLayOut = m_Doc.Model;
      return true;
    }

    public IEnumerator<vdLayout> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }

  /// <summary>Bilddateien des Dokuments.</summary>
  public class vdImages : IEnumerable<vdImageDef>
  {
    private readonly List<vdImageDef> m_Liste = new List<vdImageDef>();
    public int Count => m_Liste.Count;
    public vdImageDef this[int i] => m_Liste[i];

    /// <summary>Registriert eine Bilddatei (einmal je Pfad) und liest ihre Pixelgröße.</summary>
    public vdImageDef Add(string datei)
    {
      vdImageDef d = m_Liste.FirstOrDefault(i => string.Equals(i.FileName, datei, StringComparison.OrdinalIgnoreCase));
      if (d != null) return d;
      d = new vdImageDef { FileName = datei };
      Bitmap b = d.Bild;
      if (b != null) { d.m_Breite = b.Width; d.m_Hoehe = b.Height; }
      m_Liste.Add(d);
      return d;
    }

    /// <summary>Bilddatei dieses Namens oder neu (ohne die Datei zu lesen).</summary>
    internal vdImageDef Neu(string datei)
    {
      vdImageDef d = m_Liste.FirstOrDefault(i => string.Equals(i.FileName, datei, StringComparison.OrdinalIgnoreCase));
      if (d == null) m_Liste.Add(d = new vdImageDef { FileName = datei });
      return d;
    }

    public IEnumerator<vdImageDef> GetEnumerator() => m_Liste.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => m_Liste.GetEnumerator();
  }
}
