/*
 * Draws three lines on three layers and saves the layer states to an XML file. It then freezes,
 * hides and locks those layers and restores the saved states from the file, printing the layer
 * table at each stage. Next it builds a print layout and saves the document as DXF. With that
 * layout active, in landscape and scaled to fit, it saves again as PDF. The exit code is 1 if the
 * states cannot be saved or the layout call reports failure.
 */
using System;
using System.IO;
using obmeno.Plan;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace PlanExample
{
    /// <summary>Layerzustände sichern, ändern, wiederherstellen; Drucklayout anlegen und als PDF/DXF speichern.</summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The target folder defaults to the working directory and is created if missing.
            string ordner = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            Directory.CreateDirectory(ordner);

            vdDocument doc = new vdDocument();
            Linie(doc, "DGM_Gelaende", 0, 0, 200, 0);
            Linie(doc, "DGM_Bruchkanten", 0, 0, 200, 120);
            Linie(doc, "Strasse", 0, 120, 200, 120);
            Zeigen(doc, "Zeichnung");

            string xml = Path.Combine(ordner, "Layerzustand.xml");
            // Without a saved state file the restore step has nothing to read, so the program
            // stops with exit code 1.
            if (!new CL_gV_LayerSettings(doc).Serialize(xml))
            {
                Console.WriteLine("nicht gesichert: " + xml);
                return 1;
            }
            Console.WriteLine("gesichert: " + xml);

            doc.Layers.FindName("DGM_Gelaende").Frozen = true;
            doc.Layers.FindName("DGM_Bruchkanten").On = false;
            doc.Layers.FindName("Strasse").Lock = true;
            Zeigen(doc, "geändert");

            // A separate settings object is filled from the file. It is compared with a snapshot
            // of the changed drawing before SetDrawing writes the saved states back.
            CL_gV_LayerSettings gesichert = new CL_gV_LayerSettings();
            gesichert.Deserialize(xml);
            foreach (Tuple<string, bool> t in new CL_gV_LayerSettings(doc).GetChangesOfFrozenState(gesichert))
                Console.WriteLine("  Frozen geändert: " + t.Item1 + " -> " + t.Item2);
            gesichert.SetDrawing(doc, null);
            Zeigen(doc, "wiederhergestellt");

            CL_PlanLayout plan = new CL_PlanLayout { Line2 = "Lageplan %%PROJECT%%" };
            bool ok = plan.DefinePrintLayout(doc, "Beispiel");
            vdLayout layout = doc.LayOuts.FindName("OBMENO_Pilot_Layout");
            Console.WriteLine("Drucklayout: " + ok + ", " + layout.Entities.Count + " Elemente");
            // The DXF is saved before the layout becomes active. The PDF is saved after landscape
            // and scale-to-fit are set on that layout's printer.
            string dxf = Path.Combine(ordner, "Plan.dxf"), pdf = Path.Combine(ordner, "Plan.pdf");
            doc.SaveAs(dxf);
            doc.ActiveLayOut = layout;
            layout.Printer.LandScape = true;
            layout.Printer.PrintScaleToFit();
            doc.SaveAs(pdf);
            Console.WriteLine("gespeichert: " + dxf + ", " + pdf);
            return ok ? 0 : 1;
        }

        private static void Linie(vdDocument doc, string layer, double x0, double y0, double x1, double y1)
        {
            vdLine l = new vdLine { StartPoint = new gPoint(x0, y0, 0), EndPoint = new gPoint(x1, y1, 0) };
            // The line is attached to the document before setDocumentDefaults, so the defaults
            // come from that document.
            l.SetUnRegisterDocument(doc);
            l.setDocumentDefaults();
            l.Layer = doc.Layers.Add(layer);
            doc.Model.Entities.AddItem(l);
        }

        private static void Zeigen(vdDocument doc, string titel)
        {
            Console.WriteLine(titel + ":");
            foreach (vdLayer l in doc.Layers)
                Console.WriteLine(string.Format("  {0,-16} On={1} Frozen={2} Lock={3}", l.Name, l.On, l.Frozen, l.Lock));
        }
    }
}
