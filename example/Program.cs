/*
 * Reads page titles from standard input until it ends. It echoes each title, then prints the name
 * of every DynamicClass title check that returns true for it. After that it prints each token from
 * the analyzer with its start and end offsets. One DynamicClass instance and one analyzer are
 * created at start and reused for every line.
 */
using System;
using System.IO;
using System.Reflection;
using Lucene.Net.Analysis;
using Lucene.Net.Analyzer;
using ScriptingContext;

namespace Example
{
    //做爬虫宿主的那一部分：对标准输入的每一行网页标题，打印成立的判断和分词结果
    public class Program
    {
        public static void Main()
        {
            DynamicClass script = new DynamicClass();
            Analyzer analyzer = new SharpICTCLASAnalyzer(AppDomain.CurrentDomain.BaseDirectory + "data/");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine(line);
                // The checks are found by reflection. Any public method whose name ends in
                // "_web_title" is treated as a check. Inherited methods such as ToString do not
                // match the suffix.
                foreach (MethodInfo check in typeof(DynamicClass).GetMethods())
                {
                    // The cast requires each matched method to return bool and take a single
                    // string.
                    if (check.Name.EndsWith("_web_title") && (bool)check.Invoke(script, new object[] { line }))
                    {
                        Console.WriteLine(check.Name);
                    }
                }
                // A new stream is made for each line, so offsets count from the start of that
                // line.
                TokenStream tokenStream = analyzer.TokenStream(null, new StringReader(line));
                for (Token token = tokenStream.Next(); token != null; token = tokenStream.Next())
                {
                    // Output is tab-separated: the term, its start offset, then its exclusive end
                    // offset.
                    Console.WriteLine(token.TermText() + "\t" + token.StartOffset() + "\t" + token.EndOffset());
                }
                tokenStream.Close();
            }
        }
    }
}
