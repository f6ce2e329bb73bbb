/*
 * Tests build a body from P, Heading and T and pass it to Write. Write creates the package, its
 * main part and a style part, then returns the path it was given.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Obnedor.Tests
{
    /// <summary>
    /// Writes small Word documents for the read commands, with styles stored as Word stores them:
    /// body text in the default style Normal, headings in heading 3 to 5 (aliases 标题3 to 标题5),
    /// and tables.
    /// </summary>
    public static class Docx
    {
        public static string Write(string path, params OpenXmlElement[] body)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                main.Document = new Document(new Body(body));
                Styles styles = new Styles(new Style(new StyleName { Val = "Normal" }) { Type = StyleValues.Paragraph, StyleId = "a", Default = true });
                for (int level = 3; level <= 5; level++)
                {
                    styles.Append(new Style(new StyleName { Val = "heading " + level }, new Aliases { Val = "标题" + level }) { Type = StyleValues.Paragraph, StyleId = level.ToString() });
                }
                main.AddNewPart<StyleDefinitionsPart>().Styles = styles;
            }
            return path;
        }

        public static Paragraph P(params string[] lines)
        {
            // The lines are joined with no separator into one run, and Space = Preserve keeps
            // leading and trailing spaces in the saved text.
            return new Paragraph(new Run(new Text(string.Concat(lines)) { Space = SpaceProcessingModeValues.Preserve }));
        }

        public static Paragraph Heading(int level, string text)
        {
            Paragraph p = P(text);
            p.PrependChild(new ParagraphProperties(new ParagraphStyleId { Val = level.ToString() }));
            return p;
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
