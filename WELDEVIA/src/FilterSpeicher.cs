/*
 * Holds cached filter values as a serializable dictionary that maps a string key to a list of
 * field and value pairs, each pair being one FilterSpeicheintrag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using obmeno.Util;

namespace WELDEVIA
{
    //Zwischenspeicher Filterwert
    internal class FilterSpeicher
    {
        public obmeno.Util.SerializableDictionary<string, List<FilterSpeicheintrag>> Liste = new obmeno.Util.SerializableDictionary<string, List<FilterSpeicheintrag>>();
        public FilterSpeicher() { }
    }

    public class FilterSpeicheintrag
    {
        public string Feld { get; set; }
        public string Wert { get; set; }
    }
}
