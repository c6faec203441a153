// Stands in for Microsoft Word's interop assembly, because Word can't run here.
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Documents Documents = new Documents();

        public void Quit(ref object saveChanges, ref object a, ref object b)
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object fileName, ref object a, ref object b, ref object c,
            ref object d, ref object e, ref object f, ref object g, ref object h, ref object i,
            ref object j, ref object k, ref object l, ref object m, ref object n, ref object o)
        {
            return new Document { Text = File.ReadAllText((string)fileName) };
        }

        public Document Add(ref object a, ref object b, ref object c, ref object d)
        {
            return new Document();
        }
    }

    public class Document
    {
        internal string Text = "";

        public Range Range(ref object start, ref object end)
        {
            // Start and end are ignored here, so the range is always the whole text. In Word the
            // range covers only those positions.
            return new Range { Document = this };
        }

        public void SaveAs(ref object fileName, ref object a, ref object b, ref object c,
            ref object d, ref object e, ref object f, ref object g, ref object h, ref object i,
            ref object j, ref object k, ref object l, ref object m, ref object n, ref object o)
        {
            // This stub writes plain text and ignores the format arguments, which Word would use.
            File.WriteAllText((string)fileName, Text);
        }
    }

    public class Range
    {
        internal Document Document;

        public void InsertAfter(string text)
        {
            Document.Text += text;
        }
    }
}
