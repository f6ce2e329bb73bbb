// Stand-in for Word's application object (Word cannot run here): documents are read from .docx
// files through DocumentFormat.OpenXml.
namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        public _Application()
        {
            Documents = new Documents();
        }

        public bool Visible { get; set; }
        public WdAlertLevel DisplayAlerts { get; set; }
        public Documents Documents { get; private set; }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Application : _Application
    {
    }

    public enum WdAlertLevel { wdAlertsNone = 0 }
}
