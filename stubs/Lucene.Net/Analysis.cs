// Stand-in for the Lucene.Net 2.x analysis API (NuGet serves only Lucene.Net 4.8, which lacks it):
// only the members that SharpICTCLASAnalyzer and its test call.
using System.IO;

namespace Lucene.Net.Analysis
{
    public abstract class Analyzer
    {
        public abstract TokenStream TokenStream(string fieldName, TextReader reader);
    }

    public abstract class TokenStream
    {
        //流结束时返回 null
        public abstract Token Next();

        public virtual void Close()
        {
        }
    }

    public class Token
    {
        private string termText;
        private int startOffset;
        private int endOffset;

        public Token(string text, int start, int end)
        {
            termText = text;
            startOffset = start;
            endOffset = end;
        }

        public string TermText()
        {
            return termText;
        }

        public int StartOffset()
        {
            return startOffset;
        }

        public int EndOffset()
        {
            return endOffset;
        }
    }
}
