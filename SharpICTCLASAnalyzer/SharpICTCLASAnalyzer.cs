/*
 * Splits Chinese text into Lucene tokens using the jieba.NET segmenter. The constructor points
 * jieba.NET at the dictionary folder and then creates one segmenter, which the analyzer reuses for
 * every call. TokenStream reads the whole reader and segments it. It drops whitespace-only words
 * and wraps the remaining words in a pull-style stream that hands out one token per Next call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JiebaNet.Segmenter;

namespace Lucene.Net.Analyzer
{
    using Lucene.Net.Analysis;

    //中文分词分析器：分词交给 jieba.NET，词典在构造时给出的文件夹中
    public class SharpICTCLASAnalyzer : Analyzer
    {
        private JiebaSegmenter segmenter;

        public SharpICTCLASAnalyzer(string dataPath)
        {
            // This is set on the ConfigManager type before the segmenter is constructed, so the
            // segmenter is created after the folder has been set.
            ConfigManager.ConfigFileBaseDir = dataPath;
            segmenter = new JiebaSegmenter();
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            // Offsets are character indices into the text, with the end exclusive. In the test
            // sentence, "陵墓" gets 14 and 16.
            IEnumerable<Token> tokens = segmenter.Tokenize(reader.ReadToEnd(), TokenizerMode.Default, true)
                .Where(word => !string.IsNullOrWhiteSpace(word.Word))
                .Select(word => new Token(word.Word, word.StartIndex, word.EndIndex));
            // Where and Select are lazy, so each Next call pulls, filters and converts only as far
            // as the next kept word.
            return new WordTokenStream(tokens.GetEnumerator());
        }

        private class WordTokenStream : TokenStream
        {
            private IEnumerator<Token> tokens;

            public WordTokenStream(IEnumerator<Token> tokens)
            {
                this.tokens = tokens;
            }

            public override Token Next()
            {
                // Returns null once the words run out. With empty input, the first call already
                // returns null.
                return tokens.MoveNext() ? tokens.Current : null;
            }

            public override void Close()
            {
                tokens.Dispose();
            }
        }
    }
}
