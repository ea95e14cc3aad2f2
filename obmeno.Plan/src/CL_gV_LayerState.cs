/*
 * Records the locked, frozen and on flags of drawing layers by name, so they can be read from a
 * VectorDraw document, saved as XML, loaded again and reapplied to a drawing. CL_gV_LayerState
 * holds one layer's flags; CL_gV_LayerSettings is a list of them, filled by Create, AddIfNotExists
 * or Deserialize and applied by SetDrawing or SetDrawing1. Applying the list can create missing
 * layers, drops entries whose layer cannot be found or made, and then resets and activates layer
 * "0". A version number per entry tells whether its on flag is meaningful; at version 0 the
 * drawing's own on state is kept and copied back into the entry.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace obmeno.Plan
{
  /// <summary>
  /// Speichert den aktuellen Status von gV-3.0-spezifischen Layern in CAD-Zeichnungen
  /// </summary>
  public class CL_gV_LayerState
  {
    /// <summary>
    /// The default name is "0". List lookups compare this name case-sensitively.
    /// </summary>
    internal string m_csName;
    internal bool m_bLocked;
    internal bool m_bFrozen;
    internal bool m_bOn;

    /// <summary>
    /// Every entry is stamped with this value in Serialize just before writing.
    /// </summary>
    internal const int m_nCurrentVersion = 1;
    /// <summary>
    /// 0 means the on flag did not come from a drawing or a setter, so applying it leaves the
    /// layer's on state alone. XML without a Version element also yields 0, because the default
    /// constructor sets it.
    /// </summary>
    internal int m_nVersion = 0;

    public CL_gV_LayerState()
    {
      m_csName = "0";
      m_bLocked = false;
      m_bFrozen = false;
      m_bOn = true;
      m_nVersion = 0;
    }

    /// <summary>
    /// Leaves the version at 0, so the default on = true is not pushed to a drawing.
    /// </summary>
    public CL_gV_LayerState(string csName,
                        bool bLocked,
                        bool bFrozen)
    {
      m_csName = csName;
      m_bLocked = bLocked;
      m_bFrozen = bFrozen;
      m_bOn = true;
      m_nVersion = 0;
    }

    /// <summary>
    /// Sets version 1, so the on flag given here is applied to the drawing.
    /// </summary>
    public CL_gV_LayerState(string csName,
                        bool bLocked,
                        bool bFrozen,
                        bool bOn)
    {
      m_csName = csName;
      m_bLocked = bLocked;
      m_bFrozen = bFrozen;
      m_bOn = bOn;
      m_nVersion = 1;
    }

    /// <summary>
    /// Copies every field including the version, so the clone applies the on flag the same way as
    /// the original.
    /// </summary>
    public CL_gV_LayerState Clone()
    {
      CL_gV_LayerState state = new CL_gV_LayerState();
      state.m_csName = m_csName;
      state.m_bLocked = m_bLocked;
      state.m_bFrozen = m_bFrozen;
      state.m_bOn = m_bOn;
      state.m_nVersion = m_nVersion;
      return state;
    }

    public string LayerName
    {
      get
      {
        return m_csName;
      }
      set
      {
        m_csName = value;
      }
    }

    public bool Locked
    {
      get
      {
        return m_bLocked;
      }
      set
      {
        m_bLocked = value;
      }
    }

    public bool Frozen
    {
      get
      {
        return m_bFrozen;
      }
      set
      {
        m_bFrozen = value;
      }
    }

    /// <summary>
    /// The setter also sets the version to 1. When SetDrawing copies the drawing's on state into a
    /// version-0 entry, that entry's on flag is applied on the next run.
    /// </summary>
    public bool On
    {
      get
      {
        return m_bOn;
      }
      set
      {
        m_bOn = value;
        m_nVersion = 1;
      }
    }

    /// <summary>
    /// Public so that XmlSerializer writes and reads the version.
    /// </summary>
    public int Version
    {
      get
      {
        return m_nVersion;
      }
      set
      {
        m_nVersion = value;
      }
    }

    public override string ToString()
    {
      return m_csName;
    }

    /// <summary>
    /// A null document changes nothing. A missing layer resets locked and frozen to false but
    /// leaves On and Version as they were.
    /// </summary>
    public void GetSettings(vdDocument clVDpro)
    {
      if (clVDpro == null)
        return;

      vdLayer vdLay = clVDpro.Layers.FindName(m_csName);
      if (vdLay == null)
      {
        m_bLocked = false;
        m_bFrozen = false;
        return;
      }

      m_bLocked = vdLay.Lock;
      m_bFrozen = vdLay.Frozen;
      m_bOn = vdLay.On;
      m_nVersion = 1;
    }


  }

  /// <summary>
  /// Eine Liste von CL_gV_LayerState-Instanzen
  /// </summary>
  [System.Xml.Serialization.XmlInclude(typeof(CL_gV_LayerState))]
  public class CL_gV_LayerSettings : List<CL_gV_LayerState>
  {
    /// <summary>
    /// Parameterless constructor, which XmlSerializer needs to create the list.
    /// </summary>
    public CL_gV_LayerSettings()
    {
    }

    /// <summary>
    /// A null document yields an empty list. Otherwise Create fills it, optionally only with layers
    /// whose names start with csLayerGroup.
    /// </summary>
    public CL_gV_LayerSettings(vdDocument clVDpro, string csLayerGroup = null)
    {
      if (clVDpro == null)
        return;

      Create(clVDpro, csLayerGroup);
    }

    /// <summary>
    /// Deep copy: each entry is cloned, so changing the copy does not affect this list.
    /// </summary>
    public CL_gV_LayerSettings Clone()
    {
      CL_gV_LayerSettings clls = new CL_gV_LayerSettings();
      for (int i = 0; i < this.Count; i++)
        clls.Add(this[i].Clone());

      return clls;
    }

    /// <summary>
    /// Prüft Existenz eines Layers mittels Name
    /// </summary>
    /// <param name="csLayerName">Der zu suchende Layername</param>
    /// <returns>true, wenn der Layer existiert, sonst false</returns>
    public bool Exists(string csLayerName)
    {
      // The name match is ordinal and case-sensitive, so "Wall" and "wall" are different entries;
      // a null name returns false.
      CL_gV_LayerState cls = null;
      for (int i = this.Count - 1; i >= 0; i--)
      {
        cls = this[i];
        if (cls.m_csName.Equals(csLayerName))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Sucht einen Layer in der Liste und gibt diesen zurück. Ist der Layer nicht in
    /// der Liste enthalten, dann wird ein null-Referenz zurückgegeben.
    /// </summary>
    /// <param name="csLayerName">Der Suchname = Layername</param>
    /// <returns>Eine Referenz des Layers oder null, falls nicht enthalten</returns>
    public CL_gV_LayerState GetLayerOrNull(string csLayerName)
    {
      // Scans from the end, so when names occur twice the later entry is returned.
      CL_gV_LayerState cls = null;
      for (int i = this.Count - 1; i >= 0; i--)
      {
        cls = this[i];
        if (cls.m_csName.Equals(csLayerName))
          return cls;
      }
      return null;
    }

    /// <summary>
    /// Adding a state also creates the layer in the drawing when it is missing. The stored state is
    /// taken from that layer, so it always has version 1. Nothing is added when the layer cannot be
    /// found or made.
    /// </summary>
    internal void AddIfNotExists(string csLayerName, vdDocument clVDpro)
    {
      if (clVDpro == null)
        return;
      if (this.Exists(csLayerName) == true)
        return;

      // Uses the unrestricted overload, so any missing name is created as a new layer.
      vdLayer vdLay = GetOrCreateLayer(clVDpro, csLayerName);
      if (vdLay == null)
        return;
      CL_gV_LayerState ls = new CL_gV_LayerState(vdLay.Name, vdLay.Lock, vdLay.Frozen, vdLay.On);
      this.Add(ls);
    }

    /// <summary>
    /// Erstellt eine Liste der Layer mit Layername, Layersperre des aktuellen Zeichnungsobjekts. 
    /// Mit den erstellten Listenobjekt können mittels der Methode SetDrawing die Layervorgaben 
    /// eines anderen Drawings geändert werden.
    /// (Sicherung und Herstellen der Layerperren auf originalen Status)
    /// </summary>
    /// <param name="clVDpro">Das Zeichnungsobjekt</param>
    public void Create(vdDocument clVDpro, string csLayerGroup = null)
    {
      if (clVDpro == null)
        return;
      CL_gV_LayerState state = null;
      vdLayer vdLay = null;

      // The list is cleared only when a document is given, and is then rebuilt from that
      // document's layers in their order.
      this.Clear();
      for (int i = 0; i < clVDpro.Layers.Count; i++)
      {
        vdLay = clVDpro.Layers[i];
        // The prefix match ignores case, so group "gv" matches a layer named "GV_Wand". A null or
        // blank group takes every layer.
        if(string.IsNullOrWhiteSpace(csLayerGroup) || vdLay.Name.StartsWith(csLayerGroup, StringComparison.InvariantCultureIgnoreCase))
        {
          state = new CL_gV_LayerState(vdLay.Name, vdLay.Lock, vdLay.Frozen, vdLay.On);
          this.Add(state);
        }
      }
    }

    /// <summary>
    /// Returns the existing layer or adds a new one with that name; any exception results in null.
    /// </summary>
    internal vdLayer GetOrCreateLayer(vdDocument clVDpro, string csLayerName)
    {
      if (clVDpro == null)
        return null;
      try
      {
        vdLayer lyNew = clVDpro.Layers.FindName(csLayerName);
        if (lyNew == null)
          lyNew = clVDpro.Layers.Add(csLayerName);

        return lyNew;
      }
      catch
      {
      }
      return null;
    }

    /// <summary>
    /// Creates a missing layer only if its name matches a list entry. An entry ending in "*"
    /// matches as a case-insensitive prefix, so "AX*" matches "ax_12"; any other entry must equal
    /// the whole name, ignoring case. With a null list or no match, a missing layer gives null.
    /// </summary>
    internal vdLayer GetOrCreateLayer(vdDocument clVDpro, string csLayerName, List<string> liSpecialLayers)
    {
      if (clVDpro == null)
        return null;
      try
      {
        vdLayer lyNew = clVDpro.Layers.FindName(csLayerName);
        if (lyNew == null && liSpecialLayers != null)
        {
          for (int i = 0; i < liSpecialLayers.Count; i++)
          {
            if (liSpecialLayers[i].EndsWith("*") == true)
            {
              string csTest = liSpecialLayers[i].Substring(0, liSpecialLayers[i].Length - 1);
              if (csLayerName.StartsWith(csTest, StringComparison.InvariantCultureIgnoreCase))
              {
                lyNew = clVDpro.Layers.Add(csLayerName);
                break;
              }
            }
            else
            {
              if (csLayerName.Equals(liSpecialLayers[i], StringComparison.InvariantCultureIgnoreCase))
              {
                lyNew = clVDpro.Layers.Add(csLayerName);
                break;
              }
            }
          }
        }
        return lyNew;
      }
      catch
      {
      }
      return null;
    }

    public void SetDrawing1(vdDocument clVDpro)
    {
      if (clVDpro == null)
        return;
      CL_gV_LayerState clls = null;
      vdLayer vdLay = null;
      // Runs backwards so that removing the current entry does not shift the entries still to be
      // visited.
      for (int i = Count - 1; i >= 0; i--)
      {
        clls = this[i];
        vdLay = GetOrCreateLayer(clVDpro, clls.m_csName);

        // Entries whose layer cannot be found or created are removed from this list.
        if (vdLay == null)
        {
          // Drawing ist Read-Only ! -> Daten nicht in Drawing-Layer speichern
          this.Remove(clls);
          clls = null;
        }
        else
        {
          //   Status beim letzten Update verwenden
          vdLay.Frozen = clls.m_bFrozen;
          vdLay.Lock = clls.m_bLocked;
          if (clls.m_nVersion > 0)
            vdLay.On = clls.On;
          else
            clls.On = vdLay.On;
        }
      }

      try
      {
        // Runs after the list has been applied, so layer "0" always ends up unlocked, thawed, on
        // and active, whatever its stored state. If it is missing, the resulting exception is
        // swallowed.
        vdLayer vdLay0 = clVDpro.Layers.FindName("0");
        vdLay0.Lock = false;
        vdLay0.Frozen = false;
        vdLay0.On = true;
        clVDpro.ActiveLayer = vdLay0;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Works like SetDrawing1, except that missing layers are created only when they match
    /// liSpecialLayers. Errors on a single layer are swallowed, so the remaining entries are still
    /// applied.
    /// </summary>
    public void SetDrawing(vdDocument clVDpro, List<string> liSpecialLayers)
    {
      if (clVDpro == null)
        return;
      CL_gV_LayerState layerState = null;
      vdLayer vdLay = null;
      for (int i = Count - 1; i >= 0; i--)
      {
        layerState = this[i];
        vdLay = GetOrCreateLayer(clVDpro, layerState.m_csName, liSpecialLayers);

        if (vdLay == null)
        {
          // Drawing ist Read-Only ! -> Daten nicht in Drawing-Layer speichern
          this.Remove(layerState);
          layerState = null;
        }
        else
        {
          //   Status beim letzten Update verwenden
          try
          {
            vdLay.Frozen = layerState.m_bFrozen;
            vdLay.Lock = layerState.m_bLocked;
            if (layerState.m_nVersion > 0)
              vdLay.On = layerState.On;
            else
              layerState.On = vdLay.On;
          }
          catch
          {
          }
        }
      }

      try
      {
        vdLayer vdLay0 = clVDpro.Layers.FindName("0");
        vdLay0.Lock = false;
        vdLay0.Frozen = false;
        vdLay0.On = true;
        clVDpro.ActiveLayer = vdLay0;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Returns (name, frozen) pairs. A name in both lists whose frozen flag differs gives the
    /// current flag. A name only in clStoredSettings gives its stored flag. A name only in this
    /// list gives its current flag. A null argument throws.
    /// </summary>
    public List<Tuple<string, bool>> GetChangesOfFrozenState(CL_gV_LayerSettings clStoredSettings)
    {
      CL_gV_LayerState layerState = null;
      CL_gV_LayerState stored_layerState = null;
      List<Tuple<string, bool>> layerNames = new List<Tuple<string, bool>>();

      for (int i = 0; i < clStoredSettings.Count; i++)
      {
        stored_layerState = clStoredSettings[i];
        layerState = this.GetLayerOrNull(stored_layerState.m_csName);
        if (layerState == null || layerState.m_bFrozen != stored_layerState.m_bFrozen)
        {
          CL_gV_LayerState changedState = layerState ?? stored_layerState;
          layerNames.Add(Tuple.Create(changedState.m_csName, changedState.m_bFrozen));
        }
      }
      for (int i = 0; i < Count; i++)
      {
        layerState = this[i];
        stored_layerState = clStoredSettings.GetLayerOrNull(layerState.m_csName);
        if (stored_layerState == null)
        {
          layerNames.Add(Tuple.Create(layerState.m_csName, layerState.m_bFrozen));
        }
      }

      return layerNames;
    }

    /// <summary>
    /// Serialisiert die Daten.
    /// Bei Fehler wird false, ansonst true zurückgegeben.
    /// </summary>
    /// <param name="strFileName"></param>
    public virtual bool Serialize(string strFileName)
    {
      if (strFileName == null || strFileName.Length == 0)
        return false;

      System.IO.TextWriter textWriter = null;
      try
      {
        // alle Versionsnummer auf neu setzen
        for (int i = 0; i < Count; i++)
          this[i].m_nVersion = CL_gV_LayerState.m_nCurrentVersion;

        // An existing file is overwritten; the finally block closes the writer on every path.
        textWriter = new StreamWriter(strFileName);
        XmlSerializer serializer = new XmlSerializer(this.GetType());

        serializer.Serialize(textWriter, this);
        return true;
      }
      catch (Exception clEx)
      {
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
    /// Liest die Daten eines Drawing-Daten-Objekt ein. Daten werden im Objekt gespeichert.
    /// Bei Fehler wird false, ansonst true zurückgegeben.
    /// </summary>
    /// <param name="strFilename">Dateiname der Das serialisierte Objekt beinhaltet.</param>
    /// <returns></returns>
    public bool Deserialize(string strFilename)
    {
      if (string.IsNullOrEmpty(strFilename))
        return false;

      try
      {
        XmlSerializer serializer = new XmlSerializer(typeof(CL_gV_LayerSettings));
        FileStream fileStream = new FileStream(strFilename, FileMode.Open);

        try
        {
          // Existing entries are replaced only after the whole file has been read, so on any
          // failure the list stays unchanged. A missing file fails in the FileStream constructor
          // and reaches the outer catch.
          CL_gV_LayerSettings clStoredSettings = (CL_gV_LayerSettings)serializer.Deserialize(fileStream);
          fileStream.Close();
          this.Clear();
          for (int i = 0; i < clStoredSettings.Count; i++)
            this.Add(clStoredSettings[i]);
          return true;

        }
        catch (Exception clEx)
        {
          string csMsg = clEx.Message;
          if (clEx.InnerException != null)
            csMsg = clEx.InnerException.Message;
          // Closes the stream before returning false, so the file is not left open.
          if (fileStream != null)
            fileStream.Close();

          return false;
        }
      }
      catch (Exception clEx)
      {
        string csMsg = clEx.Message;
        if (clEx.InnerException != null)
          csMsg = clEx.InnerException.Message;
        return false;
      }
    }
  }
}
