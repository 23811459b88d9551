/*
 * Shows a borderless, topmost, transparent overlay window with twelve text labels in one of two
 * modes. Scrolling mode is the default: the 80 ms timer starts enabled, Load places the labels
 * near the right edge, and each tick slides them left until the form closes itself. Calling
 * moshi(false) switches to a fixed notice that shows only txt_Barrage9, placed according to zhi,
 * and closes after a colour-cycling countdown on the 800 ms timer. Set the text with GetValue and
 * set zhi before calling moshi, because the label's autosized width and _zhi are read at that
 * moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FeaturesBLL.Public
{
    public partial class Barrage : Form
    {
        /// <summary>
        /// Placement of the fixed notice: 0 puts it centred at the top, 1 in the middle of the
        /// form, and any other value leaves the label where it is.
        /// </summary>
        int _zhi = 0;

        /// <summary>
        /// 初始化弹幕页面 
        /// </summary>
        public Barrage()
        {
            this.InitializeComponent();
            BackColor = Color.White;
            // With White as the transparency key, the white background becomes see-through and
            // only the coloured label text shows. The designer's Opacity of 0 keeps the window
            // hidden until moshi or the first scroll tick sets 0.9.
            TransparencyKey = Color.White;
            this.ShowInTaskbar = false;
            SetStyle(ControlStyles.UserPaint, true); //控件需要绘制用户界面
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); //拒绝擦除背景
            SetStyle(ControlStyles.DoubleBuffer, true);   //双缓冲

            this.TopMost = true;
        }
        /// <summary>
        /// 判定具体的值
        /// </summary>
        /// <param name="value"></param>
        public void GetValue(string value)
        {
            this.txt_Barrage.Text = value;
            this.txt_Barrage2.Text = value;
            this.txt_Barrage3.Text = value;
            this.txt_Barrage4.Text = value;
            this.txt_Barrage5.Text = value;
            this.txt_Barrage6.Text = value;
            txt_Barrage7.Text = value;
            txt_Barrage8.Text = value;
            txt_Barrage9.Text = value;
            txt_Barrage10.Text = value;
            txt_Barrage11.Text = value;
            txt_Barrage12.Text = value;

        }
        /// <summary>
        /// 模式转换
        /// </summary>
        /// <param name="leixing"></param>
        public void moshi(Boolean leixing)
        {
            // Makes the window visible in both modes. With true, the only other change is hiding
            // txt_Barrage9, so scrolling continues without the large label. With false, scrolling
            // stops and only txt_Barrage9 stays on screen.
            Opacity = 0.9;
            txt_Barrage9.Visible = false;
            if (leixing == false)
            {

                timer1.Enabled = true;
                timer.Enabled = false;
                txt_Barrage9.Visible = true;
                weizhi();
                txt_Barrage.Visible = false;
                txt_Barrage2.Visible = false;
                txt_Barrage3.Visible = false;
                txt_Barrage4.Visible = false;
                txt_Barrage5.Visible = false;
                txt_Barrage6.Visible = false;
                txt_Barrage7.Visible = false;
                txt_Barrage8.Visible = false;
                txt_Barrage10.Visible = false;
                txt_Barrage11.Visible = false;
                txt_Barrage12.Visible = false;

            }
        }
        /// <summary>
        /// 提示信息的位置
        /// </summary>
        public int zhi
        {
            get { return _zhi; }
            set { _zhi = value; }
        }
        /// <summary>
        /// 现实弹幕的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            Opacity = 0.9;
            // The form closes once txt_Barrage6 is left of X = 5. It starts 25 px from the right
            // edge, so on a 1920 px working area it starts at 1895, moves 3 px per tick, and
            // closes after about 632 ticks, roughly 50 seconds.
            if (this.txt_Barrage6.Location.X < 5)
            {
                this.Close();
            }
            txt_Barrage.Location = new Point(txt_Barrage.Location.X - 3, txt_Barrage.Location.Y);
            txt_Barrage2.Location = new Point(txt_Barrage2.Location.X - 3, txt_Barrage2.Location.Y);
            txt_Barrage3.Location = new Point(txt_Barrage3.Location.X - 3, txt_Barrage3.Location.Y);
            txt_Barrage4.Location = new Point(txt_Barrage4.Location.X - 3, txt_Barrage4.Location.Y);
            txt_Barrage5.Location = new Point(txt_Barrage5.Location.X - 3, txt_Barrage5.Location.Y);
            txt_Barrage6.Location = new Point(txt_Barrage6.Location.X - 3, txt_Barrage6.Location.Y);
            txt_Barrage7.Location = new Point(txt_Barrage7.Location.X - 3, txt_Barrage7.Location.Y);
            txt_Barrage8.Location = new Point(txt_Barrage8.Location.X - 3, txt_Barrage8.Location.Y);
            txt_Barrage9.Location = new Point(txt_Barrage9.Location.X - 3, txt_Barrage9.Location.Y);
            txt_Barrage10.Location = new Point(txt_Barrage10.Location.X - 3, txt_Barrage10.Location.Y);
            txt_Barrage11.Location = new Point(txt_Barrage11.Location.X - 3, txt_Barrage11.Location.Y);
            txt_Barrage12.Location = new Point(txt_Barrage12.Location.X - 3, txt_Barrage12.Location.Y);
        }

        int timing = 0;

        /// <summary>
        /// 计时器进度线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every third 800 ms tick changes the notice colour, and the twentieth closes the
            // form, so the notice stays up for about 16 seconds.
            timing++;
            if (timing == 3)
            {
                txt_Barrage9.ForeColor = Color.Red;

            }
            if (timing == 6)
            {
                txt_Barrage9.ForeColor = Color.Yellow;

            }
            if (timing == 9)
            {
                txt_Barrage9.ForeColor = Color.Lime;

            }
            if (timing == 12)
            {
                txt_Barrage9.ForeColor = Color.Blue;

            }
            if (timing == 15)
            {
                txt_Barrage9.ForeColor = Color.Fuchsia;

            }
            if (timing == 18)
            {
                txt_Barrage9.ForeColor = Color.Olive;

            }
            if (timing == 20)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Barrage_Load(object sender, EventArgs e)
        {

            // Repositions the labels only in scrolling mode. If moshi(false) ran before the form
            // was shown, the scroll timer is off and weizhi handles the layout.
            if (timer.Enabled == true)
            {
                Position();
            }
        }
        /// <summary>
        /// 提醒位置
        /// </summary>
        private void weizhi()
        {

            // Only the width is widened to the working area; the height stays at the designer's
            // 920.
            Rectangle rectScreen = System.Windows.Forms.Screen.GetWorkingArea(this);//去掉任务栏

            //获取完整的窗体大小
            this.Width = rectScreen.Width;

            this.Location = new Point(0, 0);
            if (_zhi == 0)
            {
                // With a 1920 px width and the 561 px label, x = 960 - 280 = 680.
                txt_Barrage9.Location = new Point(this.Width / 2 - txt_Barrage9.Width / 2, 15);

            }
            if (_zhi == 1)
            {

                // Centring uses the form height, so with 920 and an 80 px label, y = 460 - 40 =
                // 420.
                txt_Barrage9.Location = new Point(this.Width / 2 - txt_Barrage9.Width / 2, this.Height / 2 - txt_Barrage9.Height / 2);

            }
        }
        /// <summary>
        /// 窗体初始现实位置
        /// </summary>
        private void Position()
        {

            Rectangle rectScreen = System.Windows.Forms.Screen.GetWorkingArea(this);//去掉任务栏

            //获取完整的窗体大小
            this.Width = rectScreen.Width;

            this.Location = new Point(0, 0);
            // Each label starts a fixed distance left of the right edge, which staggers their
            // entry; Y stays as designed, so each keeps its own row.
            txt_Barrage.Location = new Point(this.Width - 30, this.txt_Barrage.Location.Y);
            txt_Barrage2.Location = new Point(this.Width - 500, this.txt_Barrage2.Location.Y);
            txt_Barrage3.Location = new Point(this.Width - 300, this.txt_Barrage3.Location.Y);
            txt_Barrage4.Location = new Point(this.Width - 250, this.txt_Barrage4.Location.Y);
            txt_Barrage5.Location = new Point(this.Width - 400, this.txt_Barrage5.Location.Y);
            txt_Barrage6.Location = new Point(this.Width - 25, this.txt_Barrage6.Location.Y);
            txt_Barrage7.Location = new Point(this.Width - 20, this.txt_Barrage7.Location.Y);
            txt_Barrage8.Location = new Point(this.Width - 350, this.txt_Barrage8.Location.Y);
            txt_Barrage9.Location = new Point(this.Width - 400, this.txt_Barrage9.Location.Y);
            txt_Barrage10.Location = new Point(this.Width - 560, this.txt_Barrage10.Location.Y);
            txt_Barrage11.Location = new Point(this.Width - 280, this.txt_Barrage11.Location.Y);
            txt_Barrage12.Location = new Point(this.Width - 176, this.txt_Barrage12.Location.Y);
        }
    }

}
