/*
 * Reading window for one novel. The caller sets URL, Mulus (chapter title to chapter address, in
 * reading order) and Page before showing the form. Load applies the saved style and shows chapter
 * Page. Each chapter shown is fetched through NovelSource, decoded into the text box and saved as
 * progress on the Book row whose catalog equals URL. The menu items and the Left/Right keys move
 * between chapters, and the Alt+D hotkey hides or shows the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 开心小说阅读器.BLL;
using 开心小说阅读器.DAL;
using 开心小说阅读器.DAL.SourceStation;

namespace 开心小说阅读器
{
    public partial class 阅读页 : CCWin.Skin_Mac
    {
        //目录地址
        public string URL = "";
        //章节
        public Dictionary<string, string> Mulus = new Dictionary<string, string>();
        //页码：从0开始，-1表示还未阅读，从第一章开始
        public int Page = 0;
        //书架数据库
        private SQLiteDBHelper db = new SQLiteDBHelper(书架管理.path_DB);

        public 阅读页()
        {
            InitializeComponent();
        }

        //加载
        private void 阅读页_Load(object sender, EventArgs e)
        {
            // The value -1 (not yet read) becomes 0 here, so the first chapter opens.
            if (Page < 0) { Page = 0; }
            Yangshi();
            Zhangjie();
        }

        /// <summary>
        /// 按设置页保存的字体、字号和模式设置阅读样式
        /// </summary>
        private void Yangshi()
        {
            // The font is rebuilt only when at least one setting exists. The missing part keeps
            // the designer font, so an empty Typeface with Size 16 keeps the current font name at
            // 16pt.
            if (PublicDal.Typeface.Length > 0 || PublicDal.Size > 0)
            {
                txt_neirong.Font = new Font(PublicDal.Typeface.Length > 0 ? PublicDal.Typeface : txt_neirong.Font.Name,
                                            PublicDal.Size > 0 ? PublicDal.Size : txt_neirong.Font.Size);
            }
            // An empty or unknown Pattern falls to the default colours.
            switch (PublicDal.Pattern)
            {
                case "护眼模式":
                    txt_neirong.BackColor = Color.FromArgb(204, 232, 207);
                    txt_neirong.ForeColor = Color.FromArgb(0, 0, 0);
                    break;
                case "夜间模式":
                    txt_neirong.BackColor = Color.FromArgb(30, 30, 30);
                    txt_neirong.ForeColor = Color.FromArgb(200, 200, 200);
                    break;
                case "自定义模式":
                    txt_neirong.BackColor = PublicDal.BackgroundColor;
                    txt_neirong.ForeColor = PublicDal.TypefaceColor;
                    break;
                default:
                    //正常模式：PublicDal 的默认颜色
                    txt_neirong.BackColor = Color.FromArgb(240, 240, 240);
                    txt_neirong.ForeColor = Color.FromArgb(0, 0, 0);
                    break;
            }
        }

        /// <summary>
        /// 显示当前章节，并保存为书架的阅读进度
        /// </summary>
        private void Zhangjie()
        {
            // Page is a position in the key sequence. The title found there is shown in the
            // caption and also used to look up the chapter address.
            string title = Mulus.Keys.ElementAt(Page);
            this.Text = "【" + title + "】";
            NovelSource xs = new NovelSource(URL);
            txt_neirong.Text = NovelSource.DecodeHtml(xs.Content(Mulus[title]));
            // Clears any selection and places the caret at the start of the new chapter text.
            txt_neirong.Select(0, 0);
            // Progress is stored 1-based, so Page 0 is saved as "1". The row is matched on the
            // escaped catalog URL, and if no row matches, nothing is updated.
            db.ExecuteNonQuery("update Book set read='" + (Page + 1) + "' where catalog='" + 书架管理.EscapeSql(URL) + "'");
        }

        /// <summary>
        /// 上下章阅读
        /// </summary>
        private void M_Text(bool Paging)
        {
            // Example: with Page 5 and Paging true, page becomes 6. If Mulus.Count is 6, that is
            // out of range, so the message is shown and Page stays 5.
            int page = Paging ? Page + 1 : Page - 1;
            if (page < 0 || page >= Mulus.Count)
            {
                MessageBox.Show(Paging ? "无下一章，请勿进行执行~" : "无上一章，请勿进行执行~");
                return;
            }
            Page = page;
            Zhangjie();
        }

        private void shu_shangzhang_Click(object sender, EventArgs e)
        {
            M_Text(false);
        }

        private void shu_xiazhang_Click(object sender, EventArgs e)
        {
            M_Text(true);
        }

        //返回书架
        private void shu_shujia_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so it is already true when the form closes.
            PublicDal.InBookshelf = true;
            this.Close();
        }

        private void txt_neirong_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Left and Right are handled, and only while the text box has focus. All other
            // keys pass through unchanged.
            if (e.KeyCode == Keys.Left)
            {
                M_Text(false); //上一章
            }
            if (e.KeyCode == Keys.Right)
            {
                M_Text(true); //下一章
            }
        }

        /// <summary>
        /// 窗体激活时，注册老板键 Alt+D
        /// </summary>
        private void 阅读页_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation with the same id, 101. Any exception from the call is
                // shown in a message box instead of stopping the form.
                HotKey.RegisterHotKey(Handle, 101, HotKey.KeyModifiers.Alt, Keys.D);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// 窗体关闭时，注销老板键
        /// </summary>
        private void 阅读页_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The id must match the one used at registration and in WndProc.
            HotKey.UnregisterHotKey(Handle, 101);
        }

        /// <summary>
        /// 老板键：显示或隐藏阅读界面
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x0312 is the Win32 WM_HOTKEY message. WParam carries the registered id, so only
                // hotkey 101 toggles Visible.
                case 0x0312:
                    if (m.WParam.ToInt32() == 101)
                    {
                        this.Visible = !this.Visible;
                    }
                    break;

                default:
                    break;
            }
            // The base handler still runs for every message, including the hotkey, so normal
            // window behaviour is kept.
            base.WndProc(ref m);
        }
    }
}
