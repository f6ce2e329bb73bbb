// Stand-in for Excel's application object (Excel cannot run here): holds the workbooks in memory.
namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; private set; }

        public void Quit()
        {
        }
    }

    public class Application : _Application
    {
    }
}
