/*
 * Runs each FeaturesBLL feature once on one thread and prints what it returns: the two Barrage
 * modes, a network check, SQL Server work through one Select object, an HTTP POST and GET whose
 * pages are cut down with Regularly patterns, a mail send, and the regex, XML and pinyin helpers.
 * The SQL calls depend on their order: drop, create and insert must run before the reads.
 * Likewise, the XML file is written and changed before it is read back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FeaturesBLL.DBSQL;
using FeaturesBLL.Find;
using FeaturesBLL.HTTP;
using FeaturesBLL.MAIL;
using FeaturesBLL.Public;
using FeaturesBLL.XML;

namespace FeaturesBLL.Example
{
    /// <summary>
    /// FeaturesBLL 示例：每个功能调用一次，打印返回的结果
    /// （网站、SQL Server 和邮件服务器由 run.sh 启动的替身提供）
    /// </summary>
    static class Program
    {
        /// <summary>
        /// WinForms forms, which Barrage runs through Application.Run, expect an STA thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // One Regularly instance is reused for every pattern below.
            Regularly zz = new Regularly();

            //弹幕：闪现模式和滚动模式，各自显示到自行关闭
            Console.WriteLine("Barrage 闪现模式：显示 " + Barrage(false) + " 秒后自行关闭");
            Console.WriteLine("Barrage 滚动模式：显示 " + Barrage(true) + " 秒后自行关闭");

            //网络检查
            Console.WriteLine("Common.Network：" + new Common().Network());

            //SQL Server
            string con = "Data Source=127.0.0.1;User ID=sa;Password=example;";
            Select db = new Select();
            // DROP TABLE IF EXISTS runs first so that CREATE also succeeds when the example is run
            // again against the same database. Both results print on one line.
            Console.WriteLine("DBSQL.SqlRun 建表：" + db.SqlRun(con, "DROP TABLE IF EXISTS Book") + " " +
                              db.SqlRun(con, "CREATE TABLE Book (title NVARCHAR(50), chapters INT, price DECIMAL(10,2))"));
            Console.WriteLine("DBSQL.SqlRun 插入：" + db.SqlRun(con, "INSERT INTO Book VALUES ('神墓', 3, 12.50), ('星海拾贝', 2, 8.75)"));
            // The fourth argument picks one row (false) or all rows (true). The last argument
            // names how the column is read.
            Console.WriteLine("DBSQL.DBselect 一行 STRING：" + db.DBselect(con, "SELECT * FROM Book", "title", false, "STRING"));
            Console.WriteLine("DBSQL.DBselect 全部 STRING：" + db.DBselect(con, "SELECT * FROM Book", "title", true, "STRING"));
            Console.WriteLine("DBSQL.DBselect 全部 INT：" + db.DBselect(con, "SELECT * FROM Book", "chapters", true, "INT"));
            Console.WriteLine("DBSQL.DBselect 一行 DECIMAL：" + db.DBselect(con, "SELECT * FROM Book", "price", false, "DECIMAL"));
            Console.WriteLine("DBSQL.JudgmentTable Book：" + db.JudgmentTable(con, "Book") + "，Nothing：" + db.JudgmentTable(con, "Nothing"));

            //网页
            string post = new Post().SubmitData("https://www.xxbiquge.com/search.php", "keyword=神墓", "https://www.xxbiquge.com/", null);
            // GetRegexStr returns one capture group, taken from the last match (as the tests
            // check), so this prints the last title attribute on the page.
            Console.WriteLine("HTTP.Post.SubmitData 搜索结果：" + zz.GetRegexStr(post, "title=\"([\\s\\S]*?)\""));
            string page = Read.HTTPGain("https://www.23us.cc/html/12/3401/", null, "GET", "");
            Console.WriteLine("HTTP.Read.HTTPGain（GBK 网页）标题：" + zz.GetRegexStr(page, "<h1>([\\s\\S]*?)</h1>"));

            //邮件
            string user = Environment.GetEnvironmentVariable("SMTP_USER");
            string password = Environment.GetEnvironmentVariable("SMTP_PASSWORD");
            // The account array holds user, password and server, in that order. The same user is
            // passed as both address arguments, so the mail goes to itself.
            Console.WriteLine("MAIL.Send.SendMail：" + Send.SendMail(new[] { user, password, "localhost" }, user, user, "开心小说", "示例邮件"));

            //正则、XML、拼音
            Console.WriteLine("Find.Regularly.GetRegexStrs：" + string.Join(",", zz.GetRegexStrs("<i>神墓</i><i>遮天</i>", "<i>(.*?)</i>")));
            Console.WriteLine("XML.Modify.GetXml 更新文件版本：" + Modify.GetXml("http://update.example/Happy.xml", "Edition"));
            // A fresh file with a Size node makes SetXml change that node from 12 to 18 rather
            // than append a new one.
            string xml = Path.Combine(Path.GetTempPath(), "FeaturesBLL.Example.xml");
            File.WriteAllText(xml, "<Config><Size>12</Size></Config>");
            Modify.SetXml(xml, "Size", "18");
            Console.WriteLine("XML.Modify.SetXml 后 GetXml：" + Modify.GetXml(xml, "Size"));
            Console.WriteLine("Public.Pinyin.Get(神墓)：" + Pinyin.Get("神墓"));
        }

        /// <summary>
        /// 显示弹幕直到它自行关闭
        /// </summary>
        /// <param name="gundong">true 为滚动模式，false 为闪现模式</param>
        /// <returns>显示的秒数</returns>
        static int Barrage(bool gundong)
        {
            // Application.Run blocks until the form closes itself, so the stopwatch measures how
            // long it was shown. The int cast drops the fraction, so 4.9 seconds prints as 4.
            Barrage dm = new Barrage();
            dm.GetValue("开心小说阅读器");
            dm.zhi = 1;
            dm.moshi(gundong);
            Stopwatch sw = Stopwatch.StartNew();
            Application.Run(dm);
            return (int)sw.Elapsed.TotalSeconds;
        }
    }
}
