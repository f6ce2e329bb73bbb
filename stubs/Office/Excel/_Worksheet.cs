// Stand-in for an Excel worksheet: the cells' values kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        private readonly _Workbook book;
        private readonly Dictionary<Tuple<int, int>, object> values = new Dictionary<Tuple<int, int>, object>();

        internal _Worksheet(_Workbook book)
        {
            this.book = book;
        }

        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }
        public Range Columns { get { return Cells; } }

        public Range UsedRange
        {
            get
            {
                var used = values.Keys.ToList();
                if (used.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, used.Min(k => k.Item1), used.Min(k => k.Item2), used.Max(k => k.Item1), used.Max(k => k.Item2));
            }
        }

        /// <summary>
        /// Both corners must be Range objects here, so an address string such as "A1" fails the
        /// cast, although Excel accepts one.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range from = (Range)Cell1, to = (Range)Cell2;
            return new Range(this, from.Row, from.Column, to.Row + to.Rows.Count - 1, to.Column + to.ColumnCount - 1);
        }

        internal int LastRow { get { return values.Count == 0 ? 0 : values.Keys.Max(k => k.Item1); } }
        internal int LastColumn { get { return values.Count == 0 ? 0 : values.Keys.Max(k => k.Item2); } }

        internal object Get(int row, int col)
        {
            object v;
            return values.TryGetValue(Tuple.Create(row, col), out v) ? v : null;
        }

        internal string Text(int row, int col)
        {
            return Convert.ToString(Get(row, col));
        }

        internal void Set(int row, int col, object value)
        {
            if (value == null || value as string == "") values.Remove(Tuple.Create(row, col));
            else values[Tuple.Create(row, col)] = value;
            book.Changed();
        }
    }
}
