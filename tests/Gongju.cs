/*
 * Reflection and message-loop helpers shared by the tests. They call private methods and read
 * private fields by name, and pump WinForms messages until a condition holds. They also close any
 * message boxes an action opens and collect their text, and point the reader program's config and
 * shelf paths at the output folder. Shujia also empties the shelf table before handing back the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

//窗体、书架数据库和配置文件都是共用的：测试逐个执行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// 测试用的工具：私有成员、消息循环、消息框、书架数据库
    /// </summary>
    static class Gongju
    {
        /// <summary>
        /// Covers static and instance, public and private members, but private members declared on
        /// a base class are not found through o.GetType().
        /// </summary>
        const BindingFlags Suoyou = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// 调用（私有）方法
        /// </summary>
        public static object Diaoyong(object o, string name, params object[] args)
        {
            // A name with no method makes GetMethod return null and this throw
            // NullReferenceException; an overloaded name throws AmbiguousMatchException.
            return o.GetType().GetMethod(name, Suoyou).Invoke(o, args);
        }

        /// <summary>
        /// 读取（私有）字段
        /// </summary>
        public static T Ziduan<T>(object o, string name)
        {
            // The cast throws if the field holds something other than a T.
            return (T)o.GetType().GetField(name, Suoyou).GetValue(o);
        }

        /// <summary>
        /// 处理窗体消息，直到条件成立（最多 15 秒）
        /// </summary>
        public static bool Dengdai(Func<bool> tiaojian)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumps messages every 20 ms so timers and Invoke calls aimed at this thread can run.
            // The condition is tested once more after the loop, so one met right at the deadline
            // still counts.
            while (!tiaojian() && sw.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return tiaojian();
        }

        /// <summary>
        /// 执行操作，关掉其间弹出的消息框，返回各消息框的文字
        /// </summary>
        public static List<string> Xiaoxikuang(Action caozuo)
        {
            List<string> wenzi = new List<string>();
            // A Forms timer ticks only while messages are pumped, which a modal message box does,
            // so it can close boxes that caozuo opens and waits on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form changes OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    wenzi.Add(Ziduan<string>(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
            // Disposing in finally stops the timer even when caozuo throws.
            try { caozuo(); }
            finally { timer.Dispose(); }
            return wenzi;
        }

        /// <summary>
        /// xunit 的应用程序域在 Mono 上的 BaseDirectory 末尾没有 "/"：把程序按它拼出的配置文件和书架路径放回输出目录
        /// </summary>
        public static void Zhunbei()
        {
            // TrimEnd and then appending '/' gives exactly one trailing slash, whether or not
            // BaseDirectory already ends with one.
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            开心小说阅读器.DAL.PublicDal.GetXml_Config = dir + "Config.xml";
            开心小说阅读器.书架管理.path_DB = dir + "book\\bookshelf.db";
        }

        /// <summary>
        /// 程序自己的书架数据库（测试前清空）
        /// </summary>
        public static 开心小说阅读器.BLL.SQLiteDBHelper Shujia()
        {
            开心小说阅读器.BLL.SQLiteDBHelper db = new 开心小说阅读器.BLL.SQLiteDBHelper(开心小说阅读器.书架管理.path_DB);
            // Every row of Book is deleted, so the caller starts with an empty shelf.
            db.ExecuteNonQuery("DELETE FROM Book");
            return db;
        }

        /// <summary>
        /// 替身网站上的书
        /// </summary>
        public const string Shenmu23us = "https://www.23us.cc/html/12/3401/";
        public const string ShenmuBiquge = "https://www.xxbiquge.com/7_7001/";
        public const string ShenmuZhuishu = "https://www.clewx.com/book/10257.html";
    }
}
