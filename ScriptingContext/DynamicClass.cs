/*
 * Classifies a web page by its title string: each method first returns false when the title holds
 * an exclusion keyword, then returns true only if it holds that category's keyword(s).
 */
using System;
namespace ScriptingContext
{
	//动态脚本
	public class DynamicClass
	{

		public bool IsDynamicScript
        {
			get { return true; }
        }

		//判断是否是人才招聘信息网页（判断网页标题）
		public bool is_job_web_title(string inn)
		{
			// Exclusions run before the match, so a title with both an exclusion and a category
			// keyword yields false; a null title throws at IndexOf.
			if (inn.IndexOf("论坛") != -1)
			{ //业务帖子论坛
				return false;
			}
			if (inn.IndexOf("下载") != -1)
			{
				return false;
			}
			// Any one of the three keywords is enough.
			if (inn.IndexOf("人才网") != -1 || inn.IndexOf("招聘") != -1 || inn.IndexOf("求职网") != -1)
			{
				return true;
			}
			return false;
		}

		//判断是否是商品打折网页（判断网页标题）
		public bool is_dz_web_title(string inn)
		{
			if (inn.IndexOf("下载") != -1)
			{
				return false;
			}
			if (inn.IndexOf("打折网") != -1 || inn.IndexOf("打折信息网") != -1)
			{
				return true;
			}
			return false;
		}

		//判断是否是二手房信息网页（判断网页标题）
		public bool is_ff_web_title(string inn)
		{
			if (inn.IndexOf("下载") != -1)
			{
				return false;
			}
			if (inn.IndexOf("二手房") != -1)
			{
				return true;
			}
			return false;
		}

		//判断是否是商机信息网页（判断网页标题）
		public bool is_shangji_web_title(string inn)
		{
			if (inn.IndexOf("下载") != -1)
			{
				return false;
			}
			// Both keywords must appear, unlike the other checks.
			if (inn.IndexOf("致富") != -1 && inn.IndexOf("商机") != -1)
			{
				return true;
			}
			return false;
		}

		//判断是否是交友网页（判断网页标题）
		public bool is_jiaoyou_web_title(string inn)
		{
			if (inn.IndexOf("下载") != -1)
			{
				return false;
			}
			if (inn.IndexOf("交友网") != -1)
			{
				return true;
			}
			return false;
		}
	}
}
