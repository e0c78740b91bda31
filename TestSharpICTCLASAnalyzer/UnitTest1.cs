/*
 * Runs a multi-paragraph Chinese sample through a SharpICTCLASAnalyzer and writes each token's
 * text with its start and end offsets to the console, then the stopwatch reading in milliseconds.
 * The analyzer loads from a "data/" folder under the application base directory, so that folder
 * must sit beside the test binaries. Results are only printed, and the test passes if no exception
 * is thrown.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Lucene.Net.Analyzer;
using Lucene.Net.Analysis;

namespace TestSharpICTCLASAnalyzer
{
    [TestClass]
    public class UnitTest1
    {
        public UnitTest1()
        {
        }

        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，该上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        [TestMethod]
        public void TestMethod1()
        {
            // Paragraphs are separated by CRLF pairs, and the text mixes full-width punctuation
            // with half-width letters and digits.
            string srcString = "1、修改了原子分词代码，使得对于全角字母有较好的识别\r\n\r\n" +
                "2、修改了部分词性标注部分的代码\r\n\r\n" +
                "因为词性标注部分的代码存在问题（应当是从ICTCLAS就存在的问题），主要表现在如果某个汉字没有词性，则在词性标注时会出现异常。例如：“这些是永远也没有现成的答桉的”其中“答案”写错了，当对这个有错别字的句子分词时，“桉”字是没有词性的，程序在此时将出现错误。\r\n\r\n" +
                "目前的解决办法是对于这些没有词性的词在最终标注时标注为“字符串”。\r\n\r\n" +
                "2、修改了地名识别的一些问题\r\n\r\n" +
                "这个问题出现在Span类的PlaceRecognize方法中，nStart与nEnd在某些时候会计算错误。在测试版SharpICTCLAS中，句子“明定陵是明十三陵中第十座陵墓”在分词时会因为这个问题导致异常。 \r\n\r\n" +
                "3、修改了基于CCID的字符串比较代码\r\n\r\n" +
                "原有代码没有很好考虑对全角、半角混合字符串的比较问题，现在修正过来了。\r\n\r\n" +
                "4、修改了向词库添加词汇的代码\r\n\r\n" +
                "原有代码存在错误，现在改正了过来。\r\n\r\n";

            #region  分词测试

            // The path is joined by plain concatenation, so it relies on BaseDirectory ending with
            // a separator.
            Analyzer analyzer = new SharpICTCLASAnalyzer(AppDomain.CurrentDomain.BaseDirectory + "data/");

            System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();

            // Only the TokenStream call is timed; the tokens are read through Next after Stop, so
            // the printed milliseconds leave out segmentation work done while reading and the
            // console output.
            watch.Start();
            TokenStream tokenStream = analyzer.TokenStream(null, new System.IO.StringReader(srcString));
            watch.Stop();

            Token token = tokenStream.Next();


            // Next returns null once the stream is exhausted, which ends the loop.
            while (token != null)
            {
                System.Console.WriteLine(token.TermText() + "\t" + token.StartOffset() + "\t" + token.EndOffset());
                token = tokenStream.Next();
            }

            tokenStream.Close();
            System.Console.WriteLine(watch.ElapsedMilliseconds);

            #endregion

        }


    }
}
