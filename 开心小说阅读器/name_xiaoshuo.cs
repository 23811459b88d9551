/*
 * Shows a novel's chapter catalog from NovelSource in a list beside a read-only text box that
 * holds the chapter text. Loading fills the list from Muluye, so Muluye must be set before the
 * form loads. Selecting a row fetches and decodes that chapter and records its 1-based number in
 * page. The menu and the arrow keys step chapters through M_Text, which reads and updates page.
 * Reading hands URL, Mulus and a zero-based index to 阅读页 and then closes this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using 开心小说阅读器.DAL;
using 开心小说阅读器.DAL.SourceStation;
using FeaturesBLL.Find;

namespace 开心小说阅读器
{
    public partial class name_xiaoshuo : CCWin.Skin_Mac
    {
        #region 百度去广告

        Regularly zz = new Regularly();
        #endregion
        //链接路径地址
        private string URL = "";
        //目录地址
        public string Muluye = "";
        //章节
        Dictionary<string, string> Mulus = new Dictionary<string, string>();
        //页码
        int page = 0;
        public name_xiaoshuo()
        {
            InitializeComponent();
           
            // The designer does not wire the wheel event, so it is attached here to turn each
            // wheel notch into a page scroll.
            this.txt_name.MouseWheel += new MouseEventHandler(txt_name_MouseWheel);
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        //加载
        private void name_xiaoshuo_Load(object sender, EventArgs e)
        {
            Mulu(Muluye);
        }
        /// <summary>
        /// Remembers url for later chapter fetches and sets the caption to the book title. It then
        /// adds one row per catalog entry in dictionary order: a 1-based number, the entry key as
        /// the chapter title, and its value as a third subitem. Items are appended without clearing
        /// the list.
        /// </summary>
        private void Mulu(string url)
        {
            URL = url;
            ListViewItem item = null;
            NovelSource ss = new NovelSource(url);
            int i = 0;
            this.Text = ss.Title;
            Mulus = ss.Catalog;
            foreach (var item1 in Mulus)
            {
                i++;
                item = new ListViewItem(i.ToString());
                item.SubItems.Add(item1.Key);
                item.SubItems.Add(item1.Value);
                lvw_mulu.Items.Add(item);
            }
        }
        #region 过滤HTML标签

        /// <summary>
        /// Returns null or empty input unchanged; otherwise it strips script and style blocks, then
        /// every tag, and trims the result.
        /// </summary>
        public string CleanHtml(string strHtml)
        {
            if (string.IsNullOrEmpty(strHtml)) return strHtml;
            //删除脚本
            strHtml = Regex.Replace(strHtml, @"(\<script(.+?)\</script\>)|(\<style(.+?)\</style\>)", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            //删除HTML
            Regex r = new Regex(@"</?[^>]*>", RegexOptions.IgnoreCase);
            // Matches come from the string as it stood before the loop, and each Replace removes
            // every copy of that tag text at once.
            for (Match m = r.Match(strHtml); m.Success; m = m.NextMatch())
            {
                strHtml = strHtml.Replace(m.Groups[0].ToString(), "");
            }
            return strHtml.Trim();
        }
        #endregion
        //开始
        private void txt_name_DoubleClick(object sender, EventArgs e)
        {
            // page holds the 1-based number of the selected row, so page - 1 gives the zero-based
            // index; with no selection page is 0 and -1 is passed.
            阅读页 xs = new 阅读页();
            xs.URL = URL;
            xs.Mulus = Mulus;
            xs.Page = page - 1;
            xs.Show();
            this.Close();
        }
        private void lvw_mulu_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (lvw_mulu.SelectedItems.Count > 0)
            {
                // The first column holds the 1-based row number, which becomes the current chapter
                // number for M_Text.
                page = Convert.ToInt32(lvw_mulu.SelectedItems[0].Text);
                this.Text = "【" + lvw_mulu.SelectedItems[0].SubItems[1].Text + "】";
                string guize = string.Empty;
                // A title not found in Mulus leaves guize empty, and that empty value is still
                // passed to Content.
                if (Mulus.ContainsKey(lvw_mulu.SelectedItems[0].SubItems[1].Text))
                {
                    guize = Mulus[lvw_mulu.SelectedItems[0].SubItems[1].Text];
                }
                NovelSource xs = new NovelSource(URL);
                txt_name.Text = NovelSource.DecodeHtml(xs.Content(guize));
            }
        }
        /// <summary>
        /// 上下章阅读
        /// </summary>
        private void M_Text(bool Paging)
        {
            // Only checks that a row is selected; stepping chapters here does not move the list
            // selection.
            if (lvw_mulu.SelectedItems.Count > 0)
            {
                try
                {
                    // With page as the 1-based current number, Items[page] is the next row and
                    // Items[page - 2] the previous one; for example, page 3 reads index 3 (row 4)
                    // or index 1 (row 2). An index outside the list throws here, before page
                    // changes, and the catch reports it.
                    string title = lvw_mulu.Items[Paging ? page : page - 2].SubItems[1].Text;
                    this.Text = "【" + title + "】";

                    if (Paging)
                    {
                        page += 1;
                    }
                    else
                    {
                        page -= 1;
                    }
                    NovelSource xs = new NovelSource(URL);
                    txt_name.Text = NovelSource.DecodeHtml(xs.Content(Mulus[title]));
                }
                catch (Exception s)
                {
                    if (Paging)
                    {
                        MessageBox.Show(s.Message + "\r\n无下一页，请勿进行执行~");
                    }
                    else
                    {

                        MessageBox.Show(s.Message + "\r\n无上一页，请勿进行执行~");
                    }
                }
            }
            else
            {
                MessageBox.Show("无上一页或者无下一页，请勿进行执行~");
            }
        }
        private void shu_xiaye_Click(object sender, EventArgs e)
        {
            M_Text(true);
        }
        private void shu_changye_Click(object sender, EventArgs e)
        {
            M_Text(false);
        }
        //即刻退出
        private void shu_tuichu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        //开始阅读
        private void shu_chakan_Click(object sender, EventArgs e)
        {
            阅读页 xs = new 阅读页();
            xs.URL = URL;
            xs.Mulus = Mulus;
            xs.Page = page - 1;
            xs.Show();
            this.Close();
        }
        //返回书架
        private void shu_shujia_Click(object sender, EventArgs e)
        {
            // Raises the shared bookshelf flag, then closes the form.
            PublicDal.InBookshelf = true;
            this.Close();
        }
        private void txt_name_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //翻页方式
            if (e.KeyCode == Keys.Up)
            {
                // Up and Down become PageUp and PageDown keystrokes sent to the focused control,
                // while Left and Right step chapters.
                System.Windows.Forms.SendKeys.SendWait("{PGUP}");//向上翻页 
            }
            if (e.KeyCode == Keys.Down)
            {
                System.Windows.Forms.SendKeys.SendWait("{PGDN}"); //向下翻页
            }
            if (e.KeyCode == Keys.Left)
            {
                M_Text(false); //向左翻页
            }
            if (e.KeyCode == Keys.Right)
            {
                M_Text(true);//向右翻页
            }

        }
        public void txt_name_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta means the wheel turned away from the user, which maps to a page up.
            if (e.Delta > 0)
            {
                System.Windows.Forms.SendKeys.SendWait("{PGUP}");
            }
            else
            {
                System.Windows.Forms.SendKeys.SendWait("{PGDN}");
            }
        }
    }
}
