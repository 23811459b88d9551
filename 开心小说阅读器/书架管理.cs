/*
 * Runs the bookshelf window of the novel reader. At load, a background thread checks a remote
 * version file, fills the font list on Windows 7, refreshes the shelf and loads the XML settings.
 * A search fills the Shuju dictionary and the result list. SetTdate splits the chosen result into
 * Tdate and Muluye, which AddBook, DetailsPage and the read and catalog actions then use. Shelf
 * entries live in the SQLite Book table at path_DB: UpdateBooks syncs stored chapter counts with
 * the source and Bookshelf rebuilds lv_shujia, both under a lock on that list. Settings combo
 * boxes write to the XML config and PublicDal, and a Shift+S hotkey exits.
 */
using 开心小说阅读器.BLL;
using 开心小说阅读器.DAL;
using CCWin.SkinClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using FeaturesBLL.XML;
using FeaturesBLL.Find;
using System.Drawing.Text;
using SourceStation = 开心小说阅读器.DAL.SourceStation;

namespace 开心小说阅读器
{
    public partial class 书架管理 : CCWin.Skin_Mac
    {
        public 书架管理()
        {
            InitializeComponent();

            // Turns off the WinForms cross-thread check for the whole process. The worker threads
            // started below (search, shelf reload, config load) set control properties directly,
            // and with the check on they would throw InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 书架管理_Load(object sender, EventArgs e)
        {
            try
            {
                #region//基本设置
                // The startup work runs on a background thread, so the window appears before the
                // network and database calls finish. Because the thread is marked IsBackground,
                // closing the window does not wait for it.
                new Thread(() =>
                {
                    // The installed-font list is only filled on Windows 7. On any other system the
                    // font combo box is disabled and keeps whatever GetXml_Config writes into it.
                    if (GetOSystem.GetWindows() == "Windows7")
                    {
                        Event();
                        Typeface();
                        // The list is still empty when this runs at load, so the update loop
                        // checks no rows and only the Bookshelf reload at its end has any effect.
                        UpdateBooks();
                        GetXml_Config();
                    }
                    else
                    {
                        Event();                    
                        UpdateBooks();
                        GetXml_Config();                  
                        cmb_ziti.Enabled = false;
                    }
                })
                { IsBackground = true }.Start();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 事件
        /// </summary>
        private void Event()
        {
            try
            {
                // The three values come from the same remote XML document and are fetched with
                // three separate calls. Any failure, such as no network, is swallowed by the empty
                // catch, and startup carries on.
                string edition = Modify.GetXml("http://update.example/Happy.xml", "Edition");
                string text = Modify.GetXml("http://update.example/Happy.xml", "Text");
                string number = Modify.GetXml("http://update.example/Happy.xml", "Number");
                // A Number of "-1" shows the remote text as an urgent notice and then exits the
                // application.
                if (number == "-1")
                {
                    MessageBox.Show(text, "紧急提示");
                    Application.Exit();
                }
                // Any Edition that differs from PublicDal.Edition counts as a new version, whether
                // it is higher or lower. The window is hidden while the notice and the browser
                // launch happen, then shown again.
                if (edition != PublicDal.Edition)
                {
                    this.Visible = false;
                    MessageBox.Show(text, "发现" + edition + "新版本");
                    string Download = Modify.GetXml("http://update.example/Happy.xml", "Download");
                    //只用浏览器打开 http/https 下载页，不启动网络上传来的其他目标
                    if (Uri.TryCreate(Download, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(uri.AbsoluteUri);
                    }
                    this.Visible = true;

                }
                // A Number of "1" only shows the remote text as an information box. Other values
                // show nothing beyond the version check above.
                if (number == "1")
                {
                    MessageBox.Show(text, "提示信息框");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 字体获取
        /// </summary>
        /// <returns></returns>
        private SortedDictionary<string, string> ReadFontInformation()
        {
            //保留字体名和文件名。key是字体名，value是文件名
            SortedDictionary<string, string> sd = new SortedDictionary<string, string>();

            // Reads the registry's installed-font table. Each value name is a display name and
            // each value is a file name.
            RegistryKey r = Registry.LocalMachine;
            RegistryKey rt = r.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts", false);

            //读取字体信息
            string[] sk = rt.GetValueNames();

            // An entry is kept only when its file name ends in .TTF and characters 2–3 are not
            // ":\", so fonts recorded with a full drive path are skipped. A later duplicate
            // display name overwrites the earlier one.
            foreach (string strFont in sk)
            {
                //读取对应值
                string strValue = rt.GetValue(strFont).ToString();
                //只获取ttf字体名
                if (strValue.Substring(strValue.Length - 4).ToUpper() == ".TTF" &&
                    strValue.Substring(1, 2).ToUpper() != @":\")
                {
                    //去掉尾部“ (TrueType)”
                    string fontname = strFont.Substring(0, strFont.Length - 11);
                    // The key drops the last 11 characters, which is the length of " (TrueType)".
                    // For example, "Name (TrueType)" becomes "Name".
                    sd[fontname] = strValue;
                }
            }
            rt.Close();
            return sd;
        }

        /// <summary>
        /// 获取系统字体
        /// </summary>
        private void Typeface()
        {
            // Builds the font list from the installed families. The using block disposes the
            // collection after the names are copied out.
            using (InstalledFontCollection insFonts = new InstalledFontCollection())
            {
                IList<string> typeface = new List<string>();
                foreach (FontFamily fa in insFonts.Families)
                {
                    // FontFamily.ToString() returns "[FontFamily: Name=X]", so both replacements
                    // leave just X.
                    string s = fa.ToString().Replace("[FontFamily: Name=", "");
                    s = s.Replace("]", "");
                    // Only the first character is tested. Names starting with an ASCII letter are
                    // dropped, so "Arial" is excluded while a name starting with a Chinese
                    // character is kept.
                    Match match = Regex.Match(s.Substring(0, 1), @"^[A-Za-z]+$");
                    if (!match.Success)
                    {
                        typeface.Add(s);
                    }
                }

                // Binding the list changes the combo text and raises cmb_ziti_TextChanged. The
                // I_ci counter in that handler skips the first such change.
                cmb_ziti.DataSource = typeface;
            }
        }
        /// <summary>
        /// 搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sousuo_Click(object sender, EventArgs e)
        {
            // The search runs off the UI thread. The button stays disabled with "搜索中~" until
            // Sousuo returns, which blocks a second search through txt_name_KeyDown meanwhile.
            new Thread(() =>
            {
                btn_sousuo.Enabled = false;
                btn_sousuo.Text = "搜索中~";
                Sousuo();
                btn_sousuo.Enabled = true;
                btn_sousuo.Text = "搜索";
            }) { IsBackground = true }.Start();
        }


        /// <summary>
        /// 搜索方法
        /// </summary>
        private void Sousuo()
        {
            try
            {
                // The result list and the Shuju dictionary are cleared before the new search, so
                // an exception from Search leaves both empty.
                if (lvm_shuju.Items.Count > 0)
                {
                    lvm_shuju.Items.Clear();
                }
                Shuju.Clear();
                // This local counter hides the I_ci field that the font handler uses. It only
                // numbers rows: the first result shows "1", the second "2".
                int I_ci = 0;

                ListViewItem item = null;
                // Search receives the source site name from cmb_yuan and the trimmed title. The
                // dictionary it returns replaces Shuju, and SetTdate later reads from it.
                Shuju = SourceStation.NovelSource.Search(cmb_yuan.Text, txt_name.Text.Trim());
                foreach (KeyValuePair<int, string> vv in Shuju)
                {
                    I_ci++;
                    item = new ListViewItem(I_ci.ToString());
                    // Each value holds fields separated by "|^|": title, author, update time,
                    // status, catalog address and latest chapter. Only the first four are shown
                    // here. A value with fewer than four fields throws, and the catch reports it
                    // as a search error.
                    string[] a = vv.Value.Split(new string[] { "|^|" }, StringSplitOptions.RemoveEmptyEntries);
                    item.SubItems.Add(a[0]);
                    item.SubItems.Add(a[1]);
                    item.SubItems.Add(a[2]);
                    item.SubItems.Add(a[3]);
                    lvm_shuju.Items.Add(item);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n搜索异常，请重试~", "提示");
            }
        }

        /// <summary>
        /// 目录按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_mulu_Click(object sender, EventArgs e)
        {

            // The label still shows its design-time placeholder until a result has been loaded
            // into the details page. In that state there is no book to open.
            if (txt_mingcheng.Text == "{书籍名称}") return;
            if (Muluye != String.Empty || Muluye != "")
            {
                // Opens the catalog window for the current Muluye and hides this window. The timer
                // tick shows this window again once PublicDal.InBookshelf is set.
                name_xiaoshuo xiaoshuo = new name_xiaoshuo();
                xiaoshuo.Muluye = Muluye;
                xiaoshuo.Show();
                this.Visible = false;
            }
        }

        /// <summary>
        /// 阅读按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_yuedu_Click(object sender, EventArgs e)
        {
            // Same placeholder check as the catalog button. Page is not set here, so the reader
            // starts from its own default position.
            if (txt_mingcheng.Text == "{书籍名称}") return;
            this.Visible = false;
            阅读页 yuedu = new 阅读页();
            yuedu.URL = Muluye;
            // Builds the source object from the catalog address and hands its chapter list to the
            // reader before showing it.
            SourceStation.NovelSource mulu = new SourceStation.NovelSource(Muluye);
            yuedu.Mulus = mulu.Catalog;
            yuedu.Show();
        }

        /// <summary>
        /// 托盘右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shifou_Click(object sender, EventArgs e)
        {
            // The settings are reloaded from the XML file before each show or hide, so changes
            // saved elsewhere reach the combo boxes.
            GetXml_Config();
            if (this.Visible)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// 托盘双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nic_托盘_DoubleClick(object sender, EventArgs e)
        {
            // Same toggle as the tray menu's show/hide item, triggered by double-clicking the tray
            // icon.
            GetXml_Config();
            if (this.Visible)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
        }


        #region 书架页面

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="ID">编号</param>
        /// <param name="title">书名</param>
        /// <param name="author">作者</param>
        /// <param name="read">阅读状态</param>
        /// <param name="time">更新时间</param>
        private void Zenlv(string ID, string title, string author, string read, string time)
        {
            // Builds one shelf row: the five values fill the five lv_shujia columns in order.
            ListViewItem item = null;
            item = new ListViewItem(ID);
            item.SubItems.Add(title);
            item.SubItems.Add(author);
            item.SubItems.Add(read);
            item.SubItems.Add(time);
            lv_shujia.Items.Add(item);
        }

        private void Bookshelf()
        {
            // The reload runs on its own background thread. The caller returns at once, and the
            // list refills later.
            new Thread(() =>
            {
                //窗体显示和窗体加载时的一键更新会同时刷新书架：一次只让一个线程改动列表
                lock (lv_shujia)
                {
                    // The list is cleared and refilled inside one lock, so UpdateBooks never walks
                    // a half-built list.
                    lv_shujia.Items.Clear();
                    using (SQLiteConnection cnn = new SQLiteConnection("Data Source=" + path_DB))
                    {
                        // The connection string is rebuilt through the builder and replaces the
                        // one given to the constructor. Both point at path_DB.
                        var conStringBuilder = new SQLiteConnectionStringBuilder { DataSource = path_DB };
                        cnn.ConnectionString = conStringBuilder.ToString();
                        cnn.Open();
                        SQLiteCommand cmd = new SQLiteCommand();
                        string str = "SELECT * FROM Book";
                        cmd.CommandText = str;
                        cmd.Connection = cnn;
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            int I_ci = 0;
                            while (reader.Read())
                            {
                                I_ci++;
                                // Column 6 is the source chapter count and column 5 is the stored
                                // reading position, matching the insert order in AddBook. For
                                // example, 120 chapters with 30 read shows 90 in the 未读 column. A
                                // new book shows its full count because reading starts at 0.
                                int C = Convert.ToInt32(reader.GetString(6)) - Convert.ToInt32(reader.GetString(5));
                                ListViewItem item = new ListViewItem(I_ci.ToString());
                                item.SubItems.Add(reader.GetString(1));
                                item.SubItems.Add(reader.GetString(2));
                                item.SubItems.Add(C.ToString());
                                // The stored update time is parsed and shown as a date only, for
                                // example "2019-03-07 12:00" becomes "2019-03-07".
                                item.SubItems.Add(Convert.ToDateTime(reader.GetString(4)).ToString("yyyy-MM-dd"));
                                lv_shujia.Items.Add(item);
                            }
                        }
                    }
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 判断小说是否已添加
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool Bool_Bookshelf(string name)
        {
            // Duplicates are detected by title alone. The name's quotes are doubled by EscapeSql
            // before being placed inside the SQL literal.
            string sql = "select count(*) as 次数 from Book where title='" + EscapeSql(name) + "'";
            // ExecuteScalar is asked for the column aliased 次数. Any count above zero means the
            // title is already on the shelf.
            if (Convert.ToInt32(db.ExecuteScalar(sql, "次数")) > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 加入书架按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_shujia_Click(object sender, EventArgs e)
        {
            // Shares AddBook with the search list's context menu, so both paths need a selected
            // search result.
            AddBook();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tuichu_Click(object sender, EventArgs e)
        {
            // Closing this form, which is likely the main form, ends the program, the same as the
            // tray's exit item.
            this.Close();
        }

        /// <summary>
        /// 删除右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shu_yichu_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row is selected. Rows are deleted by the title in
            // column 1, so every entry with that title is removed, and the list is then reloaded.
            if (lv_shujia.SelectedItems.Count == 0) return;
            string sql = "DELETE FROM Book WHERE title='" + EscapeSql(lv_shujia.SelectedItems[0].SubItems[1].Text) + "'";
            db.ExecuteNonQuery(sql);
            Bookshelf();
        }


        /// <summary>
        /// 获取书籍名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string Title(string name)
        {
            // ListViewSubItem.ToString() gives text like "ListViewSubItem: {书名}". The regex
            // returns the text inside the braces.
            return zz.GetRegexStr(name, "ListViewSubItem: {([\\s\\S]*?)}");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string EscapeSql(string value)
        {
            // Doubles each single quote so a title stays inside its SQL string literal. For
            // example, "A'B" becomes "A''B". Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 更新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shu_update_Click(object sender, EventArgs e)
        {
            // Starts the same background update that showing the window triggers.
            UpdateBooks();
        }

        /// <summary>
        /// 一键更新
        /// </summary>
        private void UpdateBooks()
        {
            // The check runs on a background thread, because each shelf row needs a network
            // request to its source.
            new Thread(() =>
            {
                try
                {
                    //书架列表可能正被另一个线程清空重填：读列表时和 Bookshelf 用同一把锁
                    lock (lv_shujia)
                    {
                        // Only rows currently in lv_shujia are checked. Books in the table that
                        // are not yet displayed are skipped until a later run.
                        for (int i = 0; i < lv_shujia.Items.Count; i++)
                        {
                            ListViewItem item = lv_shujia.Items[i];
                            // The stored chapter count and catalog address are looked up by the
                            // row's title, with two queries per row.
                            int count = Convert.ToInt32(db.ExecuteScalar("select txt_count from Book where title='" + EscapeSql(item.SubItems[1].Text) + "' ", "txt_count"));
                            string catalog = db.ExecuteScalar("select catalog from Book where title='" + EscapeSql(item.SubItems[1].Text) + "' ", "catalog").ToString();
                            SourceStation.NovelSource mulu = new SourceStation.NovelSource(catalog);
                            // Only a changed chapter count triggers a write. A source that reports
                            // the same count but a new time leaves txt_time untouched.
                            if (count != mulu.Count)
                            {
                                db.ExecuteNonQuery("update Book set txt_count='" +
                                         mulu.Count.ToString() + "' ,txt_time='" + EscapeSql(mulu.Time) + "' where title='" +
                                         EscapeSql(item.SubItems[1].Text) + "'");
                            }
                        }
                    }
                    // The reload is started after the lock is released. Bookshelf's own thread
                    // then takes the same lock to rebuild the list with the new counts.
                    Bookshelf();
                }
                catch (Exception ei)
                {
                    MessageBox.Show(ei.Message, "出现异常");
                }
            })
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 查看目录右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shu_chamulu_Click(object sender, EventArgs e)
        {
            // Opens the catalog window for the selected shelf book, using the catalog address
            // stored in the table rather than Muluye from the search page.
            if (lv_shujia.SelectedItems.Count > 0)
            {
                string sql = "select catalog from Book where title='" + EscapeSql(lv_shujia.SelectedItems[0].SubItems[1].Text) + "'";
                string catalog = db.ExecuteScalar(sql, "catalog").ToString();
                name_xiaoshuo xiaoshuo = new name_xiaoshuo();
                xiaoshuo.Muluye = catalog;
                xiaoshuo.Show();
                this.Visible = false;
            }
        }

        /// <summary>
        /// 立即阅读右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shu_yuedu_Click(object sender, EventArgs e)
        {
            if (lv_shujia.SelectedItems.Count > 0)
            {

                // The same two-column query is sent twice, once for each column read from it.
                string sql = "select catalog,read from Book where title='" + EscapeSql(lv_shujia.SelectedItems[0].SubItems[1].Text) + "'";
                string catalog = db.ExecuteScalar(sql, "catalog").ToString();
                string p = db.ExecuteScalar(sql, "read").ToString();
                this.Visible = false;
                阅读页 yuedu = new 阅读页();
                yuedu.URL = catalog;
                // The reader page is one less than the stored read value. For example, read = 30
                // opens Page 29, and a new book with read = 0 gives −1.
                yuedu.Page = Convert.ToInt32(p) - 1;
                SourceStation.NovelSource mulu = new SourceStation.NovelSource(catalog);
                yuedu.Mulus = mulu.Catalog;
                yuedu.Show();
            }
        }

        /// <summary>
        /// 书架列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lv_shujia_DoubleClick(object sender, EventArgs e)
        {
            // Same behaviour as the 立即阅读 context-menu item: resume the selected shelf book at its
            // stored position.
            if (lv_shujia.SelectedItems.Count > 0)
            {
                string sql = "select catalog,read from Book where title='" + EscapeSql(lv_shujia.SelectedItems[0].SubItems[1].Text) + "'";
                string catalog = db.ExecuteScalar(sql, "catalog").ToString();
                string p = db.ExecuteScalar(sql, "read").ToString();
                this.Visible = false;
                阅读页 yuedu = new 阅读页();
                yuedu.URL = catalog;
                yuedu.Page = Convert.ToInt32(p) - 1;
                SourceStation.NovelSource mulu = new SourceStation.NovelSource(catalog);
                yuedu.Mulus = mulu.Catalog;
                yuedu.Show();
            }
        }
        #endregion

        #region 设置页

        /// <summary>
        /// 字体设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_ziti_TextChanged(object sender, EventArgs e)
        {
            // The first text change, which comes from filling or binding the list, is not saved.
            // Later changes are written to the config file and to PublicDal.Typeface. I_ci counts
            // every change, including empty ones.
            if (cmb_ziti.Text.Length > 0 && I_ci != 0)
            {
                Modify.SetXml(PublicDal.GetXml_Config, "Typeface", cmb_ziti.Text);
                PublicDal.Typeface = cmb_ziti.Text;
            }
            I_ci++;
        }
        /// <summary>
        /// 字号大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_zihao_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty size is saved to the XML file and parsed into PublicDal.Size. The
            // dropdown only offers 10 to 30.
            if (cmb_zihao.Text.Length > 0)
            {
                Modify.SetXml(PublicDal.GetXml_Config, "Size", cmb_zihao.Text);
                PublicDal.Size = Convert.ToInt32(cmb_zihao.Text);
            }
        }
        /// <summary>
        /// 模式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_moshi_TextChanged(object sender, EventArgs e)
        {
            // The chosen mode name is saved as it appears, for example "夜间模式".
            if (cmb_moshi.Text.Length > 0)
            {
                Modify.SetXml(PublicDal.GetXml_Config, "Pattern", cmb_moshi.Text);
                PublicDal.Pattern = cmb_moshi.Text;
                // Only the custom mode enables the two colour boxes. It loads both colours from
                // the config as HTML colour strings, showing each colour as the box's background
                // and its HTML form as the box's text.
                if (cmb_moshi.Text == "自定义模式")
                {
                    txt_zise.Enabled = true;
                    txt_beijing.Enabled = true;
                    PublicDal.BackgroundColor = System.Drawing.ColorTranslator.FromHtml(Modify.GetXml(PublicDal.GetXml_Config, "BackgroundColor"));
                    PublicDal.TypefaceColor = System.Drawing.ColorTranslator.FromHtml(Modify.GetXml(PublicDal.GetXml_Config, "TypefaceColor"));
                    txt_beijing.BackColor = PublicDal.BackgroundColor;
                    txt_zise.BackColor = PublicDal.TypefaceColor;
                    txt_zise.Text = System.Drawing.ColorTranslator.ToHtml(PublicDal.TypefaceColor);
                    txt_beijing.Text = System.Drawing.ColorTranslator.ToHtml(PublicDal.BackgroundColor);
                }
                else
                {
                    // For the preset modes, the colour boxes are disabled but keep their last
                    // colours.
                    txt_zise.Enabled = false;
                    txt_beijing.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 源站设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_yuanzhan_TextChanged(object sender, EventArgs e)
        {
            // The settings page source is saved to the config and then copied back into the search
            // page's source box, so new searches use it.
            if (cmb_yuanzhan.Text.Length > 0)
            {
                Modify.SetXml(PublicDal.GetXml_Config, "Yuan", cmb_yuanzhan.Text);
                cmb_yuan.Text = Modify.GetXml(PublicDal.GetXml_Config, "Yuan");
            }
        }

        /// <summary>
        /// 获取配置文件信息
        /// </summary>
        private void GetXml_Config()
        {
            // Loads every setting on a background thread. Setting each combo's text raises its
            // TextChanged handler above, which writes the same value back to the config.
            new Thread(() =>
            {
                cmb_yuan.Text = Modify.GetXml(PublicDal.GetXml_Config, "Yuan");
                cmb_moshi.Text = Modify.GetXml(PublicDal.GetXml_Config, "Pattern");
                cmb_zihao.Text = Modify.GetXml(PublicDal.GetXml_Config, "Size");
                cmb_ziti.Text = Modify.GetXml(PublicDal.GetXml_Config, "Typeface");
                cmb_yuanzhan.Text = Modify.GetXml(PublicDal.GetXml_Config, "Yuan");
                PublicDal.Pattern = Modify.GetXml(PublicDal.GetXml_Config, "Pattern");
                // A missing or non-numeric Size entry throws here on the worker thread, where
                // nothing catches it.
                PublicDal.Size = Convert.ToInt32(Modify.GetXml(PublicDal.GetXml_Config, "Size"));
                PublicDal.Typeface = Modify.GetXml(PublicDal.GetXml_Config, "Typeface");
            })
            { IsBackground = true }.Start();
        }
        #endregion

        /// <summary>
        /// 书架数据库路径
        /// </summary>
        internal static string path_DB = AppDomain.CurrentDomain.BaseDirectory + "book\\bookshelf.db";

        /// <summary>
        /// 字典存储
        /// </summary>
        private Dictionary<int, string> Shuju = new Dictionary<int, string>();
        
        /// <summary>
        /// 目录页保存信息
        /// </summary>
        private string Muluye =string.Empty;
        /// <summary>
        /// 数据库
        /// </summary>
        private SQLiteDBHelper db = new SQLiteDBHelper(path_DB);

        /// <summary>
        /// 信息提取
        /// </summary>
        private Regularly zz = new Regularly();
      
        /// <summary>
        /// 字体选择计数器
        /// </summary>
        private int I_ci = 0;
        /// <summary>
        /// 检索出的数据
        /// </summary>
        private static string[] Tdate = null;
        
        
        
        #region 搜索页面

        /// <summary>
        /// 添加到书架方法
        /// </summary>
        private void AddBook()
        {
            // The selected row is copied into Tdate and onto the details labels before the
            // duplicate check, so the details page shows the book even when it is not added.
            if (lvm_shuju.SelectedItems.Count <= 0) return;        
            SetTdate();
            txt_mingcheng.Text = Tdate[0];
            txt_zuozhe.Text = Tdate[1];
            Muluye = Tdate[4];
            txt_shijian.Text = Tdate[2];
            txt_zhuangtai.Text = Tdate[3];
            Muluye = Tdate[4];
            // The source is fetched here only to get the current chapter count stored with a new
            // entry.
            SourceStation.NovelSource mulu = new SourceStation.NovelSource(Muluye);
            if (Bool_Bookshelf(Tdate[0]))
            {
                MessageBox.Show("《" + Tdate[0] + "》已被添加到书架，请勿重复添加~", "警告");
            }
            else
            {

                // Column order: new GUID, title, author, catalog address, update date as
                // yyyy-MM-dd, read position '0', chapter count. Bookshelf relies on this order
                // when it reads columns 5 and 6.
                string sql = "insert into Book values('" + Guid.NewGuid().ToString() + "','" +
                             EscapeSql(Tdate[0]) + "','" + EscapeSql(Tdate[1]) + "','" + EscapeSql(Muluye) + "','" +
                             Convert.ToDateTime(Tdate[2]).ToString("yyyy-MM-dd") +
                             "','0','" + mulu.Count + "')";
                db.ExecuteNonQuery(sql);
                Bookshelf();
                MessageBox.Show("《" + Tdate[0] + "》已经成功添加到书架~", "温馨提示");
            }
        }
        
        /// <summary>
        /// 给检索数组赋值
        /// </summary>
        private void SetTdate()
        {
            // The first column's number is used as the key into Shuju. If no key matches, Tdate
            // and Muluye keep the values of the previously selected result.
            if (Shuju.ContainsKey(Convert.ToInt32(lvm_shuju.SelectedItems[0].Text)))
            {
                string value = Shuju[Convert.ToInt32(lvm_shuju.SelectedItems[0].Text)];
                Tdate = value.Split(new string[] { "|^|" }, StringSplitOptions.RemoveEmptyEntries);
                Muluye = Tdate[4];
            }
        }

        /// <summary>
        /// Fills the details tab from Tdate and Muluye, which SetTdate must have set first, then
        /// switches the inner tab control to page 1, the details page.
        /// </summary>
        private void DetailsPage()
        {
            if (lvm_shuju.SelectedItems.Count > 0)
            {
                txt_mingcheng.Text = Tdate[0];
                txt_zuozhe.Text = Tdate[1];
                txt_shijian.Text = Tdate[2];
                txt_zhuangtai.Text = Tdate[3];
                // The synopsis and cover address come from a fresh source lookup of the catalog
                // address.
                SourceStation.NovelSource mulu = new SourceStation.NovelSource(Muluye);
                txt_xiangqing.Text = mulu.Details;
                // A latest-chapter string of 10 or more characters is split after its 8th
                // character. For example, a 12-character title shows as 8 characters, a line
                // break, then 4. Strings of 8 or 9 characters stay on one line.
                if (Tdate[5].Length >= 10)
                {
                    txt_zhangjie.Text = Tdate[5].Substring(0, 8) + "\n" + Tdate[5].Substring(8);
                }
                else
                {
                    txt_zhangjie.Text = Tdate[5];
                }
                try
                {
                    // The cover is downloaded synchronously. Any failure, such as a bad address,
                    // shows the missing-cover message and leaves the previous image in place.
                    WebRequest http = WebRequest.Create(mulu.Cover);
                    WebResponse response = http.GetResponse();
                    using (Stream stream = response.GetResponseStream())
                    {
                        prb_image.Image = Image.FromStream(stream);
                    }
                }
                catch
                {
                    MessageBox.Show("封面图不存在，获取失败~","信息缺失");
                }
                this.sousuo_neiye.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// 列表右键菜单
        /// 加入书架
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S_jiarushujia_Click(object sender, EventArgs e)
        {
            AddBook();
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S_chakanxiangqing_Click(object sender, EventArgs e)
        {
            // Relies on the right click in lvm_shuju_MouseClick having already called SetTdate for
            // the selected row.
            DetailsPage();
        }

        /// <summary>
        /// 详情页面-查看目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S_chakanmulu_Click(object sender, EventArgs e)
        {
            if (lvm_shuju.SelectedItems.Count <= 0) return;
            // Opens the catalog of the search result last loaded into Muluye and hides this
            // window.
            if (Muluye != String.Empty || Muluye != "")
            {
                name_xiaoshuo xiaoshuo = new name_xiaoshuo();
                xiaoshuo.Muluye = Muluye;
                xiaoshuo.Show();
                this.Visible = false;
            }
        }

        /// <summary>
        /// 详情页面-立即阅读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S_lijiyuedu_Click(object sender, EventArgs e)
        {
            // Opens the reader at its default position for the current search result. Nothing is
            // written to the shelf table.
            if (lvm_shuju.SelectedItems.Count <= 0) return;
            this.Visible = false;
            阅读页 yuedu = new 阅读页();
            yuedu.URL = Muluye;
            SourceStation.NovelSource mulu = new SourceStation.NovelSource(Muluye);
            yuedu.Mulus = mulu.Catalog;
            yuedu.Show();
        }

        /// <summary>
        /// 检索列表单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvm_shuju_MouseClick(object sender, MouseEventArgs e)
        {
            // SetTdate runs only on a right click, so the context-menu items act on the row under
            // the cursor.
            if (lvm_shuju.SelectedItems.Count < 0) return;
            if (e.Button == MouseButtons.Right)
            {
                SetTdate();
            }

        }

        /// <summary>
        /// 检索列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvm_shuju_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click loads the row's fields and goes straight to the details page.
            if (lvm_shuju.SelectedItems.Count < 0) return;
            SetTdate();
            DetailsPage();
        }
        #endregion

        /// <summary>
        /// Saves the chosen text colour to the config as the string from ColorTranslator.ToHtml.
        /// cmb_moshi_TextChanged reads it back with FromHtml in custom mode.
        /// </summary>
        private void txt_zise_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();  //创建颜色对话框对象
            DialogResult result = dialog.ShowDialog();  //显示颜色对话框，并接收返回值
            if (result == System.Windows.Forms.DialogResult.OK)   //如果选择了确定按钮
            {
                PublicDal.TypefaceColor = dialog.Color; //变量为颜色对话框中选中的颜色
                txt_zise.BackColor = PublicDal.TypefaceColor; //文本框背景颜色设为选中颜色
                Modify.SetXml(PublicDal.GetXml_Config, "TypefaceColor", System.Drawing.ColorTranslator.ToHtml(PublicDal.TypefaceColor));
                txt_zise.Text = System.Drawing.ColorTranslator.ToHtml(PublicDal.TypefaceColor);
            }
        }

        /// <summary>
        /// Same flow for the background colour, stored under the BackgroundColor key.
        /// </summary>
        private void txt_beijing_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();  //创建颜色对话框对象
            DialogResult result = dialog.ShowDialog();  //显示颜色对话框，并接收返回值
            if (result == System.Windows.Forms.DialogResult.OK)   //如果选择了确定按钮
            {
                PublicDal.BackgroundColor = dialog.Color; //变量为颜色对话框中选中的颜色
                txt_beijing.BackColor = PublicDal.BackgroundColor; //文本框背景颜色设为选中颜色
                Modify.SetXml(PublicDal.GetXml_Config, "BackgroundColor", System.Drawing.ColorTranslator.ToHtml(PublicDal.BackgroundColor));
                txt_beijing.Text = System.Drawing.ColorTranslator.ToHtml(PublicDal.BackgroundColor);
            }
            
        }

        /// <summary>
        /// 窗体激活时，注册热键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 书架管理_Activated(object sender, EventArgs e)
        {
            try
            {
                //第一个参数：整个窗口的句柄
                //第二个参数：热键ID，用来区分不同的热键
                //第三个参数：指定的组合键
                //第四个参数：具体的按键
                HotKey.RegisterHotKey(Handle, 100, HotKey.KeyModifiers.Shift, Keys.S);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// 热键点击事件
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)    //m是传递的Message的Message
            {
                // 0x0312 is the Windows WM_HOTKEY message, and WParam carries the id given to
                // RegisterHotKey.
                case 0x0312:
                    {
                        int wparam = m.WParam.ToInt32();

                        if (wparam == 100)
                        {
                            // Shift+S exits the whole application, not just this window.
                            Application.Exit();
                        }
                    }
                    break;

                default:
                    break;
            }
            // Every message, including the hotkey, is still passed on to the base window
            // procedure.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 托盘计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms. When another window sets InBookshelf, the first tick shows this
            // window and the next tick clears the flag, so the window returns within about two
            // seconds.
            if (PublicDal.InBookshelf == true)
            {
                if (this.Visible == false)
                {
                    this.Visible = true;
                }
                else
                {
                    PublicDal.InBookshelf = false;
                }
            }
        }

        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter starts a search only while the button is enabled, so a search already
                // running is not started twice.
                if (btn_sousuo.Enabled)
                {

                    new Thread(() =>
                    {
                        {
                            btn_sousuo.Enabled = false;
                            btn_sousuo.Text = "搜索中~";
                            Sousuo();
                            btn_sousuo.Enabled = true;
                            btn_sousuo.Text = "搜索";
                        }
                    })
                    { IsBackground = true }.Start();
                }
            }
        }

        private void guanyu_Click(object sender, EventArgs e)
        {
            // Shows the version number and a fixed notice in a plain message box.
            MessageBox.Show("当前版本号为：V6.0\n本软件只是娱乐之作，如果有侵犯到您的权益，请在吾爱破解论坛进行留言，我会第一时间进行处理，谢谢合作！","关于");
        }

        private void 书架管理_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Each time the window becomes visible, the shelf counts are rechecked against the
                // sources and the list is reloaded. Hiding the window triggers nothing.
                if (this.Visible)
                {
                    UpdateBooks();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
    }
}
