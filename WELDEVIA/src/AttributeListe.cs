/*
 * Maps each column name of the point list and the export to one of the Formate values. The
 * dictionary uses the default, case-sensitive string comparer. A name that is not listed throws
 * KeyNotFoundException when indexed and fails TryGetValue.
 */
using System.Collections.Generic;

namespace WELDEVIA
{
    /// <summary>
    /// Das Format jeder Spalte der Punktliste und des Exports, nach Spaltenname
    /// </summary>
    internal static class AttributeListe
    {
        /// <summary>
        /// Public, static and not read-only, so any code can change or replace the table at
        /// runtime; only "Objekt" and "Liste" have the Auswahl format.
        /// </summary>
        public static Dictionary<string, Formate> AttributFormate = new Dictionary<string, Formate>()
        {
            { "Objekt", Formate.Auswahl },
            { "Liste", Formate.Auswahl },
            { "PointNo", Formate.String },
            { "X", Formate.Zahl },
            { "Y", Formate.Zahl },
            { "Z", Formate.Zahl },
            { "Code", Formate.String },
            { "Description", Formate.String },
            { "Layername", Formate.String },
            { "Attachment", Formate.String },
            { "Symbol", Formate.String },
            { "obmenoXDataID", Formate.Zahl },
            { "CreatedAt", Formate.Datum },
            { "LastChangedAt", Formate.Datum },
            { "Scale", Formate.Zahl },
            { "Precision", Formate.String },
            { "DeviceInfo", Formate.String },
            { "WGS84", Formate.Zahl },
            { "Closed", Formate.Bool },
            { "IsArea", Formate.Bool },
            { "Width", Formate.Zahl },
        };
    }
}
