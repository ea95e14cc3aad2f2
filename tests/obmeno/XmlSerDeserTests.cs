/*
 * Round-trips a small settings class through Cl_XmlSerDeser and a temp file. It checks that a
 * SerializableDictionary keeps its entries and their order, and that a broken file yields a
 * default object.
 */
using System.Collections.Generic;
using System.IO;
using obmeno.Util;
using Xunit;

namespace PALManager.Tests
{
    public class EinstellungenTest
    {
        public string Sprache { get; set; } = "DE";
        public bool VDMenue { get; set; }
        public SerializableDictionary<string, List<int>> Filter { get; set; } = new SerializableDictionary<string, List<int>>();
    }

    public class XmlSerDeserTests
    {
        [Fact]
        public void Settings_RoundTrip_KeepsValuesAndDictionaryOrder()
        {
            string datei = Path.GetTempFileName();
            EinstellungenTest e = new EinstellungenTest { Sprache = "EN", VDMenue = true };
            e.Filter.Add("B", new List<int> { 2, 3 });
            e.Filter.Add("A", new List<int>());
            Cl_XmlSerDeser<EinstellungenTest>.SerializeXmlFile(datei, e);
            EinstellungenTest g = Cl_XmlSerDeser<EinstellungenTest>.DeserializeXMLFile(datei);
            File.Delete(datei);
            Assert.Equal("EN", g.Sprache);
            Assert.True(g.VDMenue);
            // B was added before A and comes back first, so the order is insertion order, not
            // sorted.
            Assert.Equal(new[] { "B", "A" }, g.Filter.Keys);
            Assert.Equal(new[] { 2, 3 }, g.Filter["B"]);
            Assert.Empty(g.Filter["A"]);
        }

        [Fact]
        public void CorruptFile_GivesDefaults()
        {
            string datei = Path.GetTempFileName();
            // The XML is cut off; DeserializeXMLFile returns an instance with the defaults, here
            // Sprache DE, instead of throwing.
            File.WriteAllText(datei, "<EinstellungenTest><Sprache>EN");
            EinstellungenTest g = Cl_XmlSerDeser<EinstellungenTest>.DeserializeXMLFile(datei);
            File.Delete(datei);
            Assert.Equal("DE", g.Sprache);
        }
    }
}
