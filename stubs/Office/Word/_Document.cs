// Stand-in for a Word document: its paragraphs (table cells' included) and tables, read once from
// the .docx. Text comes from the runs' text, so inserted text is kept and deleted text is not.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class _Document
    {
        private readonly List<Paragraph> paragraphs = new List<Paragraph>();
        private readonly List<Table> tables = new List<Table>();

        internal _Document(string path)
        {
            using (WordprocessingDocument package = WordprocessingDocument.Open(path, false))
            {
                W.Styles styles = package.MainDocumentPart.StyleDefinitionsPart?.Styles;
                // Only paragraphs and tables sitting directly in the body are read. Text in other
                // body elements, such as content controls, or in tables nested inside cells is
                // left out, while Word's Content includes it.
                foreach (var element in package.MainDocumentPart.Document.Body.ChildElements)
                {
                    if (element is W.Paragraph)
                    {
                        paragraphs.Add(new Paragraph(Text((W.Paragraph)element) + "\r", StyleOf((W.Paragraph)element, styles)));
                    }
                    else if (element is W.Table)
                    {
                        var rows = new List<List<string>>();
                        foreach (W.TableRow row in element.Elements<W.TableRow>())
                        {
                            var cells = new List<string>();
                            foreach (W.TableCell cell in row.Elements<W.TableCell>())
                            {
                                var cellParagraphs = cell.Elements<W.Paragraph>().ToList();
                                for (int i = 0; i < cellParagraphs.Count; i++)
                                {
                                    paragraphs.Add(new Paragraph(Text(cellParagraphs[i]) + (i == cellParagraphs.Count - 1 ? "\r\a" : "\r"), StyleOf(cellParagraphs[i], styles)));
                                }
                                cells.Add(string.Join("\r", cellParagraphs.Select(Text)) + "\r\a");
                            }
                            rows.Add(cells);
                        }
                        tables.Add(new Table(rows));
                    }
                }
            }
            Content = new Range(string.Concat(paragraphs.Select(p => p.Range.Text)));
        }

        public Range Content { get; private set; }
        public Paragraphs Paragraphs { get { return new Paragraphs(paragraphs); } }
        public Tables Tables { get { return new Tables(tables); } }

        private static string Text(W.Paragraph paragraph)
        {
            // Only text and tab elements give characters, so a manual line break yields nothing
            // here, where Word's Range.Text gives a vertical tab.
            return string.Concat(paragraph.Descendants().Select(e => e is W.Text ? e.InnerText : e is W.TabChar ? "\t" : ""));
        }

        /// <summary>
        /// The style's name, followed by ",alias" when the style has aliases, as Word's NameLocal.
        /// Built-in names that the program reads are given as the Chinese edition names them.
        /// </summary>
        private static Style StyleOf(W.Paragraph paragraph, W.Styles styles)
        {
            string id = paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value;
            W.Style style = styles?.Elements<W.Style>().FirstOrDefault(s => id != null ? s.StyleId?.Value == id
                : s.Type?.Value == W.StyleValues.Paragraph && s.Default?.Value == true);
            if (style == null)
            {
                return new Style(id ?? "");
            }
            string name = style.StyleName?.Val?.Value ?? style.StyleId?.Value;
            if (name == "Normal")
            {
                name = "正文";
            }
            else if (Regex.IsMatch(name, "^heading [1-9]$"))
            {
                name = "标题 " + name.Substring(8);
            }
            string aliases = style.Aliases?.Val?.Value;
            return new Style(string.IsNullOrEmpty(aliases) ? name : name + "," + aliases);
        }
    }

    public class Paragraphs : IEnumerable
    {
        private readonly List<Paragraph> items;

        internal Paragraphs(List<Paragraph> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Paragraph
    {
        private readonly Style style;

        internal Paragraph(string text, Style style)
        {
            Range = new Range(text);
            this.style = style;
        }

        public Range Range { get; private set; }

        public object get_Style()
        {
            return style;
        }
    }

    public class Style
    {
        internal Style(string nameLocal)
        {
            NameLocal = nameLocal;
        }

        public string NameLocal { get; private set; }
    }

    public class Range
    {
        internal Range(string text)
        {
            Text = text;
            Revisions = new Revisions();
        }

        public string Text { get; private set; }
        public Revisions Revisions { get; private set; }
    }

    /// <summary>
    /// Tracked changes are already accepted when the text is read.
    /// </summary>
    public class Revisions
    {
        public void AcceptAll()
        {
        }
    }

    public class Tables
    {
        private readonly List<Table> items;

        internal Tables(List<Table> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }
        public Table this[int index] { get { return items[index - 1]; } }
    }

    public class Table
    {
        private readonly List<List<string>> cells;

        internal Table(List<List<string>> cells)
        {
            this.cells = cells;
            Rows = new Rows { Count = cells.Count };
            Columns = new Columns { Count = cells.Count == 0 ? 0 : cells.Max(r => r.Count) };
        }

        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }

        public Cell Cell(int row, int column)
        {
            List<string> cellRow = cells[row - 1];
            // A column past the end of a row gives an empty cell's "\r\a" here, whereas Word
            // throws for a cell that does not exist.
            return new Cell(new Range(column <= cellRow.Count ? cellRow[column - 1] : "\r\a"));
        }
    }

    public class Rows
    {
        public int Count { get; internal set; }
    }

    public class Columns
    {
        public int Count { get; internal set; }
    }

    public class Cell
    {
        internal Cell(Range range)
        {
            Range = range;
        }

        public Range Range { get; private set; }
    }
}
