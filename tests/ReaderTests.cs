/*
 * xUnit tests that drive the reader program's data classes and forms. They cover novel sources
 * from three sites, the SQLite shelf, and the search, shelf, settings, tray, catalog and reading
 * forms, plus the Alt+D key and a full program start. Form handlers are called directly by name
 * through Gongju.Diaoyong. Work the forms do on background threads is awaited with Gongju.Dengdai,
 * often by resetting PublicDal.Typeface to null and waiting until the form has read it back. The
 * tests share the shelf database, Config.xml and static PublicDal values, so each resets what it
 * relies on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;
using 开心小说阅读器;
using 开心小说阅读器.BLL;
using 开心小说阅读器.DAL;
using 开心小说阅读器.DAL.SourceStation;

namespace Tests
{
    /// <summary>
    /// 开心小说阅读器的各项功能（小说网站由替身提供）
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the paths are set before each one.
        /// </summary>
        public ReaderTests()
        {
            Gongju.Zhunbei();
        }

        [Theory]
        [InlineData("顶点小说", Gongju.Shenmu23us, "2026-12-01", "第三章 旧友重逢")]
        [InlineData("笔趣阁", Gongju.ShenmuBiquge, "2026-12-02", "第二章 山外青山")]
        [InlineData("追书网", Gongju.ShenmuZhuishu, "2026-12-03", "第二章 山外青山")]
        public void 源站_按书名搜索(string yuan, string url, string time, string newest)
        {
            // Each value holds six fields split on "|^|", in the order of the expected array. An
            // unknown title gives an empty dictionary rather than an exception.
            Dictionary<int, string> jieguo = NovelSource.Search(yuan, "神墓");
            Assert.Equal(new[] { "神墓", "晨光", time, "连载中", url, newest }, jieguo.Values.Single().Split(new[] { "|^|" }, StringSplitOptions.None));
            Assert.Empty(NovelSource.Search(yuan, "没有这本书"));
        }

        [Theory]
        [InlineData(Gongju.Shenmu23us, "顶点小说", "2026-12-01", "一个沉睡万年的少年，从古老的墓中醒来。\r\n天地已变，故人何在？", "夜色沉沉")]
        [InlineData(Gongju.ShenmuBiquge, "笔趣阁", "2026-12-02", "笔趣阁版：沉睡万年的少年醒来，天地已变。", "石棺缓缓打开")]
        [InlineData(Gongju.ShenmuZhuishu, "追书网", "2026-12-03", "追书网版：少年从墓中醒来，\r\n走向远方的城池。", "风从墓口吹进来")]
        public void 源站_详情封面目录正文(string url, string yuan, string time, string details, string text)
        {
            NovelSource ns = new NovelSource(url);
            Assert.Equal(yuan, ns.YuanZhan);
            Assert.Equal("神墓", ns.Title);
            Assert.Equal(time, ns.Time);
            Assert.Equal(details, ns.Details);
            // Cover is a URL: the image is downloaded and its width must be 90.
            using (Stream s = WebRequest.Create(ns.Cover).GetResponse().GetResponseStream())
            {
                Assert.Equal(90, Image.FromStream(s).Width);
            }
            Assert.Equal("第一章 墓中醒来", ns.Catalog.Keys.First());
            // Count agrees with the number of catalog entries.
            Assert.Equal(ns.Catalog.Count, ns.Count);
            // Content returns page HTML. After DecodeHtml the text starts with four non-breaking
            // spaces, keeps \r\n line breaks and has no tags left.
            string content = NovelSource.DecodeHtml(ns.Content(ns.Catalog.Values.First()));
            Assert.StartsWith("\u00a0\u00a0\u00a0\u00a0" + text, content);
            Assert.Contains("\r\n", content);
            Assert.DoesNotContain("<", content);
            //书页读不到时报出错误，不当作一本空书
            Assert.Throws<WebException>(() => new NovelSource(url + "missing/").Title);
        }

        [Fact]
        public void 书架数据库_新文件自动建Book表_无数据时返回null()
        {
            // A new GUID folder means the file does not exist yet, so the helper must create both
            // it and the Book table.
            SQLiteDBHelper db = new SQLiteDBHelper(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "bookshelf.db"));
            // count(*) comes back boxed as a long, hence 0L. An empty result gives null.
            Assert.Equal(0L, db.ExecuteScalar("select count(*) as n from Book", "n"));
            Assert.Null(db.ExecuteScalar("select title from Book", "title"));
        }

        [Fact]
        public void 搜索页_回车搜索_查看详情_加入书架_重复加入被拒_单击另一本再加入()
        {
            SQLiteDBHelper db = Gongju.Shujia();
            using (书架管理 form = new 书架管理())
            {
                ComboBox yuan = Gongju.Ziduan<ComboBox>(form, "cmb_yuan");
                ListView lvm = Gongju.Ziduan<ListView>(form, "lvm_shuju");
                _ = lvm.Handle; //Mono 的 ListView 有了句柄才记得选中项
                // The search source is chosen by the combo text; Enter in the name box starts the
                // search, with a null sender.
                yuan.Text = "笔趣阁";
                Gongju.Diaoyong(form, "txt_name_KeyDown", null, new KeyEventArgs(Keys.Enter));
                // The wait also requires btn_sousuo to be enabled again, not only the single
                // result row.
                Assert.True(Gongju.Dengdai(() => lvm.Items.Count == 1 && Gongju.Ziduan<Button>(form, "btn_sousuo").Enabled));
                // The first column numbers results from 1.
                Assert.Equal(new[] { "1", "神墓", "晨光", "2026-12-02", "连载中" }, lvm.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                lvm.Items[0].Selected = true;
                // Double-clicking the selected row fills the detail labels, text box and cover.
                Gongju.Diaoyong(form, "lvm_shuju_MouseDoubleClick", null, null);
                Assert.Equal("晨光", Gongju.Ziduan<Label>(form, "txt_zuozhe").Text);
                Assert.Equal("第二章 山外青山", Gongju.Ziduan<Label>(form, "txt_zhangjie").Text);
                Assert.StartsWith("笔趣阁版", Gongju.Ziduan<TextBox>(form, "txt_xiangqing").Text);
                Assert.NotNull(Gongju.Ziduan<PictureBox>(form, "prb_image").Image);
                Gongju.Diaoyong(form, "btn_mulu_Click", null, null);
                name_xiaoshuo mulu = Application.OpenForms.OfType<name_xiaoshuo>().Single();
                Assert.Equal(Gongju.ShenmuBiquge, mulu.Muluye);
                mulu.Close();
                // Reading straight away opens the first chapter.
                Gongju.Diaoyong(form, "S_lijiyuedu_Click", null, null);
                阅读页 yuedu = Application.OpenForms.OfType<阅读页>().Single();
                Assert.Equal("【第一章 墓中醒来】", yuedu.Text);
                yuedu.Close();

                // The first add goes through the button. The second, through the context menu, is
                // refused, so only one row is stored.
                Assert.Equal(new[] { "《神墓》已经成功添加到书架~" }, Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "btn_shujia_Click", null, null)));
                Assert.Equal(new[] { "《神墓》已被添加到书架，请勿重复添加~" }, Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "S_jiarushujia_Click", null, null)));
                Assert.Equal(1L, db.ExecuteScalar("select count(*) as n from Book", "n"));
                Assert.Equal(Gongju.ShenmuBiquge, db.ExecuteScalar("select catalog from Book", "catalog"));
                // txt_count is stored as text and reads back as "2".
                Assert.Equal("2", db.ExecuteScalar("select txt_count from Book", "txt_count"));

                //“星”：书页没有更新时间的《星落旧城》被跳过，不中断搜索；单击《星海拾贝》（编号 1）后加入书架，加的是它
                Gongju.Ziduan<TextBox>(form, "txt_name").Text = "星";
                bool liechu = false;
                // The search and the wait both run inside Xiaoxikuang, so any message box shown
                // while the search runs is caught; Empty proves none was shown.
                Assert.Empty(Gongju.Xiaoxikuang(() =>
                {
                    Gongju.Diaoyong(form, "txt_name_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    liechu = Gongju.Dengdai(() => lvm.Items.Count == 1 && lvm.Items[0].SubItems[1].Text == "星海拾贝" && Gongju.Ziduan<Button>(form, "btn_sousuo").Enabled);
                }));
                Assert.True(liechu);
                //没有选中搜索结果时，右键菜单的立即阅读不打开上一本书
                Gongju.Diaoyong(form, "S_lijiyuedu_Click", null, null);
                Assert.Empty(Application.OpenForms.OfType<阅读页>());
                Assert.Equal(new[] { "1", "星海拾贝", "林舟", "2026-10-08", "完本" }, lvm.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                lvm.Items[0].Selected = true;
                Gongju.Diaoyong(form, "lvm_shuju_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(new[] { "《星海拾贝》已经成功添加到书架~" }, Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "btn_shujia_Click", null, null)));
                // txt_mingcheng shows the clicked book, so the add used the click's selection, not
                // the earlier book.
                Assert.Equal("星海拾贝", Gongju.Ziduan<Label>(form, "txt_mingcheng").Text);
                Assert.Equal(2L, db.ExecuteScalar("select count(*) as n from Book", "n"));
            }
        }

        [Fact]
        public void 书架_列表与未读数_一键更新_移除()
        {
            SQLiteDBHelper db = Gongju.Shujia();
            // The last two values are the chapters read and the chapter count, both 1. The unread
            // column shows their difference, 0.
            db.ExecuteNonQuery("insert into Book values('1','神墓','晨光','" + Gongju.Shenmu23us + "','2026-11-01','1','1')");
            using (书架管理 form = new 书架管理())
            {
                ListView lv = Gongju.Ziduan<ListView>(form, "lv_shujia");
                _ = lv.Handle; //Mono 的 ListView 有了句柄才记得选中项
                // Bookshelf fills lv_shujia; the wait lets it finish off the calling thread.
                Gongju.Diaoyong(form, "Bookshelf");
                Assert.True(Gongju.Dengdai(() => lv.Items.Count == 1));
                Assert.Equal(new[] { "1", "神墓", "晨光", "0", "2026-11-01" }, lv.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                // The update reads the book page again: the count becomes 3, so unread becomes 3 -
                // 1 = 2. The time column takes the page's update time.
                Gongju.Diaoyong(form, "shu_update_Click", null, null);
                Assert.True(Gongju.Dengdai(() => lv.Items.Count == 1 && lv.Items[0].SubItems[3].Text == "2"));
                Assert.Equal("3", db.ExecuteScalar("select txt_count from Book", "txt_count"));
                Assert.Equal("2026-12-01", lv.Items[0].SubItems[4].Text);

                lv.Items[0].Selected = true;
                Gongju.Diaoyong(form, "shu_chamulu_Click", null, null);
                name_xiaoshuo mulu = Application.OpenForms.OfType<name_xiaoshuo>().Single();
                Assert.Equal(3, Gongju.Ziduan<ListView>(mulu, "lvw_mulu").Items.Count);
                mulu.Close();
                // The row is deleted before the handler returns, while the list empties later,
                // hence the wait.
                Gongju.Diaoyong(form, "shu_yichu_Click", null, null);
                Assert.Equal(0L, db.ExecuteScalar("select count(*) as n from Book", "n"));
                Assert.True(Gongju.Dengdai(() => lv.Items.Count == 0));
            }
        }

        [Fact]
        public void 设置页_启动时读回Config_非Windows7不能选字体_改动写回Config()
        {
            //程序随附的默认配置（窗体加载时的后台线程也会写这个文件，测试前后都换回默认的）
            string config = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../开心小说阅读器/Config.xml"));
            // The shipped config is restored first, so values written by earlier tests do not leak
            // in.
            File.WriteAllText(PublicDal.GetXml_Config, config);
            Gongju.Shujia(); //窗体加载时的一键更新不去动别的测试的书
            try
            {
                // Size 0 lets the wait tell the value read back from Config (14) from a leftover
                // one.
                PublicDal.Size = 0;
                PublicDal.Typeface = null; //读回设置的线程最后读字体：等它读完，才不与测试同时写 Config
                using (书架管理 form = new 书架管理())
                {
                    ComboBox moshi = Gongju.Ziduan<ComboBox>(form, "cmb_moshi");
                    TextBox zise = Gongju.Ziduan<TextBox>(form, "txt_zise");
                    form.Show();
                    // All four conditions must hold: settings read back, normal mode shown, and
                    // cmb_ziti disabled.
                    Assert.True(Gongju.Dengdai(() => PublicDal.Size == 14 && PublicDal.Typeface != null && moshi.Text == "正常模式" && !Gongju.Ziduan<ComboBox>(form, "cmb_ziti").Enabled));
                    // Custom mode enables the colour box and shows the background colour.
                    moshi.Text = "自定义模式";
                    Assert.True(zise.Enabled);
                    Assert.Equal("#F0F0F0", Gongju.Ziduan<TextBox>(form, "txt_beijing").Text);
                    Gongju.Ziduan<ComboBox>(form, "cmb_zihao").Text = "20";
                    // Changing the source on the settings page also changes cmb_yuan on the search
                    // page.
                    Gongju.Ziduan<ComboBox>(form, "cmb_yuanzhan").Text = "追书网";
                    Assert.Equal("追书网", Gongju.Ziduan<ComboBox>(form, "cmb_yuan").Text);
                    moshi.Text = "夜间模式";
                    Assert.False(zise.Enabled);
                }
                // Each change was written to Config while the form was open.
                Assert.Equal("夜间模式", FeaturesBLL.XML.Modify.GetXml(PublicDal.GetXml_Config, "Pattern"));
                // A second form must read back what the first wrote: size 20, night mode and the
                // chosen source.
                PublicDal.Size = 0;
                PublicDal.Typeface = null;
                using (书架管理 form = new 书架管理())
                {
                    form.Show();
                    Assert.True(Gongju.Dengdai(() => PublicDal.Size == 20 && PublicDal.Pattern == "夜间模式" && PublicDal.Typeface != null));
                    Assert.True(Gongju.Dengdai(() => Gongju.Ziduan<ComboBox>(form, "cmb_yuanzhan").Text == "追书网"));
                }
            }
            finally
            {
                // The shipped config is put back even when an assertion fails.
                File.WriteAllText(PublicDal.GetXml_Config, config);
            }
        }

        [Fact]
        public void 托盘_显示隐藏_关于_即刻退出()
        {
            Gongju.Shujia();
            using (书架管理 form = new 书架管理())
            {
                //窗体加载、显示|隐藏和双击都在后台线程里改动控件（读回设置，最后读的是字体），与消息框同时改动会出错：每步等它做完
                PublicDal.Typeface = null;
                form.Show();
                Assert.True(Gongju.Dengdai(() => PublicDal.Typeface != null && !Gongju.Ziduan<ComboBox>(form, "cmb_ziti").Enabled));
                // Typeface is reset before each step, so each wait sees that step's own read-back.
                PublicDal.Typeface = null;
                Gongju.Diaoyong(form, "shifou_Click", null, null);
                // Hiding happens before the handler returns; the read-back it starts runs
                // afterwards.
                Assert.False(form.Visible);
                Assert.True(Gongju.Dengdai(() => PublicDal.Typeface != null));
                PublicDal.Typeface = null;
                Gongju.Diaoyong(form, "nic_托盘_DoubleClick", null, null);
                Assert.True(form.Visible);
                Assert.True(Gongju.Dengdai(() => PublicDal.Typeface != null));
                // The about text carries the same V6.0 that the update file's Edition node gives.
                Assert.Contains("当前版本号为：V6.0", Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "guanyu_Click", null, null)).Single());
                Gongju.Diaoyong(form, "tuichu_Click", null, null);
                // Exiting disposes the form rather than only hiding it.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void 目录页_选章看正文_上一页下一页与方向键_到头提示_一键阅读()
        {
            PublicDal.InBookshelf = false;
            // Muluye is the book URL; showing the form loads its three chapters.
            name_xiaoshuo form = new name_xiaoshuo { Muluye = Gongju.Shenmu23us };
            form.Show();
            ListView lvw = Gongju.Ziduan<ListView>(form, "lvw_mulu");
            TextBox txt = Gongju.Ziduan<TextBox>(form, "txt_name");
            Assert.Equal("神墓", form.Text);
            Assert.Equal(3, lvw.Items.Count);

            // Selecting an item shows that chapter at once, with no handler call.
            lvw.Items[1].Selected = true;
            Assert.Equal("【第二章 山外青山】", form.Text);
            Assert.Contains("他走出山谷", txt.Text);
            Gongju.Diaoyong(form, "shu_changye_Click", null, null);
            Assert.Equal("【第一章 墓中醒来】", form.Text);
            Assert.Contains("夜色沉沉", txt.Text);
            // On the first chapter, "previous" shows a message box and stays put.
            Assert.Contains("无上一页", Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "shu_changye_Click", null, null)).Single());
            Gongju.Diaoyong(form, "shu_xiaye_Click", null, null);
            // The button and then the Right key each move one chapter forward, from the first to
            // the third.
            Gongju.Diaoyong(form, "txt_name_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Right));
            Assert.Equal("【第三章 旧友重逢】", form.Text);
            Assert.Contains("无下一页", Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "txt_name_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Right))).Single());

            // shu_chakan disposes the catalog form and opens the reading form at Page 2, the
            // zero-based index of the third chapter.
            Gongju.Diaoyong(form, "shu_chakan_Click", null, null);
            Assert.True(form.IsDisposed);
            阅读页 yuedu = Application.OpenForms.OfType<阅读页>().Single();
            Assert.Equal(2, yuedu.Page);
            Assert.Equal("【第三章 旧友重逢】", yuedu.Text);
            yuedu.Close();
        }

        [Fact]
        public void 目录页_返回书架_即刻退出()
        {
            name_xiaoshuo form = new name_xiaoshuo { Muluye = Gongju.Shenmu23us };
            form.Show();
            // The flag is set after Show, so only the handler can make it true.
            PublicDal.InBookshelf = false;
            Gongju.Diaoyong(form, "shu_shujia_Click", null, null);
            Assert.True(PublicDal.InBookshelf && form.IsDisposed);
            form = new name_xiaoshuo { Muluye = Gongju.Shenmu23us };
            form.Show();
            Gongju.Diaoyong(form, "shu_tuichu_Click", null, null);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void 阅读页_上下章保存进度_到头提示_书架双击续读()
        {
            SQLiteDBHelper db = Gongju.Shujia();
            // The row starts with 0 chapters read out of 3.
            db.ExecuteNonQuery("insert into Book values('1','神墓','晨光','" + Gongju.Shenmu23us + "','2026-12-01','0','3')");
            // Page -1 still opens the first chapter, and opening it records read as "1".
            阅读页 form = new 阅读页 { URL = Gongju.Shenmu23us, Mulus = new NovelSource(Gongju.Shenmu23us).Catalog, Page = -1 };
            form.Show();
            TextBox txt = Gongju.Ziduan<TextBox>(form, "txt_neirong");
            Assert.Equal("【第一章 墓中醒来】", form.Text);
            Assert.Contains("夜色沉沉", txt.Text);
            Assert.True(txt.ReadOnly);
            Assert.Equal("1", db.ExecuteScalar("select read from Book", "read"));
            Assert.Contains("无上一章", Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "shu_shangzhang_Click", null, null)).Single());
            // The Right key and the next button move two chapters, from the first to the third.
            Gongju.Diaoyong(form, "txt_neirong_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Right));
            Gongju.Diaoyong(form, "shu_xiazhang_Click", null, null);
            Assert.Equal("【第三章 旧友重逢】", form.Text);
            Assert.Contains("无下一章", Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "shu_xiazhang_Click", null, null)).Single());
            // The Left key goes back one chapter and saves read as "2".
            Gongju.Diaoyong(form, "txt_neirong_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Left));
            Assert.Equal("【第二章 山外青山】", form.Text);
            Assert.Equal("2", db.ExecuteScalar("select read from Book", "read"));
            PublicDal.InBookshelf = false;
            Gongju.Diaoyong(form, "shu_shujia_Click", null, null);
            Assert.True(PublicDal.InBookshelf && form.IsDisposed);

            using (书架管理 shujia = new 书架管理())
            {
                ListView lv = Gongju.Ziduan<ListView>(shujia, "lv_shujia");
                _ = lv.Handle; //Mono 的 ListView 有了句柄才记得选中项
                Gongju.Diaoyong(shujia, "Bookshelf");
                Assert.True(Gongju.Dengdai(() => lv.Items.Count == 1));
                // Unread is 3 - 2 = 1.
                Assert.Equal("1", lv.Items[0].SubItems[3].Text);
                lv.Items[0].Selected = true;
                // Double-clicking the book resumes at the saved chapter, the second.
                Gongju.Diaoyong(shujia, "lv_shujia_DoubleClick", null, null);
                form = Application.OpenForms.OfType<阅读页>().Single();
                Assert.Equal("【第二章 山外青山】", form.Text);
                form.Close();
            }
        }

        [Theory]
        [InlineData("正常模式", 240, 240, 240, 0, 0, 0)]
        [InlineData("护眼模式", 204, 232, 207, 0, 0, 0)]
        [InlineData("夜间模式", 30, 30, 30, 200, 200, 200)]
        [InlineData("自定义模式", 1, 2, 3, 4, 5, 6)]
        public void 阅读页_字号与各模式的颜色(string moshi, int br, int bg, int bb, int zr, int zg, int zb)
        {
            // Only custom mode uses the PublicDal colours; the other modes have fixed pairs, as
            // the InlineData rows show.
            PublicDal.Pattern = moshi;
            PublicDal.Size = 20;
            PublicDal.BackgroundColor = Color.FromArgb(1, 2, 3);
            PublicDal.TypefaceColor = Color.FromArgb(4, 5, 6);
            using (阅读页 form = new 阅读页 { URL = Gongju.ShenmuBiquge, Mulus = new NovelSource(Gongju.ShenmuBiquge).Catalog, Page = 0 })
            {
                form.Show();
                TextBox txt = Gongju.Ziduan<TextBox>(form, "txt_neirong");
                // Colours are compared through ToArgb, because Color equality also compares names
                // and known-colour flags.
                Assert.Equal(Color.FromArgb(br, bg, bb).ToArgb(), txt.BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(zr, zg, zb).ToArgb(), txt.ForeColor.ToArgb());
                Assert.Equal(20, txt.Font.Size);
            }
        }

        [Fact]
        public void 老板键_AltD隐藏和显示阅读页()
        {
            using (阅读页 form = new 阅读页 { URL = Gongju.ShenmuBiquge, Mulus = new NovelSource(Gongju.ShenmuBiquge).Catalog })
            {
                form.Show();
                Gongju.Diaoyong(form, "阅读页_Activated", null, null);
                // xdotool sends Alt+D to the X display; the first press must hide the form and the
                // second show it again.
                Process.Start("xdotool", "key alt+d").WaitForExit();
                // Dengdai pumps messages so the key can reach the form's thread.
                Assert.True(Gongju.Dengdai(() => !form.Visible));
                Process.Start("xdotool", "key alt+d").WaitForExit();
                Assert.True(Gongju.Dengdai(() => form.Visible));
            }
        }

        [Fact]
        public void 启动_新版本提示_下载地址不是网址时不去打开_窗口恢复显示()
        {
            string happy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/sites/Happy.xml");
            string yuanban = File.ReadAllText(happy);
            Gongju.Shujia();
            try
            {
                using (书架管理 form = new 书架管理())
                {
                    PublicDal.Typeface = null; //等窗体加载的后台线程（检查更新、读回设置）做完
                    form.Show();
                    Assert.True(Gongju.Dengdai(() => PublicDal.Typeface != null));
                    // The update file is rewritten with a newer version and a download value that
                    // is not a URL.
                    File.WriteAllText(happy, yuanban.Replace("V6.0", "V6.1").Replace("开心小说阅读器已是最新版本。", "V6.1 已发布。").Replace("http://update.example/download/", "Happy_V6.1.exe"));
                    // Event must show only the new-version message, and the form stays visible.
                    Assert.Equal(new[] { "V6.1 已发布。" }, Gongju.Xiaoxikuang(() => Gongju.Diaoyong(form, "Event")));
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                File.WriteAllText(happy, yuanban);
            }
        }

        [Fact]
        public void 启动_书架管理窗口有三个标签_ShiftS退出程序()
        {
            using (书架管理 form = new 书架管理())
            {
                TabControl tab = Gongju.Ziduan<TabControl>(form, "skinTabControl1");
                Assert.Equal(new[] { "我的书架", "书籍搜索", "设置管理" }, tab.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            Gongju.Shujia();
            // Starts the built program under mono from the output folder, as a separate process.
            Process chengxu = Process.Start(new ProcessStartInfo("mono", "开心小说阅读器.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
            try
            {
                // xwininfo lists window names; the shelf tab's name appearing shows the main
                // window is up.
                Assert.True(Gongju.Dengdai(() => Mingling("xwininfo", "-root -tree").Contains("\"我的书架\"")));
                Assert.Contains("\"书架管理\"", Mingling("xwininfo", "-root -tree"));
                // Shift+S is sent again about every 500 ms until the process exits, within
                // Dengdai's 15 seconds.
                Assert.True(Gongju.Dengdai(() => { Mingling("xdotool", "key shift+s"); return chengxu.WaitForExit(500); }));
            }
            finally
            {
                // Kill leaves no stray process behind when the test fails.
                if (!chengxu.HasExited) { chengxu.Kill(); }
            }
        }

        /// <summary>
        /// 运行命令，返回它的输出
        /// </summary>
        static string Mingling(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // All output is read before WaitForExit; waiting first could deadlock if the pipe
                // buffer fills.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}
