/*
 * Holds the serializable attribute records for points, lines and DGMs. They share a base with
 * code, description, layer, attachment name, two timestamps and a drawing handle. Every string
 * setter turns null into an empty string, so readers of these properties never get null text. The
 * handle is kept out of both binary and XML serialization, so after loading it stays unset until
 * the figure is drawn again. Point attributes add a WGS84 position that is never null, and their
 * Clone gives the copy its own position object.
 */
using System;
using System.Xml.Serialization;
using VectorDraw.Professional.vdObjects;

namespace obmeno.PaL.Attributes
{
    /// <summary>
    /// Gemeinsame Attribute von Punkt, Linie und DGM. Alle Eigenschaften public get/set, Texte nie null (Reflexion der Aufrufer).
    /// </summary>
    [Serializable]
    public class CL_obmenoAttributes
    {
        private string m_Code = "";
        private string m_Description = "";
        private string m_Layername = "";
        private string m_Attachment = "";
        /// <summary>
        /// Both timestamps start as the moment the object is constructed. Stored values replace
        /// them only when a loader sets the properties.
        /// </summary>
        private DateTime m_CreatedAt = DateTime.Now;
        private DateTime m_LastChangedAt = DateTime.Now;
        /// <summary>
        /// NonSerialized keeps the handle out of binary serialization. The XmlIgnore on its
        /// property does the same for XML, so a loaded list has no handles.
        /// </summary>
        [NonSerialized] private vdHandle m_VdrawHandle;

        /// <summary>
        /// The null guard means that after Code = null, Code returns "" rather than null.
        /// </summary>
        public string Code { get => m_Code; set => m_Code = value ?? ""; }
        public string Description { get => m_Description; set => m_Description = value ?? ""; }
        public string Layername { get => m_Layername; set => m_Layername = value ?? ""; }
        /// <summary>Dateiname des Anhangs im Ordner Medien der Liste.</summary>
        public string Attachment { get => m_Attachment; set => m_Attachment = value ?? ""; }
        public DateTime CreatedAt { get => m_CreatedAt; set => m_CreatedAt = value; }
        public DateTime LastChangedAt { get => m_LastChangedAt; set => m_LastChangedAt = value; }
        /// <summary>Handle der gezeichneten Figur; wird beim Zeichnen gesetzt, nicht gespeichert.</summary>
        [XmlIgnore]
        public vdHandle VdrawHandle { get => m_VdrawHandle; set => m_VdrawHandle = value; }
    }

    /// <summary>Attribute eines Punkts.</summary>
    [Serializable]
    public class CL_obmenoPointAttributes : CL_obmenoAttributes
    {
        private string m_PointNo = "";
        private string m_Symbol = "";
        private int m_obmenoXDataID;
        /// <summary>
        /// Scale starts at 1, not 0, so a new point has a neutral scale.
        /// </summary>
        private double m_Scale = 1;
        private string m_Precision = "";
        private string m_DeviceInfo = "";
        /// <summary>
        /// A new object starts with a fresh position with L, B and H all 0, so WGS84 never returns
        /// null.
        /// </summary>
        private CL_obmenoWGS84 m_WGS84 = new CL_obmenoWGS84();

        public string PointNo { get => m_PointNo; set => m_PointNo = value ?? ""; }
        public string Symbol { get => m_Symbol; set => m_Symbol = value ?? ""; }
        public int obmenoXDataID { get => m_obmenoXDataID; set => m_obmenoXDataID = value; }
        public double Scale { get => m_Scale; set => m_Scale = value; }
        public string Precision { get => m_Precision; set => m_Precision = value ?? ""; }
        public string DeviceInfo { get => m_DeviceInfo; set => m_DeviceInfo = value ?? ""; }
        /// <summary>Geographische Lage (L, B, H).</summary>
        public CL_obmenoWGS84 WGS84 { get => m_WGS84; set => m_WGS84 = value ?? new CL_obmenoWGS84(); }

        /// <summary>Tiefe Kopie (Texte und Datum sind unveränderlich, WGS84 wird neu angelegt).</summary>
        public CL_obmenoPointAttributes Clone()
        {
            // MemberwiseClone copies every field. Strings and DateTime values can be shared safely
            // because they never change in place. The WGS84 reference would also be shared, so the
            // next line replaces it.
            CL_obmenoPointAttributes kopie = (CL_obmenoPointAttributes)MemberwiseClone();
            // Without this line, the copy and the original would hold one WGS84 object. Setting L
            // on one would then also change the other.
            kopie.m_WGS84 = new CL_obmenoWGS84 { L = m_WGS84.L, B = m_WGS84.B, H = m_WGS84.H };
            return kopie;
        }
    }

    /// <summary>Attribute einer Linie.</summary>
    [Serializable]
    public class CL_obmenoLineAttributes : CL_obmenoAttributes
    {
        private string m_Symbol = "";
        private bool m_Closed;
        private bool m_IsArea;
        private double m_Width;

        public string Symbol { get => m_Symbol; set => m_Symbol = value ?? ""; }
        public bool Closed { get => m_Closed; set => m_Closed = value; }
        public bool IsArea { get => m_IsArea; set => m_IsArea = value; }
        public double Width { get => m_Width; set => m_Width = value; }
    }

    /// <summary>Attribute eines DGM.</summary>
    [Serializable]
    public class CL_obmenoDgmAttributes : CL_obmenoAttributes
    {
    }

    /// <summary>WGS84-Lage: Länge L, Breite B (Grad), ellipsoidische Höhe H (m).</summary>
    [Serializable]
    public class CL_obmenoWGS84
    {
        public double L { get; set; }
        public double B { get; set; }
        public double H { get; set; }
    }
}
