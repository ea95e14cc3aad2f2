// Stand-in for WMI's System.Management: answers Win32_ComputerSystem and Win32_PnPEntity from /sys on Linux.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Runs "SELECT * FROM Klasse [WHERE Eigenschaft LIKE "Wert"]" against what this machine shows under /sys.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string m_Abfrage;

        /// <summary>
        /// The scope argument is ignored here, whereas WMI uses it to choose the namespace to
        /// query.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            m_Abfrage = queryString;
        }

        /// <summary>
        /// This stub returns a plain List built from /sys and answers only two classes, whereas WMI
        /// returns a ManagementObjectCollection.
        /// </summary>
        public List<ManagementObject> Get()
        {
            Match Klasse = Regex.Match(m_Abfrage, @"FROM\s+(\w+)", RegexOptions.IgnoreCase);
            List<ManagementObject> Liste;
            switch (Klasse.Groups[1].Value.ToLowerInvariant())
            {
                case "win32_computersystem":
                    Liste = new List<ManagementObject> { new ManagementObject(new Dictionary<string, object> { { "Model", Lesen("/sys/class/dmi/id/product_name") } }) };
                    break;
                case "win32_pnpentity":
                    Liste = Monitore();
                    break;
                default:
                    throw new ManagementException("Invalid class " + Klasse.Groups[1].Value);
            }
            Match Bedingung = Regex.Match(m_Abfrage, @"WHERE\s+(\w+)\s+LIKE\s+[""'](.*)[""']", RegexOptions.IgnoreCase);
            if (Bedingung.Success)
            {
                // LIKE here understands only % and _, whereas WQL's LIKE also supports [ ]
                // character sets.
                Regex Muster = new Regex("^" + Regex.Escape(Bedingung.Groups[2].Value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
                Liste = Liste.Where(o => o[Bedingung.Groups[1].Value] != null && Muster.IsMatch(o[Bedingung.Groups[1].Value].ToString())).ToList();
            }
            return Liste;
        }

        /// <summary>
        /// One entity with service "monitor" per connected output of the graphics cards (/sys/class/drm/card*-*/status).
        /// </summary>
        private static List<ManagementObject> Monitore()
        {
            List<ManagementObject> Liste = new List<ManagementObject>();
            if (!Directory.Exists("/sys/class/drm"))
                return Liste;
            foreach (string Ausgang in Directory.GetDirectories("/sys/class/drm", "card*-*"))
            {
                if (Lesen(Path.Combine(Ausgang, "status")) == "connected")
                    Liste.Add(new ManagementObject(new Dictionary<string, object> { { "Name", Path.GetFileName(Ausgang) }, { "Service", "monitor" } }));
            }
            return Liste;
        }

        private static string Lesen(string Datei)
        {
            try { return File.ReadAllText(Datei).Trim(); }
            catch (IOException) { return ""; }
            catch (UnauthorizedAccessException) { return ""; }
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> m_Eigenschaften;

        internal ManagementObject(Dictionary<string, object> Eigenschaften)
        {
            m_Eigenschaften = new Dictionary<string, object>(Eigenschaften, StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName]
        {
            // A missing property gives null here, whereas the WMI indexer throws a
            // ManagementException.
            get { return m_Eigenschaften.TryGetValue(propertyName, out object Wert) ? Wert : null; }
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }
}
