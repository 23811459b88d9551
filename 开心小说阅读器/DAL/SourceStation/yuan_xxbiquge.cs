/*
 * Scrapes one novel site: the constructor downloads a book page once and keeps its HTML and
 * address, and every property parses that stored HTML again on each read, mostly from og: meta
 * tags. Catalog turns the chapter list into name-to-URL pairs, and Content downloads a chapter
 * page from such a URL. Search queries the site's search page, then builds a reader for each hit
 * to collect its author, update time, status and latest chapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FeaturesBLL.Find;
using FeaturesBLL.HTTP;

namespace 开心小说阅读器.DAL.SourceStation
{
    class yuan_xxbiquge
    {
        /// <summary>
        /// The book page HTML and its address, set once by the constructor and read by every
        /// property.
        /// </summary>
        string Html = string.Empty;
        string Url = string.Empty;

        Regularly zz = new Regularly();

        public yuan_xxbiquge(string url)
        {
            Html = Read.HTTPGain(url, null, "GET", "");
            Url = url;
            if (Html.Length <= 0 || Html == null) { return; }
        }

        /// <summary>
        /// Rebuilds the whole catalog on each call, so it counts entries after one-character names
        /// are dropped and repeated names are kept.
        /// </summary>
        public int Count { get { return Catalog.Count(); } }

        public string Title { get { return zz.GetRegexStr(Html, "<meta property=\"og:novel:book_name\" content=\"([\\s\\S]*?)\"/>"); } }

        public Dictionary<string, string> Catalog
        {
            get
            {
                Dictionary<string, string> List = new Dictionary<string, string>();
                // Takes the first dl block and splits it at each closing dd tag, so each piece
                // holds one chapter link.
                string[] NewList = zz.GetRegexStr(Html, "<dl>([\\s\\S]*?)</dl>").Split(new string[] { "</dd>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string temp in NewList)
                {
                    string Name = BLL.PublicClass.GetName(zz.GetRegexStr(temp, "\">([\\s\\S]*?)</a>")).Trim();
                    string URL = BLL.PublicClass.GetUrl(zz.GetRegexStr(temp, "href=\"([\\s\\S]*?)\">")).Trim();

                    if (!URL.StartsWith("http") && !URL.StartsWith("/")) { URL = Url + URL; }
                    else if (URL.StartsWith("/"))
                    {
                        Uri uri = new Uri(Url);
                        if (Url.StartsWith("https://")) { URL = "https://" + uri.Host + URL; }
                        else if (Url.StartsWith("http://")) { URL = "http://" + uri.Host + URL; }
                    }
                    // One-character names are skipped. A repeated name gets a new GUID appended,
                    // so the later chapter is kept instead of Add throwing on the duplicate key.
                    if (Name.Length > 1)
                    {
                        if (!List.ContainsKey(Name)) { List.Add(Name, URL); }
                        else
                        {
                            List.Add(Name + Guid.NewGuid(), URL);
                        }
                    }
                }
                return List;
            }
        }

        public string Details { get { return BLL.PublicClass.HtmlToText(zz.GetRegexStr(Html, "<meta property=\"og:description\" content=\"([\\s\\S]*?)\"/>")); } }

        public string Cover { get { return BLL.PublicClass.HtmlToText(zz.GetRegexStr(Html, "<meta property=\"og:image\" content=\"([\\s\\S]*?)\"/>")); } }

        public string Author { get { return BLL.PublicClass.HtmlToText(zz.GetRegexStr(Html, "<meta property=\"og:novel:author\" content=\"([\\s\\S]*?)\"/>")); } }

        /// <summary>
        /// Downloads the chapter page on every call, separately from the stored book page, and
        /// returns the text of the content div.
        /// </summary>
        public string Content(string URL)
        {
            string content = zz.GetRegexStr(Read.HTTPGain(URL, null, "GET", "")
                                      , "<div id=\"content\">([\\s\\S]*?)</div>");
            return BLL.PublicClass.HtmlToText(content);

        }

        public string Time
        {
            get
            {
                string Text = zz.GetRegexStr(Html, "<meta property=\"og:novel:update_time\" content=\"([\\s\\S]*?)\"/>");
                // Keeps only the part before the first space, so "A B" gives "A". An empty update
                // time splits to an empty array, so Str[0] throws, and Search catches that to skip
                // the book.
                string[] Str = Text.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                return Str[0];
            }
        }

        /// <summary>
        /// 最新章节
        /// </summary>
        public string Newest { get { return zz.GetRegexStr(Html, "<meta property=\"og:novel:latest_chapter_name\" content=\"([\\s\\S]*?)\"/>"); } }

        public string State { get { return zz.GetRegexStr(Html, "<meta property=\"og:novel:status\" content=\"([\\s\\S]*?)\"/>"); } }

        public static Dictionary<int, string> Search(string name)
        {
            string SearchURL = "https://www.xxbiquge.com/search.php?keyword=" + name;
            string Html = string.Empty;
            try
            {
                Html = Read.HTTPGain(SearchURL, null, "GET", "");
                if (Html.Length < 0 || Html == null) { return null; }
            }
            catch
            {
                return null;
            }
            Regularly zz = new Regularly();

            // Splits the result list at each item's opening div. List[0] is the text before the
            // first item, so the loop starts at 1.
            string[] List = zz.GetRegexStr(Html, "<div class=\"result-list\">([\\s\\S]*?)<div class=\"search-result-page\">")
                                              .Split(new string[] { "<div class=\"result-item result-game-item\">" }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<int, string> dct = new Dictionary<int, string>();
            for (int i = 1; i < List.Length; i++)
            {
                string URL = BLL.PublicClass.GetUrl(zz.GetRegexStr(List[i], "<a cpos=\"title\" href=\"([\\s\\S]*?)\" title=\""));
                if (URL.Length <= 0) { continue; }
                //书页没读到或没有更新时间：跳过这一本，不中断整个搜索
                yuan_xxbiquge tps;
                // Each hit costs a second request for its own book page.
                try { tps = new yuan_xxbiquge(URL); } catch { continue; }
                string Name = BLL.PublicClass.GetName(zz.GetRegexStr(List[i], "title=\"([\\s\\S]*?)\"")).Trim();
                string Author = tps.Author;
                string Time;
                try { Time = tps.Time; } catch { continue; }
                string State = tps.State;
                string Newest = tps.Newest;

                // Keys run 1, 2, 3 in the order hits are kept. The value joins name, author, time,
                // status, URL and latest chapter with "|^|" in that order, and readers must split
                // it the same way.
                dct.Add(dct.Count + 1, Name + "|^|" + Author + "|^|" + Time + "|^|" + State + "|^|" + URL + "|^|" + Newest);
            }
            return dct;
        }
    }
}
