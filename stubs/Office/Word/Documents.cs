// Stand-in for Word's document collection.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        private readonly List<_Document> documents = new List<_Document>();

        public _Document OpenNoRepairDialog(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible, ref object openAndRepair,
            ref object documentDirection, ref object noEncodingDialog, ref object xmlTransform)
        {
            var document = new _Document((string)fileName);
            documents.Add(document);
            return document;
        }

        public void Close()
        {
            documents.Clear();
        }
    }
}
