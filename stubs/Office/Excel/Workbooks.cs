// Stand-in for Excel's workbook collection: Add numbers new workbooks as Excel does (Book1, Book2, ...).
namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private static int newCount;
        private readonly _Application application;

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        public _Workbook Add(object template = null)
        {
            var book = new _Workbook(application, "Book" + (++newCount) + ".csv");
            book.Changed();
            return book;
        }

        public _Workbook Open(string path)
        {
            var book = new _Workbook(application, null);
            book.Load(path);
            return book;
        }

        /// <summary>
        /// Does nothing, unlike Excel, where Close closes every open workbook.
        /// </summary>
        public void Close()
        {
        }
    }
}
