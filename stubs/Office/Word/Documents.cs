// Stand-in for Word's document collection.
namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        public _Document OpenNoRepairDialog(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible, ref object openAndRepair,
            ref object documentDirection, ref object noEncodingDialog, ref object xmlTransform)
        {
            // Only fileName is used; Word also applies readOnly, visible and the rest.
            return new _Document((string)fileName);
        }
    }
}
