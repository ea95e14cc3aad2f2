/*
 * Holds a fixed two-level table that maps the object kind, Punkt or Linie, to the attribute names
 * offered for labels, each with an empty Eintrag. The indexer returns the inner dictionary itself,
 * so callers share, and can change, the one instance held by this Standards object.
 */
using System.Collections.Generic;

namespace WELDEVIA
{
    /// <summary>
    /// Ein Attribut, das zur Beschriftung angeboten wird
    /// </summary>
    internal class Eintrag
    {
    }

    /// <summary>
    /// Die Attribute von Punkten und Linien, die zur Beschriftung angeboten werden
    /// </summary>
    internal class Standards
    {
        /// <summary>
        /// Keys use the default case-sensitive comparer. Linie lacks PointNo, X, Y, Z, Scale,
        /// Precision, DeviceInfo and WGS84, while Punkt lacks Closed, IsArea and Width.
        /// </summary>
        private Dictionary<string, Dictionary<string, Eintrag>> m_Listen = new Dictionary<string, Dictionary<string, Eintrag>>()
        {
            { "Punkt", new Dictionary<string, Eintrag>()
            {
                { "PointNo", new Eintrag() },
                { "X", new Eintrag() },
                { "Y", new Eintrag() },
                { "Z", new Eintrag() },
                { "Code", new Eintrag() },
                { "Description", new Eintrag() },
                { "Layername", new Eintrag() },
                { "Attachment", new Eintrag() },
                { "Symbol", new Eintrag() },
                { "CreatedAt", new Eintrag() },
                { "LastChangedAt", new Eintrag() },
                { "Scale", new Eintrag() },
                { "Precision", new Eintrag() },
                { "DeviceInfo", new Eintrag() },
                { "WGS84", new Eintrag() },
            }
            },
            { "Linie", new Dictionary<string, Eintrag>()
            {
                { "Code", new Eintrag() },
                { "Description", new Eintrag() },
                { "Layername", new Eintrag() },
                { "Attachment", new Eintrag() },
                { "Symbol", new Eintrag() },
                { "Closed", new Eintrag() },
                { "IsArea", new Eintrag() },
                { "Width", new Eintrag() },
                { "CreatedAt", new Eintrag() },
                { "LastChangedAt", new Eintrag() },
            }
            },
        };

        /// <summary>
        /// Any kind other than Punkt or Linie throws KeyNotFoundException, and a null kind throws
        /// ArgumentNullException.
        /// </summary>
        public Dictionary<string, Eintrag> this[string Objektart] => m_Listen[Objektart];
    }
}
