/*
 * Wraps a single Excel interop session held in three shared fields: Open or Create starts a new
 * Excel process and workbook, the ReadToTxt and ReadCol methods read the active sheet, and
 * InsertCell, MergeCell, SetRangeBackground and SetBorderLine write to it. Each readback loop
 * starts at row 2 and runs to the used-range row count, reporting progress through a ref
 * percentage. SaveAs and Quit end the session, so a new Open or Create is needed before any
 * further use.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace Obnedor.Utility
{
    public class ExcelOperator
    {
        /// <summary>
        /// Set together by Open or Create and cleared together by Quit; the cell methods assume
        /// they are non-null.
        /// </summary>
        private Excel._Application m_Excel;
        private Excel._Workbook m_Book;
        private Excel._Worksheet m_Sheet;

        //将每个变量的代号和值读入txt文件
        public void ReadToTxt(string txtPath, Int32 column1, Int32 column2, ref double percent)
        {

            StreamWriter w = new StreamWriter(txtPath);
            Excel.Range range;
            // Row 1 is never read. With 11 used rows, rows 2 to 11 are written and percent climbs
            // from 10 to 100.
            int UsedRowsCount = m_Sheet.UsedRange.Rows.Count;
            for (int i = 2; i <= UsedRowsCount; i++)
            {
                range = (Excel.Range)m_Sheet.Cells[i, column1];
                // Writes the displayed cell text, one line per cell, so the file alternates a
                // column1 line and a column2 line for each row.
                w.WriteLine(range.Text);

                range = (Excel.Range)m_Sheet.Cells[i, column2];
                w.WriteLine(range.Text);
                percent = (i - 1) * 100.0 / (UsedRowsCount - 1);
            }
            w.Close();
        }

        //读取常量不确定区间
        public void ReadCol(int column1, int column2, ref List<string> constName, ref List<object> constValue)
        {
            int UsedRowsCount = m_Sheet.UsedRange.Rows.Count;
            Excel.Range range;

            for (Int32 i = 2; i <= UsedRowsCount; i++)
            {
                range = (Excel.Range)m_Sheet.Cells[i, column1];
                // Names come from the displayed text, but values come from the raw cell value, for
                // example a number rather than its formatted string.
                constName.Add(range.Text);

                range = (Excel.Range)m_Sheet.Cells[i, column2];
                // Both lists are appended to and never cleared, so repeated calls accumulate
                // entries.
                constValue.Add(range.get_Value(System.Type.Missing));
            }
        }

        //读取种群特异性
        public void ReadCol(Int32 column1, Int32 column2, ref List<string> speVars, ref List<string> omapVars, ref double percent)
        {
            int UsedRowsCount = m_Sheet.UsedRange.Rows.Count;
            Excel.Range range;

            for (Int32 i = 2; i <= UsedRowsCount; i++)
            {
                range = (Excel.Range)m_Sheet.Cells[i, column1];
                // Both entries are trimmed of surrounding whitespace, unlike the other readers.
                speVars.Add(range.Text.Trim());

                range = (Excel.Range)m_Sheet.Cells[i, column2];
                omapVars.Add(range.Text.Trim());
                percent = (i - 1) * 100.0 / (UsedRowsCount - 1);
            }
        }

        //读取一列某一范围的数据，返回list
        public List<string> ReadCol(Int32 column, ref double percent)
        {
            List<string> vars = new List<string>();
            int UsedRowsCount = m_Sheet.UsedRange.Rows.Count;
            Excel.Range range;
            for (Int32 i = 2; i <= UsedRowsCount; i++)
            {
                range = (Excel.Range)m_Sheet.Cells[i, column];
                vars.Add((string)range.Text);
                percent = (i - 1) * 100.0 / (UsedRowsCount - 1);
            }
            return vars;
        }
        //打开Excel
        public void Open(string xlsPath, bool visible = true)
        {
            try
            {
                // Releases any earlier session first, so one instance never holds two Excel
                // processes.
                Quit();
                m_Excel = new Excel.Application();
                m_Excel.Visible = visible;
                m_Book = m_Excel.Workbooks.Open(xlsPath);
                m_Sheet = m_Book.ActiveSheet;
            }
            catch (Exception ex)
            {
                // Tears down a partly started session before rethrowing the error with the
                // original message appended.
                Quit();
                throw new Exception("打开Excel失败，失败原因：" + ex.Message);
            }
        }

        public void Create(bool visible = true)
        {
            try
            {
                Quit();
                m_Excel = new Excel.Application();
                m_Excel.Visible = visible;
                m_Book = m_Excel.Workbooks.Add(true);
                m_Sheet = m_Book.ActiveSheet;
            }
            catch (Exception ex)
            {
                Quit();
                throw new Exception("创建Excel失败，失败原因：" + ex.Message);
            }
        }

        //将excel保存到指定路径
        public void SaveAs(string excelPath)
        {
            // Suppresses Excel prompts such as overwrite confirmation; this needs a session from
            // Open or Create.
            m_Excel.DisplayAlerts = false;
            if (m_Book != null && !string.IsNullOrEmpty(excelPath))
            {
                m_Book.SaveAs(excelPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, 
                    Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, 
                    Missing.Value, Missing.Value, Missing.Value);
            }
            // Always ends the session, even when nothing was saved because the book or path was
            // missing.
            Quit();
        }

        //关闭Excel
        public void Quit()
        {
            if (m_Excel != null)
            {
                // Closes every open workbook before quitting the application.
                m_Excel.Workbooks.Close();
                m_Excel.Quit();
            }
            m_Excel = null;
            m_Book = null;
            m_Sheet = null;

            // Forces a garbage collection so the dropped COM references can be released.
            GC.Collect();
        }
        public void InsertCell(int row, int col, string txt, int color = -1, int size = -1, string fontName = null)
        {
            if (m_Sheet != null)
            {
                Excel.Range cell = m_Sheet.Cells[row, col];
                // The text number format keeps txt stored as literal text instead of being
                // converted to a number or date.
                cell.NumberFormatLocal = "@";
                cell.Value = txt;
                // A negative color or size, or a null fontName, leaves that attribute unchanged.
                if (color >= 0)
                {
                    cell.Interior.ColorIndex = color;
                }
                if (size >= 0)
                {
                    cell.Font.Size = size;
                }
                if (fontName != null)
                {
                    cell.Font.Name = fontName;
                }

                cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                cell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // Resizes every column after each insert.
                m_Sheet.Columns.AutoFit();

            }

        }

        public void MergeCell(int st_row, int st_col, int ed_row, int ed_col)
        {
            if (m_Sheet != null)
            {
                if (ed_row >= st_row && ed_col >= st_col)
                {
                    // Hides the warning Excel raises when merging cells that hold several values.
                    m_Excel.DisplayAlerts = false;
                    m_Sheet.get_Range(m_Sheet.Cells[st_row, st_col] as Excel.Range, m_Sheet.Cells[ed_row, ed_col] as Excel.Range).MergeCells = true;
                }
            }
        }
        public void SetRangeBackground(int st_row, int st_col, int ed_row, int ed_col, int colorIndex)
        {
            if (m_Sheet != null)
            {
                // The value is assigned to Interior.Color, not to ColorIndex as InsertCell does.
                m_Sheet.get_Range(m_Sheet.Cells[st_row, st_col] as Excel.Range, m_Sheet.Cells[ed_row, ed_col] as Excel.Range).Interior.Color = colorIndex;
            }
        }

        public void SetBorderLine(int st_row, int st_col, int ed_row, int ed_col)
        {
            if (m_Sheet != null)
            {
                // Applies a continuous line to the borders of every cell in the range.
                m_Sheet.get_Range(m_Sheet.Cells[st_row, st_col] as Excel.Range,
                    m_Sheet.Cells[ed_row, ed_col] as Excel.Range).Cells.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
            }
        }

    }
}
