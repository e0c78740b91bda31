/*
 * Tests the five title checks on DynamicClass. Each fixture title must make exactly its own check
 * true and every other check false. A neutral title must match none of them. Adding "下载" to a
 * title must turn its own check off. Three more titles contain a keyword but must still be
 * rejected.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ScriptingContext;

namespace TestScriptingContext
{
    [TestClass]
    public class DynamicClassTest
    {
        private DynamicClass script = new DynamicClass();

        //每个标题含一个判断的关键词，与 Checks 的次序相同
        private string[] titles = { "北京人才网", "上海打折网", "二手房出售", "致富商机", "同城交友网" };

        /// <summary>
        /// The array order must follow titles, so index j refers to the same check in both.
        /// </summary>
        private bool[] Checks(string title)
        {
            return new bool[] { script.is_job_web_title(title), script.is_dz_web_title(title), script.is_ff_web_title(title),
                script.is_shangji_web_title(title), script.is_jiaoyou_web_title(title) };
        }

        [TestMethod]
        public void EachCheckHoldsForItsKeywordOnly()
        {
            for (int i = 0; i < titles.Length; i++)
            {
                for (int j = 0; j < titles.Length; j++)
                {
                    // Only the diagonal may be true. For example, "二手房出售" (i=2) must give false,
                    // false, true, false, false.
                    Assert.AreEqual(i == j, Checks(titles[i])[j], titles[i]);
                }
            }
            CollectionAssert.DoesNotContain(Checks("新闻首页"), true);
        }

        [TestMethod]
        public void TitleRules()
        {
            for (int i = 0; i < titles.Length; i++)
            {
                // For example, "北京人才网下载" must fail the job check.
                Assert.IsFalse(Checks(titles[i] + "下载")[i], titles[i]);
            }
            // A keyword alone is not enough: "招聘论坛", "致富之路" and bare "商机" must all be rejected.
            Assert.IsFalse(script.is_job_web_title("招聘论坛"));
            Assert.IsFalse(script.is_shangji_web_title("致富之路"));
            Assert.IsFalse(script.is_shangji_web_title("商机"));
        }
    }
}
