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
        public string SubmitData(string url, string postDataStr, string Referer, System.Net.CookieContainer cookie)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.CookieContainer = cookie;
                request.Referer = Referer;
                request.Accept = "Accept:text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                request.Headers["Accept-Language"] = "zh-CN,zh;q=0.";
                request.Headers["Accept-Charset"] = "GBK,utf-8;q=0.7,*;q=0.3";
                request.UserAgent = "User-Agent:Mozilla/5.0 (Windows NT 5.1) AppleWebKit/535.1 (KHTML, like Gecko) Chrome/14.0.835.202 Safari/535.1";
                request.KeepAlive = true;
                request.ContentType = "application/x-www-form-urlencoded";
                request.Method = "POST";
                System.Text.Encoding encoding = System.Text.Encoding.UTF8; //默认编码
                byte[] postData = encoding.GetBytes(postDataStr); //将POST提交数据版字符串转化为字节型数组
                request.ContentLength = postData.Length;

                Stream outputStream = request.GetRequestStream();
                outputStream.Write(postData, 0, postData.Length); //POST提交

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream sm=response.GetResponseStream();
                if (response.Headers["Content-Encoding"] != null && response.Headers["Content-Encoding"].ToLower().Contains("gzip")) //解压
                {
                    sm= new GZipStream(sm, CompressionMode.Decompress);
                }
                StreamReader srd = new StreamReader(sm, encoding);
                string reuslt = srd.ReadToEnd();
                srd.Close();
                sm.Close();
                return reuslt;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


    }
}
