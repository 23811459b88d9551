// CSkin 皮肤库（命名空间 CCWin、CCWin.SkinControl、CCWin.SkinClass）的替身。
// CSkin 不在任何包源中：这里只有两个 Designer 文件和窗体用到的类型与属性，
// 每个控件派生自对应的 WinForms 控件，属性只保存设计器设定的值，不做自绘。
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    /// <summary>
    /// Mac 风格窗体（替身：普通窗体）
    /// </summary>
    public class Skin_Mac : Form
    {
        /// <summary>
        /// 是否允许拖动边框改变大小
        /// </summary>
        public bool CanResize
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        /// <summary>
        /// Windows 上别的线程改窗体的 Visible 由窗体所在的线程完成；Mono 在别的线程上等不到窗口的消息而卡住：交给窗体所在的线程
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (InvokeRequired) { Invoke(new System.Action(() => base.SetVisibleCore(value))); }
            else { base.SetVisibleCore(value); }
        }

        /// <summary>
        /// Windows 上 new NotifyIcon(components) 把托盘图标放进窗体的 components，随窗体释放；Mono 不放，
        /// 停靠在系统托盘里的图标留给终结器线程去移出托盘，那里等不到窗口的消息而卡住（程序退不出）：随窗体释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (System.Reflection.FieldInfo f in GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                {
                    if (f.FieldType == typeof(NotifyIcon)) { ((NotifyIcon)f.GetValue(this))?.Dispose(); }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体加载时抹平 Mono 与 Windows 的两处不同（在 Windows 上由真正的 CSkin 运行，不经过这里）：
        /// Mono 的 TextBox 自带默认右键菜单，会挡住设计器给它的 ContextMenuStrip，去掉默认菜单；
        /// Mono 的下拉列表式 ComboBox 选中项改变时不引发 TextChanged，补上。
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            MonoJianrong(Controls);
            base.OnLoad(e);
        }

        private static void MonoJianrong(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is TextBoxBase && c.ContextMenuStrip != null) { c.ContextMenu = null; }
                ComboBox cb = c as ComboBox;
                if (cb != null && cb.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    cb.SelectedIndexChanged += (s, a) => WenziGaibian.Invoke(s, new object[] { a });
                }
                MonoJianrong(c.Controls);
            }
        }

        private static readonly System.Reflection.MethodInfo WenziGaibian =
            typeof(Control).GetMethod("OnTextChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    }
}

namespace CCWin.SkinClass
{
    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle { All }

    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState { Normal }
}

namespace CCWin.SkinControl
{
    /// <summary>
    /// 选项卡切换动画
    /// </summary>
    public enum AnimationType { HorizSlide }

    /// <summary>
    /// 选项卡控件
    /// </summary>
    public class SkinTabControl : TabControl
    {
        /// <summary>
        /// 选项卡图片位置
        /// </summary>
        public enum ePageImagePosition { Left, Center }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Size ImgSize { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Rectangle PageBackRectangle { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Color PageDownTxtColor { get; set; }
        public Image PageHover { get; set; }
        public Color PageHoverTxtColor { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
        public bool PagePalace { get; set; }
        public ContentAlignment PageTextAlign { get; set; }
    }

    /// <summary>
    /// 选项卡页
    /// </summary>
    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    /// <summary>
    /// 右键菜单
    /// </summary>
    public class SkinContextMenuStrip : ContextMenuStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }
        public Image NormlBack { get; set; }
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }
}
