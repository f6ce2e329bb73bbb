// Stand-in for an Excel range: a rectangle of a sheet's cells. Formatting, merges and borders are
// accepted and not kept.
namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int lastRow, lastColumn;

        internal Range(_Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
            Interior = new Interior();
            Font = new Font();
            Borders = new Borders();
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
        /// <summary>
        /// Counts rows, unlike Excel, where a range's Count counts its cells.
        /// </summary>
        public int Count { get { return lastRow - Row + 1; } }
        internal int ColumnCount { get { return lastColumn - Column + 1; } }

        public Range this[object row, object column]
        {
            get
            {
                int r = Row + System.Convert.ToInt32(row) - 1, c = Column + System.Convert.ToInt32(column) - 1;
                return new Range(sheet, r, c, r, c);
            }
        }

        public Range Cells { get { return this; } }
        public Range Rows { get { return this; } }

        /// <summary>
        /// Only the top-left cell is read or written, unlike Excel, which returns an array for a
        /// multi-cell range and sets every cell.
        /// </summary>
        public object Value
        {
            get { return sheet.Get(Row, Column); }
            set { sheet.Set(Row, Column, value); }
        }

        public string Text { get { return sheet.Text(Row, Column); } }

        public object get_Value(object rangeValueDataType)
        {
            return Value;
        }

        public object NumberFormatLocal { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object MergeCells { get; set; }
        public Interior Interior { get; private set; }
        public Font Font { get; private set; }
        public Borders Borders { get; private set; }

        public object AutoFit()
        {
            return true;
        }
    }

    public class Interior
    {
        public object Color { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Name { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1 }
}
