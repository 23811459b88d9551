/*
 * Fetches web pages through HttpWebRequest with browser-like headers and returns the body as a
 * string. Post.SubmitData sends a UTF-8 form body with a caller's cookie container and referer,
 * and decodes the reply as UTF-8. Read.HTTPGain does GET or POST, buffers the whole reply, and
 * picks its decoding from the declared charset, which it finds through Regularly. Both unwrap gzip
 * when the response's Content-Encoding says so, and both let network and HTTP errors escape as
 * exceptions.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO.Compression;
using System.IO;

namespace FeaturesBLL.HTTP
{
    public class Post
    {
        /// <summary>
        /// Cookies set by the server are stored in the passed container, so reusing it across calls
        /// keeps a session.
        /// </summary>
        public string SubmitData(string url, string postDataStr, string Referer, System.Net.CookieContainer cookie)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookie;
            request.Referer = Referer;
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.Headers["Accept-Language"] = "zh-CN,zh;q=0.";
            request.Headers["Accept-Charset"] = "GBK,utf-8;q=0.7,*;q=0.3";
            request.UserAgent = "Mozilla/5.0 (Windows NT 5.1) AppleWebKit/535.1 (KHTML, like Gecko) Chrome/14.0.835.202 Safari/535.1";
            request.KeepAlive = true;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            System.Text.Encoding encoding = System.Text.Encoding.UTF8; //默认编码
            byte[] postData = encoding.GetBytes(postDataStr); //将POST提交数据版字符串转化为字节型数组
            // ContentLength is the byte count after UTF-8 encoding, not the character count, so
            // non-ASCII form values are measured correctly.
            request.ContentLength = postData.Length;

            using (Stream outputStream = request.GetRequestStream())
            {
                outputStream.Write(postData, 0, postData.Length); //POST提交
            }

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream sm=response.GetResponseStream();
            if (response.Headers["Content-Encoding"] != null && response.Headers["Content-Encoding"].ToLower().Contains("gzip")) //解压
            {
                sm= new GZipStream(sm, CompressionMode.Decompress);
            }
            // The reply is decoded as UTF-8 whatever charset the server declares.
            StreamReader srd = new StreamReader(sm, encoding);
            string result = srd.ReadToEnd();
            srd.Close();
            sm.Close();
            return result;
        }


    }

    public class Read
    {
        /// <summary>
        /// 获取网页内容
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="cookie">Cookie 容器，可为 null</param>
        /// <param name="method">GET 或 POST</param>
        /// <param name="data">POST 提交的表单数据</param>
        /// <returns>按应答声明的字符集（头部或 meta 标签）解码的网页文字</returns>
        public static string HTTPGain(string url, System.Net.CookieContainer cookie, string method, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookie;
            request.Method = method;
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.Headers["Accept-Encoding"] = "gzip";
            request.UserAgent = "Mozilla/5.0 (Windows NT 5.1) AppleWebKit/535.1 (KHTML, like Gecko) Chrome/14.0.835.202 Safari/535.1";
            // Only the exact string "POST" writes a body; for any other method, data is ignored.
            if (method == "POST")
            {
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] postData = Encoding.UTF8.GetBytes(data);
                request.ContentLength = postData.Length;
                using (Stream outputStream = request.GetRequestStream())
                {
                    outputStream.Write(postData, 0, postData.Length); //POST提交
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (MemoryStream ms = new MemoryStream())
            {
                Stream sm = response.GetResponseStream();
                if (response.Headers["Content-Encoding"] != null && response.Headers["Content-Encoding"].ToLower().Contains("gzip")) //解压
                {
                    sm = new GZipStream(sm, CompressionMode.Decompress);
                }
                // The body is buffered first because the charset may only be known after reading
                // the page's own meta tag.
                sm.CopyTo(ms);
                sm.Close();
                byte[] bytes = ms.ToArray();
                //字符集：先看应答头，再看网页的 meta 标签，都没有时按 UTF-8
                Find.Regularly zz = new Find.Regularly();
                string charset = zz.GetRegexStr(response.ContentType ?? "", "charset=[\"']?([\\w-]+)");
                if (charset.Length == 0)
                {
                    // Reads the body as ASCII only to search it for a meta charset, which keeps
                    // the tag's Latin text intact whatever the real encoding is. Because
                    // GetRegexStr keeps the last match, the last such tag wins.
                    charset = zz.GetRegexStr(Encoding.ASCII.GetString(bytes), "<meta[^>]*charset=[\"']?([\\w-]+)");
                }
                // For "text/html; charset=gbk" the header yields "gbk", and GetEncoding("gbk")
                // decodes the bytes. A name GetEncoding does not recognise makes it throw.
                return (charset.Length > 0 ? Encoding.GetEncoding(charset) : Encoding.UTF8).GetString(bytes);
            }
        }
    }
}
