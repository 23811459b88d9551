/*
 * xUnit facts that call each FeaturesBLL feature and check exact results: pinyin, regex, XML files
 * and an update URL, HTTP GET and POST with charset decoding, a ping check, SQL Server round
 * trips, mail delivery read back from a directory, and the Barrage form. The form checks read
 * private fields through Gongju.Ziduan and pump messages with Gongju.Dengdai. In the SQL test each
 * statement relies on the table state left by the one before it.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FeaturesBLL.DBSQL;
using FeaturesBLL.Find;
using FeaturesBLL.HTTP;
using FeaturesBLL.MAIL;
using FeaturesBLL.Public;
using FeaturesBLL.XML;
using Xunit;

namespace Tests
{
    /// <summary>
    /// FeaturesBLL 的各项功能（网站、SQL Server、邮件由替身提供）
    /// </summary>
    public class FeaturesBLLTests
    {
        [Fact]
        public void 拼音_汉字转全拼_其他字符原样保留()
        {
            Assert.Equal("shenmu", Pinyin.Get("神墓"));
            Assert.Equal("changfengwanli", Pinyin.Get("长风万里"));
            // Characters that are not Chinese, such as the letter, the hyphen, the space and the
            // digit, pass through unchanged.
            Assert.Equal("A-xingchen 1", Pinyin.Get("A-星辰 1"));
        }

        [Fact]
        public void 正则_取最后一个匹配的分组与全部匹配()
        {
            Regularly zz = new Regularly();
            Assert.Equal("遮天", zz.GetRegexStr("<i>神墓</i><i>遮天</i>", "<i>(.*?)</i>"));
            // No match gives an empty string, not null.
            Assert.Equal("", zz.GetRegexStr("没有", "<i>(.*?)</i>"));
            Assert.Equal(new[] { "神墓", "遮天" }, zz.GetRegexStrs("<i>神墓</i><i>遮天</i>", "<i>(.*?)</i>"));
        }

        [Fact]
        public void XML_读写本地文件与读取更新网址()
        {
            // GetTempFileName creates an empty file, and XmlDocument.Load throws on a file with no
            // root element, so a Config root is written before SetXml loads it.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Config><Size>12</Size></Config>");
            Modify.SetXml(path, "Size", "18");
            // Pattern does not exist yet, so SetXml appends it as a new child of Config.
            Modify.SetXml(path, "Pattern", "夜间模式");
            Assert.Equal("18", Modify.GetXml(path, "Size"));
            Assert.Equal("夜间模式", Modify.GetXml(path, "Pattern"));
            // A missing node reads as an empty string: the node list indexer gives null, and
            // GetXml maps null to string.Empty.
            Assert.Equal("", Modify.GetXml(path, "Yuan"));
            Assert.Equal("V6.0", Modify.GetXml("http://update.example/Happy.xml", "Edition"));
        }

        [Fact]
        public void 网页_按应答的字符集解码_GET与POST()
        {
            Regularly zz = new Regularly();
            //GBK，字符集在应答头
            Assert.Equal("神墓", zz.GetRegexStr(Read.HTTPGain(Gongju.Shenmu23us, null, "GET", ""), "<h1>([\\s\\S]*?)</h1>"));
            //UTF-8，字符集只在 meta 标签
            Assert.Contains("晨光", Read.HTTPGain("https://sou.xanbhx.com/search?siteid=23uscc&q=神墓", null, "GET", ""));
            //POST 表单
            Assert.Contains("title=\"星海拾贝\"", Read.HTTPGain("https://www.xxbiquge.com/search.php", null, "POST", "keyword=星海"));
            // A missing page surfaces as WebException instead of an empty result.
            Assert.Throws<WebException>(() => Read.HTTPGain("https://www.23us.cc/html/1/1/", null, "GET", ""));
        }

        [Fact]
        public void 网页_Post提交表单_请求头不带头名_失败时报错()
        {
            Assert.Contains("title=\"神墓\"", new Post().SubmitData("https://www.xxbiquge.com/search.php", "keyword=神墓", "https://www.xxbiquge.com/", null));
            // SubmitData also throws WebException for a page that does not exist.
            Assert.Throws<WebException>(() => new Post().SubmitData("https://www.xxbiquge.com/none.php", "keyword=神墓", "", null));
            using (HttpListener fuwu = new HttpListener())
            {
                // The port is fixed; HttpListener.Start throws if another listener already holds
                // this prefix.
                fuwu.Prefixes.Add("http://127.0.0.1:8119/");
                fuwu.Start();
                HttpListenerContext qingqiu = null;
                // The thread accepts exactly one request and closes its response so SubmitData can
                // return. Join then makes qingqiu safe to read on this thread.
                System.Threading.Thread huida = new System.Threading.Thread(() => { qingqiu = fuwu.GetContext(); qingqiu.Response.Close(); });
                huida.Start();
                new Post().SubmitData("http://127.0.0.1:8119/", "keyword=神墓", "", null);
                huida.Join();
                // StartsWith fails if anything, such as the header's own name, comes before the
                // value.
                Assert.StartsWith("text/html", qingqiu.Request.Headers["Accept"]);
                Assert.StartsWith("Mozilla/5.0", qingqiu.Request.UserAgent);
            }
        }

        [Fact]
        public void 网络检查_Ping设置里的本机地址()
        {
            Assert.True(new Common().Network());
        }

        [Fact]
        public void SQLServer_建表插入_读一行与全部_判断表是否存在()
        {
            string con = "Data Source=127.0.0.1;User ID=sa;Password=test;";
            Select db = new Select();
            // Each SqlRun returns true on success, and dropping first lets reruns start from an
            // empty table.
            Assert.True(db.SqlRun(con, "DROP TABLE IF EXISTS 测试书籍"));
            Assert.True(db.SqlRun(con, "CREATE TABLE 测试书籍 (名称 NVARCHAR(50), 章节 INT, 价格 DECIMAL(10,2))"));
            Assert.True(db.SqlRun(con, "INSERT INTO 测试书籍 VALUES ('神墓', 3, 12.50), ('遮天', 7, 8.05)"));
            string sql = "SELECT * FROM 测试书籍";
            Assert.Equal("神墓", db.DBselect(con, sql, "名称", false, "STRING"));
            // Reading all rows puts '&' before each value, so two rows give '&神墓&遮天'; reading one
            // row gives only the first value.
            Assert.Equal("&神墓&遮天", db.DBselect(con, sql, "名称", true, "STRING"));
            Assert.Equal("3", db.DBselect(con, sql, "章节", false, "INT"));
            Assert.Equal("&3&7", db.DBselect(con, sql, "章节", true, "INT"));
            // DECIMAL(10,2) keeps scale 2, so 12.50 reads back as "12.50", not "12.5".
            Assert.Equal("12.50", db.DBselect(con, sql, "价格", false, "DECIMAL"));
            Assert.Equal("&12.50&8.05", db.DBselect(con, sql, "价格", true, "DECIMAL"));
            // No matching row gives an empty string.
            Assert.Equal("", db.DBselect(con, sql + " WHERE 章节 > 10", "名称", false, "STRING"));
            Assert.True(db.JudgmentTable(con, "测试书籍"));
            Assert.False(db.JudgmentTable(con, "没有这张表"));
            // A syntax error is not swallowed: SqlException reaches the caller, unlike
            // JudgmentTable, which answers false for an unknown table.
            Assert.Throws<SqlException>(() => db.SqlRun(con, "SELEC 1"));
        }

        [Fact]
        public void 邮件_账号正确时发出_密码错误时失败()
        {
            string user = Environment.GetEnvironmentVariable("SMTP_USER");
            string[] account = { user, Environment.GetEnvironmentVariable("SMTP_PASSWORD"), "localhost" };
            // One second is subtracted to allow for coarse file timestamps, so a mail file written
            // in the same second still counts.
            DateTime kaishi = DateTime.Now.AddSeconds(-1);
            Assert.True(Send.SendMail(account, user, user, "开心小说", "测试正文"));
            // Takes the newest file in MAIL_DIR written since kaishi. Last throws if none was
            // written, which fails the test.
            string mail = new DirectoryInfo(Environment.GetEnvironmentVariable("MAIL_DIR")).GetFiles()
                .OrderBy(f => f.LastWriteTime).Last(f => f.LastWriteTime >= kaishi).FullName;
            // Headers and body split at the first blank line. The limit of 2 keeps any later blank
            // lines inside the body.
            string[] parts = File.ReadAllText(mail).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
            // The subject is Q-encoded UTF-8: each =XX becomes that byte (=41 gives 0x41) and any
            // other character becomes its own byte, then the bytes are decoded as UTF-8.
            string subject = Regex.Match(parts[0], @"Subject: =\?utf-8\?Q\?(.*)\?=").Groups[1].Value;
            subject = Encoding.UTF8.GetString(Regex.Matches(subject, "=([0-9A-F]{2})|(.)").Cast<Match>()
                .Select(m => m.Groups[1].Success ? Convert.ToByte(m.Groups[1].Value, 16) : (byte)m.Groups[2].Value[0]).ToArray());
            Assert.StartsWith("开心小说:", subject);
            // The body is base64 text: SendMail puts a fixed first line before the given text, and
            // lines end in \n.
            Assert.Equal("优化助手显示信息为：：\n测试正文\n", Encoding.UTF8.GetString(Convert.FromBase64String(parts[1].Trim())));
            account[1] = "错误的密码";
            // A wrong password makes SendMail return false rather than throw.
            Assert.False(Send.SendMail(account, user, user, "开心小说", "测试正文"));
        }

        [Fact]
        public void 弹幕_闪现模式只显示中间一条_滚动模式向左移动()
        {
            using (Barrage dm = new Barrage())
            {
                dm.GetValue("开心小说");
                dm.zhi = 1;
                dm.moshi(false);
                // Show without Application.Run: timer and label state are read right after Show,
                // with no messages pumped.
                dm.Show();
                Label zhong = Gongju.Ziduan<Label>(dm, "txt_Barrage9");
                Assert.True(Gongju.Ziduan<Timer>(dm, "timer1").Enabled);
                Assert.False(Gongju.Ziduan<Timer>(dm, "timer").Enabled);
                // Cast throws if any child is not a Label, so every control on the form must be a
                // label carrying the given text.
                Assert.Equal(new[] { "开心小说" }, dm.Controls.Cast<Label>().Select(l => l.Text).Distinct());
                Assert.Equal(new[] { zhong }, dm.Controls.Cast<Label>().Where(l => l.Visible));
                // Centred with integer division: a form 800 wide and a label 100 wide give X = 400
                // - 50 = 350.
                Assert.Equal(new Point(dm.Width / 2 - zhong.Width / 2, dm.Height / 2 - zhong.Height / 2), zhong.Location);
            }
            // The second form skips zhi and moshi. Its first label must start 30 pixels in from
            // the right edge and move at least 6 pixels left while Dengdai pumps messages.
            using (Barrage dm = new Barrage())
            {
                dm.GetValue("开心小说");
                dm.Show();
                Label diyi = Gongju.Ziduan<Label>(dm, "txt_Barrage");
                Assert.Equal(dm.Width - 30, diyi.Location.X);
                Assert.True(Gongju.Dengdai(() => diyi.Location.X <= dm.Width - 36));
            }
        }
    }
}
