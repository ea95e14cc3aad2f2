using System.IO;
using System.Xml.Serialization;

namespace obmeno.Util
{
    /// <summary>
    /// Liest und schreibt Einstellungsobjekte als XML-Datei (XmlSerializer).
    /// </summary>
    public static class Cl_XmlSerDeser<T> where T : new()
    {
        /// <summary>
        /// Schreibt das Objekt in die Datei (überschreibt sie); Fehler gehen an den Aufrufer.
        /// </summary>
        public static void SerializeXmlFile(string Dateiname, T Objekt)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(Dateiname, false))
            {
                serializer.Serialize(writer, Objekt);
            }
        }

        /// <summary>
        /// Liest das Objekt aus der Datei; eine unlesbare Datei gibt ein neues Objekt mit den Vorgaben.
        /// </summary>
        public static T DeserializeXMLFile(string Dateiname)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StreamReader reader = new StreamReader(Dateiname))
                {
                    object ergebnis = serializer.Deserialize(reader);
                    if (ergebnis != null)
                        return (T)ergebnis;
                }
            }
            catch
            {
            }
            return new T();
        }
    }
}
