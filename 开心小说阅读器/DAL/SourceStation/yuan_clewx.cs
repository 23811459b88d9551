/*
 * Scrapes one book's page from a second site. The constructor downloads the page into Html, and
 * Title, Details, Cover and Time read Open Graph meta tags from it. Catalog cuts the chapter list
 * out of a content block. Content fetches each chapter URL exactly as given and extracts its text
 * block. The static Search works like yuan_23us.Search but with a different site id in the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FeaturesBLL;
using FeaturesBLL.Find;
using 开心小说阅读器.BLL;

namespace 开心小说阅读器.DAL.SourceStation
{
    class yuan_clewx
    {
        private string Html = string.Empty;
        FeaturesBLL.Find.Regularly zz = new FeaturesBLL.Find.Regularly();

        /// <summary>
        /// 初始化小说地址类
        /// </summary>
        /// <param name="Url"></param>
        public yuan_clewx(string Url)
        {
            //获得内容
            Html = FeaturesBLL.HTTP.Read.HTTPGain(Url, null, "GET", "");
        }

        /// <summary>
        /// 获得小说章节数
        /// </summary>
        /// <returns></returns>
        public int Count { get { return Catalog.Count(); } }

        /// <summary>
        /// 获得小说标题
        /// </summary>
        /// <returns></returns>
        public string Title
        {
            get
            {
                // The pattern requires a space after the closing />, so a tag written without one
                // yields no title.
                return zz.GetRegexStr(Html, "<meta property=\"og:title\" content=\"([\\s\\S]*?)\"/> ");
            }
        }

        /// <summary>
        /// 获得小说目录
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> Catalog
        {
            get
            {
                string Text = string.Empty;
                // The list runs from the content block to the bottom anchor; everything outside
                // that span is ignored.
                Text = zz.GetRegexStr(Html, "<div class=\"con\">([\\s\\S]*?)<a name=\"gobottom\"> </a>");

                string[] sArray = Text.Split(new string[] { "</dd>" }, StringSplitOptions.RemoveEmptyEntries);
                Dictionary<string, string> novel = new Dictionary<string, string>();

                foreach (string zw in sArray)
                {
                    // The link text becomes the key and the raw href the value, which Content
                    // later fetches unchanged.
                    string txt = zz.GetRegexStr(zw, "target=\"_blank\">([\\s\\S]*?)</a>").Trim();
                    string txt2 = zz.GetRegexStr(zw, "href *= *['\"]*(\\S+)[\"']");

                    // Link texts of three characters or fewer are skipped, and a repeated text
                    // gets a GUID appended so that Add never meets a duplicate key.
                    if (txt.Length > 3)
                    {
                        if (!novel.ContainsKey(txt))
                        { novel.Add(txt, txt2); }
                        else { novel.Add(txt+Guid.NewGuid().ToString(), txt2); }
                    }
                }
                return novel;
            }
        }

        /// <summary>
        /// 获得小说简介
        /// </summary>
        /// <returns></returns>
        public string Details
        {
            get
            {
                return PublicClass.HtmlToText(zz.GetRegexStr(Html, "<meta property=\"og:description\" content=\"([\\s\\S]*?)\"/>"));
            }
        }

        /// <summary>
        /// 获得封面图片地址
        /// </summary>
        /// <returns></returns>
        public string Cover
        {
            get
            {
                // Run through PublicClass.HtmlToText like Details, so the image address gets the
                // same conversion.
                return PublicClass.HtmlToText(zz.GetRegexStr(Html, "<meta property=\"og:image\" content=\"([\\s\\S]*?)\"/>"));
            }
        }

        /// <summary>
        /// 获得章节内容
        /// </summary>
        /// <returns></returns>
        public string Content(string URL)
        {
            //获得指定章节的内容
            return zz.GetRegexStr(FeaturesBLL.HTTP.Read.HTTPGain(URL, null, "GET", ""), "<div class=\"content fz14\">([\\s\\S]*?)<div class=\"page\">");
        }

        public string Time
        {
            get
            {
                // Trimmed the same way as yuan_23us.Time: the part before the first space, with
                // slashes turned into dashes; this meta pattern also needs a space after />.
                string[] Time = zz.GetRegexStr(Html, "<meta name=\"og:novel:update_time\" content=\"([\\s\\S]*?)\"/> ").Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                return Time[0].Replace("/", "-");
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Dictionary<int, string> Search(string name)
        {
            string URL = "https://sou.xanbhx.com/search?siteid=clewxcom&q=" + name;
            string content = FeaturesBLL.HTTP.Read.HTTPGain(URL, null, "GET", "");
            FeaturesBLL.Find.Regularly zz = new FeaturesBLL.Find.Regularly();
            // The capture begins after the first </li>, and the loop below stops one short of the
            // last piece.
            string text = zz.GetRegexStr(content, "</li>([\\s\\S]*?)</ul>");

            string[] sArray = text.Split(new string[] { "</li>" }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<int, string> novel = new Dictionary<int, string>();
            for (int i = 0; i < sArray.Length - 1; i++)
            {
                string s2 = zz.GetRegexStr(sArray[i], "<span class=\"s2\">([\\s\\S]*?)</span>");
                string URL1 = zz.GetRegexStr(s2, "href *= *['\"]*(\\S+)[\"']");
                string name1 = zz.GetRegexStr(s2, "target=\"_blank\">([\\s\\S]*?)</a>").Trim();
                string type = zz.GetRegexStr(sArray[i], "<span class=\"s4\">([\\s\\S]*?)</span>").Trim();
                string dates = zz.GetRegexStr(sArray[i], "<span class=\"s6\">([\\s\\S]*?) 00:00:00</span>").Trim();
                string author = zz.GetRegexStr(sArray[i], "<span class=\"s7\">([\\s\\S]*?)</span>").Trim();

                string s3 = zz.GetRegexStr(sArray[i], "<span class=\"s3\">([\\s\\S]*?)</span>");
                string newtxt = zz.GetRegexStr(s3, "target=\"_blank\">([\\s\\S]*?)</a>").Trim();
                // Each value packs six fields joined by |^|: name, category, date, author, book
                // URL and newest chapter, keyed from 1.
                novel.Add(i + 1, name1 + "|^|" + type + "|^|" + dates + "|^|" + author + "|^|" + URL1 + "|^|" + newtxt);
            }
            return novel;
        }
    }
}
