/*
 * Tests CL_gV_LayerSettings and CL_PlanLayout. CL_gV_LayerSettings is a list of per-layer states
 * that is read from a vdDocument, written to and read from XML, compared, and applied back to a
 * drawing. CL_PlanLayout builds and removes a print layout. Dokument creates a document with the
 * named layers, and the states read from it also include layer 0, which the new document already
 * has. The asserts check the document's layers after each apply, so they show which states are
 * written and which are taken from the drawing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using obmeno.Plan;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace PALManager.Tests
{
    public class PlanTests
    {
        private static vdDocument Dokument(params string[] layer)
        {
            vdDocument doc = new vdDocument();
            foreach (string l in layer) doc.Layers.Add(l);
            return doc;
        }

        [Fact]
        public void Layerzustand_gesichert_geaendert_und_wiederhergestellt()
        {
            vdDocument doc = Dokument("DGM_1", "DGM_2", "Strasse");
            doc.Layers.FindName("DGM_2").Lock = true;
            string datei = Path.GetTempFileName();
            try
            {
                // The snapshot is saved before the layers are changed, so the file holds the
                // original states.
                Assert.True(new CL_gV_LayerSettings(doc).Serialize(datei));
                doc.Layers.FindName("DGM_1").Frozen = true;
                doc.Layers.FindName("DGM_2").Lock = false;
                doc.Layers.FindName("Strasse").On = false;
                doc.ActiveLayer = doc.Layers.FindName("Strasse");

                CL_gV_LayerSettings gesichert = new CL_gV_LayerSettings();
                Assert.True(gesichert.Deserialize(datei));
                // Layer 0 comes first, before the three added layers, and every saved state
                // carries version 1.
                Assert.Equal(new[] { "0", "DGM_1", "DGM_2", "Strasse" }, gesichert.Select(s => s.LayerName));
                Assert.All(gesichert, s => Assert.Equal(1, s.Version));
                // Only DGM_1's frozen flag changed, and it is the single pair returned.
                Assert.Equal(new[] { System.Tuple.Create("DGM_1", true) }, new CL_gV_LayerSettings(doc).GetChangesOfFrozenState(gesichert));

                // Applying the saved states undoes all three changes, and afterwards the active
                // layer is 0 rather than Strasse.
                gesichert.SetDrawing(doc, null);
                Assert.False(doc.Layers.FindName("DGM_1").Frozen);
                Assert.True(doc.Layers.FindName("DGM_2").Lock);
                Assert.True(doc.Layers.FindName("Strasse").On);
                Assert.Equal("0", doc.ActiveLayer.Name);
            }
            finally { File.Delete(datei); }
        }

        [Fact]
        public void Layergruppe_ohne_Beachtung_der_Schreibweise()
        {
            // The group name picks DGM_1 and dgm_2 regardless of case and leaves out X, while
            // Exists compares names case-sensitively.
            CL_gV_LayerSettings s = new CL_gV_LayerSettings(Dokument("DGM_1", "X", "dgm_2"), "dgm");
            Assert.Equal(new[] { "DGM_1", "dgm_2" }, s.Select(z => z.LayerName));
            Assert.True(s.Exists("DGM_1"));
            Assert.False(s.Exists("dgm_1"));
        }

        [Fact]
        public void Sichern_in_fehlenden_Ordner_meldet_Fehler()
        {
            string datei = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Layer.xml");
            // The folder does not exist, so Serialize reports failure with false instead of
            // throwing.
            Assert.False(new CL_gV_LayerSettings(Dokument("A")).Serialize(datei));
        }

        [Fact]
        public void AddIfNotExists_ohne_anlegbaren_Layer_fuegt_nichts_hinzu()
        {
            CL_gV_LayerSettings s = new CL_gV_LayerSettings();
            // An empty name gives no layer, so nothing is added.
            s.AddIfNotExists("", Dokument());
            Assert.Empty(s);
        }

        [Fact]
        public void Version_0_uebernimmt_Sichtbarkeit_aus_der_Zeichnung()
        {
            vdDocument doc = Dokument("A");
            doc.Layers.FindName("A").On = false;
            CL_gV_LayerSettings s = new CL_gV_LayerSettings { new CL_gV_LayerState("A", true, false) };
            // The three-argument state takes On from the drawing, so the layer stays off while
            // Lock is still written. Once On is set on the state, the next apply switches the
            // layer on.
            s.SetDrawing(doc, null);
            Assert.False(s[0].On);
            Assert.False(doc.Layers.FindName("A").On);
            Assert.True(doc.Layers.FindName("A").Lock);
            s[0].On = true;
            s.SetDrawing(doc, null);
            Assert.True(doc.Layers.FindName("A").On);
        }

        [Fact]
        public void Fehlende_Layer_nur_nach_Sonderliste_anlegen()
        {
            vdDocument doc = Dokument();
            CL_gV_LayerSettings s = new CL_gV_LayerSettings
            {
                new CL_gV_LayerState("hatch_01", false, true, true),
                new CL_gV_LayerState("Text", false, true, true),
                new CL_gV_LayerState("Andere", false, true, true),
            };
            // Missing layers are only created when their name matches the list, regardless of case
            // and with * as a wildcard: HATCH* matches hatch_01 and text matches Text. Andere is
            // not created, and its state is removed.
            s.SetDrawing(doc, new List<string> { "HATCH*", "text" });
            Assert.True(doc.Layers.FindName("hatch_01").Frozen);
            Assert.True(doc.Layers.FindName("Text").Frozen);
            Assert.Null(doc.Layers.FindName("Andere"));
            Assert.Equal(new[] { "hatch_01", "Text" }, s.Select(z => z.LayerName));
        }

        [Fact]
        public void SetDrawing1_legt_fehlende_Layer_an()
        {
            vdDocument doc = Dokument();
            CL_gV_LayerSettings s = new CL_gV_LayerSettings { new CL_gV_LayerState("Neu", true, false, false) };
            // SetDrawing1 creates the missing layer without a list and applies its lock and
            // visibility.
            s.SetDrawing1(doc);
            Assert.Single(s);
            Assert.True(doc.Layers.FindName("Neu").Lock);
            Assert.False(doc.Layers.FindName("Neu").On);
        }

        [Fact]
        public void Drucklayout_wird_angelegt_und_entfernt()
        {
            vdDocument doc = Dokument("Plan");
            doc.Model.Entities.AddItem(new vdLine { StartPoint = new VectorDraw.Geometry.gPoint(0, 0, 0), EndPoint = new VectorDraw.Geometry.gPoint(100, 50, 0) });
            doc.Model.ViewCenter = new VectorDraw.Geometry.gPoint(7, 8, 0);
            doc.Model.ViewSize = 3;
            CL_PlanLayout plan = new CL_PlanLayout { Line2 = "Zeile 2" };

            // The layout is built while the model stays active, with its view center of 7 and size
            // of 3 unchanged. The viewport is 270 by 170, and the three texts are the project
            // line, Line2 and a Stand line.
            Assert.True(plan.DefinePrintLayout(doc, "B1"));
            var layout = doc.LayOuts.FindName("OBMENO_Pilot_Layout");
            Assert.NotNull(layout);
            Assert.Same(doc.Model, doc.ActiveLayOut);
            Assert.Equal(7, doc.Model.ViewCenter.x);
            Assert.Equal(3, doc.Model.ViewSize);
            vdViewport vp = layout.Entities.OfType<vdViewport>().Single();
            Assert.Same(vp, layout.ActiveViewPort);
            Assert.Equal(270, vp.Width);
            Assert.Equal(170, vp.Height);
            string[] texte = layout.Entities.OfType<vdText>().Select(t => t.TextString).ToArray();
            Assert.Equal(3, texte.Length);
            Assert.Equal("Projekt: B1", texte[0]);
            Assert.Equal("Zeile 2", texte[1]);
            Assert.StartsWith("Stand: ", texte[2]);
            Assert.Equal("OBMENO_Pilot_Layout", doc.ActiveLayer.Name);

            Assert.True(plan.DefinePrintLayout(doc, "B1"));
            // A second call adds no second set: the layout holds one viewport and three texts,
            // four entities in all.
            Assert.Equal(4, layout.Entities.Count);

            plan.RemovePrintLayout(doc);
            Assert.Null(doc.LayOuts.FindName("OBMENO_Pilot_Layout"));
        }

        [Fact]
        public void OBMENO_Logo_ohne_Druckerlogo_hebt_den_Viewport()
        {
            vdDocument doc = Dokument();
            CL_PlanLayout plan = new CL_PlanLayout { WithLogo = false, Logo_Height = 30 };
            Assert.True(plan.DefinePrintLayout(doc, "B1"));
            vdViewport vp = doc.LayOuts.FindName("OBMENO_Pilot_Layout").Entities.OfType<vdViewport>().Single();
            // Textband max(16.5, 30 + 2) = 32, darüber 0.5 und die halbe Viewporthöhe (170 - 0.5) / 2
            Assert.Equal(32 + 0.5 + 84.75, vp.Center.y, 6);
        }

        [Fact]
        public void Platzhalter_werden_ersetzt()
        {
            // %%PROJECT%% is replaced by the project name passed in.
            Assert.Equal("Projekt: B1", new CL_PlanLayout().ReplaceStdTextVars("Projekt: %%PROJECT%%", "B1"));
        }
    }
}
