// Stand-in for an Excel workbook: one sheet, saved and opened as CSV.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        private readonly _Application application;
        private readonly string shownPath;

        internal _Workbook(_Application application, string shownPath)
        {
            this.application = application;
            this.shownPath = shownPath;
            ActiveSheet = new _Worksheet(this);
        }

        public _Worksheet ActiveSheet { get; private set; }

        /// <summary>
        /// With no Excel window to show a new workbook, a visible one is written to its BookN.csv.
        /// </summary>
        internal void Changed()
        {
            if (application.Visible && shownPath != null)
            {
                Save(shownPath);
            }
        }

        /// <summary>
        /// Every argument but filename is ignored, and the sheet is always written as UTF-8 CSV
        /// with a byte order mark. Excel's SaveAs writes the format that fileFormat names and
        /// applies the passwords and other options.
        /// </summary>
        public void SaveAs(object filename, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, XlSaveAsAccessMode accessMode = XlSaveAsAccessMode.xlNoChange,
            object conflictResolution = null, object addToMru = null, object textCodepage = null, object textVisualLayout = null, object local = null)
        {
            Save((string)filename);
        }

        private void Save(string path)
        {
            var sb = new StringBuilder();
            int rows = ActiveSheet.LastRow, cols = ActiveSheet.LastColumn;
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    if (c > 1) sb.Append(',');
                    string text = ActiveSheet.Text(r, c);
                    if (text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0)
                        text = "\"" + text.Replace("\"", "\"\"") + "\"";
                    sb.Append(text);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        internal void Load(string path)
        {
            string all = File.ReadAllText(path);
            int row = 1, col = 1, i = 0;
            var cell = new StringBuilder();
            bool quoted = false;
            while (i < all.Length)
            {
                char ch = all[i++];
                if (quoted)
                {
                    if (ch == '"' && i < all.Length && all[i] == '"') { cell.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else cell.Append(ch);
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',' || ch == '\n')
                {
                    ActiveSheet.Set(row, col, cell.ToString());
                    cell.Clear();
                    if (ch == ',') col++;
                    else { row++; col = 1; }
                }
                else if (ch != '\r') cell.Append(ch);
            }
            if (cell.Length > 0) ActiveSheet.Set(row, col, cell.ToString());
        }
    }
}
