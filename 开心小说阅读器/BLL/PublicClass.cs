using System.Net;
using System.Text.RegularExpressions;

namespace 开心小说阅读器.BLL
{
    /// <summary>
    /// 公共方法
    /// </summary>
    class PublicClass
    {
        /// <summary>
        /// 网页内容转为文本框显示的纯文本：br 换行，去掉标签，解码实体
        /// </summary>
        /// <param name="html">网页内容</param>
        /// <returns>纯文本</returns>
        public static string HtmlToText(string html)
        {
            // Line breaks become "\r\n" before tags are stripped, or the next step would drop
            // them. Entities are decoded last, so "&lt;b&gt;" stays as text instead of being
            // removed as a tag. For example, "a<br/>b &amp; c" becomes "a\r\nb & c".
            string text = Regex.Replace(html, "<br\\s*/?>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(text);
        }

        /// <summary>
        /// 清理链接文字
        /// </summary>
        /// <param name="name">链接文字</param>
        /// <returns>名称</returns>
        public static string GetName(string name)
        {
            // Link text can hold tags and entities, so it gets the same cleaning as page text,
            // then has spaces trimmed.
            return HtmlToText(name).Trim();
        }

        /// <summary>
        /// 清理链接地址
        /// </summary>
        /// <param name="url">href 的值</param>
        /// <returns>地址</returns>
        public static string GetUrl(string url)
        {
            // Only entities are decoded, such as "&amp;" in a query string. Tags are left alone
            // because an href value has none.
            return WebUtility.HtmlDecode(url).Trim();
        }
    }
}
