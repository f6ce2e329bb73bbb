using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Obnedor.Tests
{
    /// <summary>
    /// Writes small Word documents for the read commands: body text in style 正文, headings in
    /// style 标题 3 (alias 标题3), and tables.
    /// </summary>
    public static class Docx
    {
        public static string Write(string path, params OpenXmlElement[] body)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                main.Document = new Document(new Body(body));
                main.AddNewPart<StyleDefinitionsPart>().Styles = new Styles(
                    new Style(new StyleName { Val = "正文" }) { Type = StyleValues.Paragraph, StyleId = "a", Default = true },
                    new Style(new StyleName { Val = "标题 3" }, new Aliases { Val = "标题3" }) { Type = StyleValues.Paragraph, StyleId = "3" });
            }
            return path;
        }

        public static Paragraph P(params string[] lines)
        {
            return new Paragraph(new Run(new Text(string.Concat(lines)) { Space = SpaceProcessingModeValues.Preserve }));
        }

        public static Paragraph Heading(string text)
        {
            Paragraph p = P(text);
            p.PrependChild(new ParagraphProperties(new ParagraphStyleId { Val = "3" }));
            return p;
        }

        /// <summary>
        /// A paragraph with tracked changes: before, an insertion, a deletion, then after.
        /// </summary>
        public static Paragraph Revised(string before, string inserted, string deleted, string after)
        {
            return new Paragraph(new Run(new Text(before)), new InsertedRun(new Run(new Text(inserted))) { Id = "1", Author = "t" },
                new DeletedRun(new Run(new DeletedText(deleted))) { Id = "2", Author = "t" }, new Run(new Text(after)));
        }

        public static Table T(params string[][] rows)
        {
            Table table = new Table();
            foreach (string[] row in rows)
            {
                TableRow tr = new TableRow();
                foreach (string cell in row)
                {
                    tr.Append(new TableCell(P(cell)));
                }
                table.Append(tr);
            }
            return table;
        }
    }
}
