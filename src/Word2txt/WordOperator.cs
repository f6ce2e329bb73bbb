using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace Obnedor.Word2txt
{
    /// <summary>
    /// Reads the tables and the text of a Word document; Word is closed after each read.
    /// </summary>
    class WordOperator
    {
        /// <summary>
        /// Each table's first row names its columns and the other rows are its data. With
        /// isDataDictionary the document's first table is returned as "Data_dt"; otherwise every
        /// table is returned, named by its 1-based position in the document.
        /// </summary>
        public static DataSet ReadWordDocForTable(string path, bool isDataDictionary)
        {
            DataSet dataSet = new DataSet();
            Read(path, doc =>
            {
                int count = isDataDictionary ? Math.Min(1, doc.Tables.Count) : doc.Tables.Count;
                for (int t = 1; t <= count; t++)
                {
                    Word.Table table = doc.Tables[t];
                    DataTable dataTable = new DataTable(isDataDictionary ? "Data_dt" : t.ToString());
                    for (int c = 1; c <= table.Columns.Count; c++)
                    {
                        dataTable.Columns.Add(CellText(table, 1, c));
                    }
                    for (int r = 2; r <= table.Rows.Count; r++)
                    {
                        DataRow row = dataTable.NewRow();
                        for (int c = 1; c <= table.Columns.Count; c++)
                        {
                            row[c - 1] = CellText(table, r, c);
                        }
                        dataTable.Rows.Add(row);
                    }
                    dataSet.Tables.Add(dataTable);
                }
            });
            return dataSet;
        }

        /// <summary>
        /// The paragraphs' text in order, with paragraph and cell marks removed, so that a label's
        /// value ends where the next label begins.
        /// </summary>
        public static string ReadWordDocForInnerText(string path)
        {
            List<string> text = new List<string>();
            Read(path, doc =>
            {
                foreach (Word.Paragraph paragraph in doc.Paragraphs)
                {
                    text.Add(paragraph.Range.Text.Replace("\r", "").Replace("\a", ""));
                }
            });
            return string.Concat(text);
        }

        private static string CellText(Word.Table table, int row, int column)
        {
            return table.Cell(row, column).Range.Text.TrimEnd('\r', '\a').Trim();
        }

        private static void Read(string path, Action<Word._Document> read)
        {
            Word._Application word = new Word.Application();
            object missing = Missing.Value;
            object file = path;
            try
            {
                word.Visible = false;
                read(word.Documents.OpenNoRepairDialog(ref file, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing));
            }
            finally
            {
                word.DisplayAlerts = Word.WdAlertLevel.wdAlertsNone;
                word.Quit(ref missing, ref missing, ref missing);
            }
        }
    }
}
