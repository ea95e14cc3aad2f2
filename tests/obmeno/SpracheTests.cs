/*
 * Checks FRM_Sprache's text lookup against a small tab-separated table given through
 * ResourceStream, and against the table it loads by DLLName when no stream is set. The test table
 * has a comment line, a header row naming the key column and the language codes, and one row per
 * key.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using OBMENO_Sprache;
using Xunit;

namespace PALManager.Tests
{
    public class SpracheTests
    {
        private static FRM_Sprache MitTabelle(string code)
        {
            // TXT_B has an empty EN cell, and the FRM_X_LBL_Wert texts carry a {0} placeholder.
            string tabelle = "# Test\nKey\tDE\tEN\nTXT_A\tHallo\tHello\nTXT_B\tNur deutsch\t\nFRM_X_LBL_Wert\tWert {0}\tValue {0}\n";
            return new FRM_Sprache { DLLName = "Test", Code = code, ResourceStream = new MemoryStream(Encoding.UTF8.GetBytes(tabelle)) };
        }

        [Fact]
        public void Lookup_FindsText_ElseDefaultText_ElseKey()
        {
            FRM_Sprache sprache = MitTabelle("EN");
            Assert.Equal("Hello", sprache.UebersetzeText("TXT_A"));
            // An empty cell counts as missing: the given default is returned, or else the key
            // itself.
            Assert.Equal("Vorgabe", sprache.UebersetzeText("TXT_B", "Vorgabe"));
            Assert.Equal("TXT_B", sprache.UebersetzeText("TXT_B"));
            Assert.Equal("TXT_Fehlt", sprache.UebersetzeText("TXT_Fehlt"));
            Assert.Equal("Vorgabe", sprache.UebersetzeText("TXT_Fehlt", "Vorgabe"));
        }

        [Fact]
        public void UnknownOrEmptyCode_FallsBackToFirstLanguage()
        {
            // FR is not in the header and an empty code matches nothing, so both fall back to DE,
            // the first language column.
            Assert.Equal("DE", MitTabelle("FR").Code);
            Assert.Equal("DE", MitTabelle("").aktuellesLand.Code);
            Assert.Equal("Hallo", MitTabelle("").UebersetzeText("TXT_A"));
        }

        [Fact]
        public void ShippedTable_OffersDeAndEn_WithoutTexts()
        {
            FRM_Sprache sprache = new FRM_Sprache { Code = "EN", DLLName = "PALDLL" };
            Assert.Equal("EN", sprache.Code);
            Assert.NotNull(sprache.aktuellesLand.Bild_64);
            Assert.Equal("Plan laden", sprache.UebersetzeText("TXT_01", "Plan laden"));
            sprache.Code = "FR";
            Assert.Equal("DE", sprache.Code);
        }

        [Fact]
        public void UebersetzeObjekt_KeepsDesignerText_AndFillsPlaceholder()
        {
            Label ohne = new Label { Name = "LBL_Ohne", Text = "Ordner {0}" };
            Label mit = new Label { Name = "LBL_Wert", Text = "Designer" };
            FRM_Sprache sprache = MitTabelle("EN");
            // No key FRM_X_LBL_Ohne exists, so the designer text stays and only {0} is filled. For
            // LBL_Wert the key FRM_X_LBL_Wert gives Value {0}, which becomes Value 5.
            sprache.UebersetzeObjekt("FRM_X_", ohne, "", "", "C:\\Daten");
            sprache.UebersetzeObjekt("FRM_X_", mit, "", "", 5);
            Assert.Equal("Ordner C:\\Daten", ohne.Text);
            Assert.Equal("Value 5", mit.Text);
        }
    }
}
