/*
 * Builds a PDF report of the points, lines and DGMs held in Daten.Gemischt and lets the user save
 * it. ProtokollErstellen stores the four selection flags, creates a new Document, then calls
 * DefineStyles, DefineContentSection and DefineParagraphs in that order before rendering. The list
 * methods write into document.LastSection, so the section created in DefineContentSection must
 * exist before them. Each list becomes a Heading1 with a bookmark, followed by a bordered table
 * whose shaded first row repeats on every page. Saving happens after rendering, through a dialog,
 * and nothing is written if the dialog is cancelled.
 */
using aldenor.GEO;
using static WELDEVIA.Maincontroller;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using obmeno.PaL;
using OBMENO_ExplorerSelect;
using PdfSharpCore.Pdf;
using SplashScreenClientLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WELDEVIA
{
    public class Messprotokoll
    {
        int PunktZaehler = 0;
        bool neueSeite = false;
        /// <summary>
        /// Replaced on every ProtokollErstellen call; all Define and Liste methods build into this
        /// instance.
        /// </summary>
        Document document = new Document();
        private bool m_Punkte = false;
        /// <summary>
        /// Only read by ListePunkte: when false, points assigned to any DGM are left out of the
        /// point list.
        /// </summary>
        private bool m_DGMPunkte = false;
        private bool m_Linien = false;
        private bool m_DGMs = false;



        public Messprotokoll()
        {

        }

        /// <summary>
        /// Punkte, Linien and DGMS each switch one list on; DGMPunkte has an effect only together
        /// with Punkte.
        /// </summary>
        public void ProtokollErstellen(bool Punkte, bool DGMPunkte, bool Linien, bool DGMS)
        {
            SplashScreenClient.Start();

            m_Punkte = Punkte;
            m_DGMPunkte = DGMPunkte;
            m_Linien = Linien;
            m_DGMs = DGMS;
            // A fresh Document keeps sections and styles from an earlier report out of this one.
            document = new Document();
            document.Info.Title = Daten.Uebersetzung.UebersetzeText("PDF_Titel");

            DefineStyles();
            DefineContentSection();
            DefineParagraphs();

            // The true argument makes MigraDoc embed fonts with Unicode encoding, so translated
            // texts with non-Latin characters can render.
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true)
            {
                Document = document
            };
            pdfRenderer.RenderDocument();

            SplashScreenClient.Stop();

            // The format string brings its own leading underscore, so the suggested name has two
            // underscores before the timestamp, as in Title__yyyy_MM_dd_HHmmss.pdf.
            string PDFName = Path.Combine(Daten.Parameter.VerzeichnisSpeichern, Daten.Uebersetzung.UebersetzeText("PDF_Titel") + "_" + string.Format("_{0:yyyy_MM_dd_HHmmss}", DateTime.Now) + ".pdf");
            Explorer ZielOrdner = new Explorer();
            ZielOrdner.AddExtension = true;
            ZielOrdner.Filter = "PDF ( *.pdf ) | *.pdf";
            ZielOrdner.FileName = Path.GetFileName(PDFName);
            ZielOrdner.InitialDirectory = Path.GetDirectoryName(PDFName);
            ZielOrdner.WindowsExplorer = Daten.IstPC;
            ZielOrdner.Save = true;
            if (ZielOrdner.ShowDialog() == DialogResult.OK)
            {
                // The path chosen in the dialog is used, so PDFName only seeds the dialog's file
                // name and folder.
                pdfRenderer.PdfDocument.Save(ZielOrdner.FileName);
            }
        }


        private void DefineStyles()
        {
            //Get the predefined style Normal.
            Style style = document.Styles["Normal"];
            //Because all style are derived from Normal, the next line changes the 
            //font of the whole document. Or, more exactly, it changes the font of
            //all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";
            style.Font.Size = 8;

            // Heading1 to Heading9 are predefined styles with an outline level. An outline level
            // other than OutlineLevel.BodyText automatically creates the outline (or bookmarks) 
            // in PDF.

            style = document.Styles["Heading1"];
            style.Font.Name = "Tahoma";
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.Font.Color = Colors.DarkBlue;
            // Every Heading1 forces a new page, so each of the lists starts on its own page.
            style.ParagraphFormat.PageBreakBefore = true;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles["Heading2"];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles["Heading3"];
            style.Font.Size = 9;
            style.Font.Bold = true;
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            style = document.Styles["Header"];
            // The right-aligned stop at 16 cm lets header text after a tab sit at the right edge.
            style.ParagraphFormat.AddTabStop("16cm", MigraDocCore.DocumentObjectModel.TabAlignment.Right);

            style = document.Styles["Footer"];
            // The footer paragraph begins with a tab, which jumps to this centred stop, so the
            // page number is centred at 8 cm.
            style.ParagraphFormat.AddTabStop("8cm", MigraDocCore.DocumentObjectModel.TabAlignment.Center);
        }

        void DefineContentSection()
        {
            Section section = document.AddSection();
            // With odd and even pages separated, even pages read Headers.EvenPage and
            // Footers.EvenPage, so both the primary and the even header and footer are filled.
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;
            section.PageSetup.StartingNumber = 1;
            section.PageSetup.PageFormat = MigraDocCore.DocumentObjectModel.PageFormat.A4;
            HeaderFooter header = section.Headers.Primary;
            string s = String.Concat(Daten.Uebersetzung.UebersetzeText("PDF_Titel"));
            header.AddParagraph(s);


            header = section.Headers.EvenPage;
            header.AddParagraph(s);

            Paragraph paragraph = new Paragraph();
            paragraph.AddTab();
            paragraph.AddPageField();

            // Add paragraph to footer for odd and even pages.
            section.Footers.Primary.Add(paragraph);
            // A MigraDoc document object can have only one parent, so the even-page footer gets a
            // copy of the paragraph rather than the same instance.
            section.Footers.EvenPage.Add(paragraph.Clone());
        }

        /// <summary>
        /// The first list written goes into the section from DefineContentSection. Every later list
        /// gets a new section only if an earlier list was written. For example, with only Linien
        /// and DGMs set, the lines go into the first section and the DGM list goes into a new one.
        /// </summary>
        private void DefineParagraphs()
        {
            if (m_Punkte)
            {
                ListePunkte();
            }

            if (m_Linien)
            {
                if (m_Punkte)
                {
                    Section section = document.AddSection();
                }
                ListeLinien();
            }

            if (m_DGMs)
            {
                if (m_Punkte || m_Linien)
                {
                    Section section = document.AddSection();
                }
                ListeDGM();
            }
        }

        private void ListePunkte()
        {
            //Liste der Punkte
            Paragraph headingPara = document.LastSection.AddParagraph(Daten.Uebersetzung.UebersetzeText("PDF_UebPunkt"), "Heading1");
            headingPara.AddBookmark("Punkte");
            Table table = new Table();
            table.Borders.Width = 0.75;

            // The five column widths add up to 16.1 cm.
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(1.1));
            table.AddColumn(Unit.FromCentimeter(9));
            Row row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            row.Cells[0].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_PointNo"));
            row.Cells[1].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_X"));
            row.Cells[2].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Y"));
            row.Cells[3].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Z"));
            row.Cells[4].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Description"));
            // HeadingFormat repeats this row at the top of each page the table runs onto.
            row.HeadingFormat = true;

            var ZaehlerPunkt = 0d;
            foreach (var einPunkt in Daten.Gemischt.Points.PointEntries)
            {
                // A point with at least one DGM key is skipped unless DGM points were requested.
                // With DGMPunkte false, such points still show up in ListeDGM when that list is
                // on.
                if (einPunkt.Value.KeysOfDedicatedDgms.Count > 0 && !m_DGMPunkte)
                {
                    continue;
                }

                row = table.AddRow();
                row.Cells[0].AddParagraph(einPunkt.Value.Attributes.PointNo);
                // F3 always gives three decimals, for example 1234.5 becomes 1234.500. No format
                // provider is passed, so the decimal separator follows the current culture.
                row.Cells[1].AddParagraph(String.Format("{0:F3}", einPunkt.Value.obmenoPoint.X));
                row.Cells[2].AddParagraph(String.Format("{0:F3}", einPunkt.Value.obmenoPoint.Y));
                row.Cells[3].AddParagraph(String.Format("{0:F3}", einPunkt.Value.obmenoPoint.Z));
                row.Cells[4].AddParagraph(einPunkt.Value.Attributes.Description);

                ZaehlerPunkt++;
            }
            // The table is appended only after all rows are built, so it follows the heading
            // paragraph in the same section.
            document.LastSection.Add(table);
        }

        /// <summary>
        /// The table has six columns, the first holding the line key. Each line gives one row with
        /// its key and description, then one row per polyline vertex with a running index starting
        /// at 0. For example, key 7 with three vertices yields four rows: 7, then vertices 0, 1 and
        /// 2.
        /// </summary>
        private void ListeLinien()
        {
            //Liste der Linien
            Paragraph headingPara = document.LastSection.AddParagraph(Daten.Uebersetzung.UebersetzeText("PDF_UebLinie"), "Heading1");
            headingPara.AddBookmark("Linies");
            Table table = new Table();
            table.Borders.Width = 0.75;

            table.AddColumn(Unit.FromCentimeter(1));
            table.AddColumn(Unit.FromCentimeter(1));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(1.1));
            table.AddColumn(Unit.FromCentimeter(9));
            Row row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            row.Cells[0].AddParagraph("Linie");
            row.Cells[1].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_PointNo"));
            row.Cells[2].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_X"));
            row.Cells[3].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Y"));
            row.Cells[4].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Z"));
            row.Cells[5].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Description"));
            row.HeadingFormat = true;

            var ZaehlerLinie = 0d;
            foreach (var eineLinie in Daten.Gemischt.Lines.LineEntries)
            {
                row = table.AddRow();
                row.Cells[0].AddParagraph(eineLinie.Key.ToString());
                row.Cells[5].AddParagraph(eineLinie.Value.Attributes.Description);

                // The index restarts for each line, so it numbers vertices within their polyline,
                // not across the report.
                int i = 0;

                foreach (Point3D PointAndAttribute in eineLinie.Value.Polyline)
                {
                    row = table.AddRow();
                    row.Cells[1].AddParagraph(i.ToString());
                    row.Cells[2].AddParagraph(String.Format("{0:F3}", PointAndAttribute.X));
                    row.Cells[3].AddParagraph(String.Format("{0:F3}", PointAndAttribute.Y));
                    row.Cells[4].AddParagraph(String.Format("{0:F3}", PointAndAttribute.Z));

                    i++;
                }

                ZaehlerLinie++;
            }
            document.LastSection.Add(table);
        }

        /// <summary>
        /// For each DGM, all points are scanned, and those whose KeysOfDedicatedDgms contains the
        /// DGM key are listed under it. A point assigned to two DGMs therefore appears under both,
        /// and the work grows with DGM count times point count.
        /// </summary>
        private void ListeDGM()
        {
            //Liste der DGM
            Paragraph headingPara = document.LastSection.AddParagraph(Daten.Uebersetzung.UebersetzeText("PDF_UebDGM"), "Heading1");
            headingPara.AddBookmark("DGM");
            Table table = new Table();
            table.Borders.Width = 0.75;

            table.AddColumn(Unit.FromCentimeter(1));
            table.AddColumn(Unit.FromCentimeter(1));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(2));
            table.AddColumn(Unit.FromCentimeter(1.1));
            table.AddColumn(Unit.FromCentimeter(9));
            Row row = table.AddRow();
            row.Shading.Color = Colors.PaleGoldenrod;
            row.Cells[0].AddParagraph("DGM");
            row.Cells[1].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_PointNo"));
            row.Cells[2].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_X"));
            row.Cells[3].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Y"));
            row.Cells[4].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Z"));
            row.Cells[5].AddParagraph(Daten.Uebersetzung.UebersetzeText("ATTR_Description"));
            row.HeadingFormat = true;

            var ZaehlerDGM = 0d;
            foreach (KeyValuePair<int, CL_obmenoDgm> einDGM in Daten.Gemischt.DGMs.DgmEntries)
            {
                row = table.AddRow();
                row.Cells[0].AddParagraph(einDGM.Key.ToString());
                row.Cells[5].AddParagraph(einDGM.Value.Attributes.Description);

                int i = 0;

                foreach (KeyValuePair<int, CL_obmenoPoint> PointAndAttribute in Daten.Gemischt.Points.PointEntries)
                {
                    // Unlike the line list, the rows show the point's own PointNo and description
                    // rather than the running counter.
                    if (!PointAndAttribute.Value.KeysOfDedicatedDgms.Contains(einDGM.Key)) continue;
                    row = table.AddRow();
                    row.Cells[1].AddParagraph(PointAndAttribute.Value.Attributes.PointNo);
                    row.Cells[2].AddParagraph(String.Format("{0:F3}", PointAndAttribute.Value.obmenoPoint.X));
                    row.Cells[3].AddParagraph(String.Format("{0:F3}", PointAndAttribute.Value.obmenoPoint.Y));
                    row.Cells[4].AddParagraph(String.Format("{0:F3}", PointAndAttribute.Value.obmenoPoint.Z));
                    row.Cells[5].AddParagraph(PointAndAttribute.Value.Attributes.Description);

                    i++;
                }

                ZaehlerDGM++;

            }
            document.LastSection.Add(table);
        }
    }
}
