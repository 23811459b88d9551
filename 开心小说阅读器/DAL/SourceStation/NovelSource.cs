/*
 * Routes novel lookups to one of three per-site scrapers, chosen from the book URL given to the
 * constructor. The constructor records a source name in YuanZhan by matching a substring of the
 * host. Every instance property and Content call then builds a fresh yuan_23us, yuan_xxbiquge or
 * yuan_clewx from the stored URL and returns its answer, so each access downloads the book page
 * again. Search is static and dispatches on a source name the caller passes instead of the stored
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FeaturesBLL.Find;
using 开心小说阅读器.BLL;

namespace 开心小说阅读器.DAL.SourceStation
{
    class NovelSource
    {
        /// <summary>
        /// Source name picked by the constructor; the getters only dispatch when it equals one of
        /// the strings in Yuan.
        /// </summary>
        public string YuanZhan = string.Empty;
        string TURL = string.Empty;
        FeaturesBLL.Find.Regularly zz = new FeaturesBLL.Find.Regularly();
        /// <summary>
        /// 获得原站类型
        /// </summary>
        /// <param name="Url"></param>
        public NovelSource(string Url)
        {
            // Checks run in order and the first host match wins; a URL matching none leaves
            // YuanZhan empty, and every getter below then returns null.
            if (Url.Contains("www.xxbiquge.com")) { YuanZhan = "笔趣阁"; }
            else if (Url.Contains("www.clewx.com")) { YuanZhan = "追书网"; }
            else if (Url.Contains("www.23us.cc")) { YuanZhan = "顶点小说"; }
            // Kept so each getter can hand the same book URL to a new scraper.
            TURL = Url;
        }

        /// <summary>
        /// 存在的原站类型类型
        /// </summary>
        public static string[] Yuan = { "笔趣阁", "追书网", "顶点小说" };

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
                // A new scraper is built on every call, so reading Title and then Catalog fetches
                // the page twice.
                if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Title; }
                else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Title; }
                else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Title; }
                return null;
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
                if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Catalog; }
                else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Catalog; }
                else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Catalog; }
                // Count calls this getter, so for an unrecognised URL this null reaches
                // Enumerable.Count, which throws ArgumentNullException.
                return null;
            }
        }
        /// <summary>
        /// Static pass-through to PublicClass.HtmlToText for callers that hold no instance.
        /// </summary>
        public static string DecodeHtml(string strHtml) { return PublicClass.HtmlToText(strHtml); }

        /// <summary>
        /// 获得小说简介
        /// </summary>
        /// <returns></returns>
        public string Details
        {
            get
            {
                if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Details; }
                else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Details; }
                else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Details; }
                return null;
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
                if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Cover; }
                else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Cover; }
                else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Cover; }
                return null;
            }
        }

        /// <summary>
        /// 获得章节内容
        /// </summary>
        /// <returns></returns>
        public string Content(string URL)
        {
            // The chapter URL is passed on untouched; each scraper decides how to use it, with
            // yuan_23us prefixing it with the book's ids and yuan_clewx fetching it as is.
            if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Content(URL); }
            else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Content(URL); }
            else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Content(URL); }
            return null;
        }

        /// <summary>
        /// 获得小说更新时间
        /// </summary>
        /// <returns></returns>
        public string Time
        {
            get
            {
                if (YuanZhan == "顶点小说") { yuan_23us zw = new yuan_23us(TURL); return zw.Time; }
                else if (YuanZhan == "笔趣阁") { yuan_xxbiquge zw = new yuan_xxbiquge(TURL); return zw.Time; }
                else if (YuanZhan == "追书网") { yuan_clewx zw = new yuan_clewx(TURL); return zw.Time; }
                return null;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="YuanZhan"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Dictionary<int, string> Search(string YuanZhan, string name)
        {
            // An unknown source name returns null rather than an empty dictionary, so callers must
            // check for null.
            if (YuanZhan == "顶点小说") { return yuan_23us.Search(name); }
            else if (YuanZhan == "笔趣阁") { return yuan_xxbiquge.Search(name); }
            else if (YuanZhan == "追书网") { return yuan_clewx.Search(name); }
            return null;
        }
    }
}
