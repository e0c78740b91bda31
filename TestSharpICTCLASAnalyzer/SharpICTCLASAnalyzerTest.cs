/*
 * Runs the analyzer over one sentence and checks three things. Every token's offsets must slice
 * exactly its own text from the input. No token may be blank. The expected word "陵墓" must appear.
 * A second stream over empty input must end at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Lucene.Net.Analyzer;
using Lucene.Net.Analysis;

namespace TestSharpICTCLASAnalyzer
{
    [TestClass]
    public class SharpICTCLASAnalyzerTest
    {
        [TestMethod]
        public void TokensAreWordsAtTheirOffsets()
        {
            string text = "1、明定陵是明十三陵中第十座陵墓。 \r\n";
            // The dictionary folder is resolved under the test's base directory, so the data files
            // have to be copied there.
            Analyzer analyzer = new SharpICTCLASAnalyzer(AppDomain.CurrentDomain.BaseDirectory + "data/");
            TokenStream tokenStream = analyzer.TokenStream(null, new StringReader(text));
            List<string> words = new List<string>();
            for (Token token = tokenStream.Next(); token != null; token = tokenStream.Next())
            {
                // The end offset is exclusive, so the length is end minus start.
                Assert.AreEqual(text.Substring(token.StartOffset(), token.EndOffset() - token.StartOffset()), token.TermText());
                // The trailing " \r\n" must not come back as a token.
                Assert.IsFalse(string.IsNullOrWhiteSpace(token.TermText()));
                words.Add(token.TermText());
            }
            tokenStream.Close();
            CollectionAssert.Contains(words, "陵墓");
            Assert.IsNull(analyzer.TokenStream(null, new StringReader("")).Next());
        }
    }
}
