// Stand-in for Excel's workbook collection: Add numbers new workbooks as Excel does (Book1, Book2, ...).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private static int newCount;
        private readonly _Application application;
        private readonly List<_Workbook> books = new List<_Workbook>();

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        public _Workbook Add(object template = null)
        {
            var book = new _Workbook(application, "Book" + (++newCount) + ".csv");
            books.Add(book);
            book.Changed();
            return book;
        }

        public _Workbook Open(string path)
        {
            var book = new _Workbook(application, null);
            book.Load(path);
            books.Add(book);
            return book;
        }

        public void Close()
        {
            books.Clear();
        }
    }
}
