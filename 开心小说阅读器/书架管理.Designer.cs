#pragma warning disable 1591

namespace 开心小说阅读器
{
    partial class 书架管理
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(开心小说阅读器.书架管理));
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.shujia = new CCWin.SkinControl.SkinTabPage();
            this.lv_shujia = new System.Windows.Forms.ListView();
            this.shu_ID = new System.Windows.Forms.ColumnHeader();
            this.shu_name = new System.Windows.Forms.ColumnHeader();
            this.shu_zuozhe = new System.Windows.Forms.ColumnHeader();
            this.shu_mulu = new System.Windows.Forms.ColumnHeader();
            this.shu_shijian = new System.Windows.Forms.ColumnHeader();
            this.cms_右键菜单 = new CCWin.SkinControl.SkinContextMenuStrip();
            this.shu_yuedu = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_chamulu = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_yichu = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_update = new System.Windows.Forms.ToolStripMenuItem();
            this.sousuo = new CCWin.SkinControl.SkinTabPage();
            this.sousuo_neiye = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.cmb_yuan = new System.Windows.Forms.ComboBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.btn_sousuo = new CCWin.SkinControl.SkinButton();
            this.lvm_shuju = new System.Windows.Forms.ListView();
            this.yuan_id = new System.Windows.Forms.ColumnHeader();
            this.yuan_name = new System.Windows.Forms.ColumnHeader();
            this.yuan_author = new System.Windows.Forms.ColumnHeader();
            this.yuan_date = new System.Windows.Forms.ColumnHeader();
            this.yuan_state = new System.Windows.Forms.ColumnHeader();
            this.cms_搜索页菜单 = new CCWin.SkinControl.SkinContextMenuStrip();
            this.S_jiarushujia = new System.Windows.Forms.ToolStripMenuItem();
            this.S_chakanxiangqing = new System.Windows.Forms.ToolStripMenuItem();
            this.S_lijiyuedu = new System.Windows.Forms.ToolStripMenuItem();
            this.S_chakanmulu = new System.Windows.Forms.ToolStripMenuItem();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.btn_shujia = new CCWin.SkinControl.SkinButton();
            this.btn_mulu = new CCWin.SkinControl.SkinButton();
            this.btn_yuedu = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.txt_xiangqing = new System.Windows.Forms.TextBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.txt_zhangjie = new CCWin.SkinControl.SkinLabel();
            this.txt_shijian = new CCWin.SkinControl.SkinLabel();
            this.txt_zhuangtai = new CCWin.SkinControl.SkinLabel();
            this.txt_zuozhe = new CCWin.SkinControl.SkinLabel();
            this.txt_mingcheng = new CCWin.SkinControl.SkinLabel();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.prb_image = new System.Windows.Forms.PictureBox();
            this.shezhi = new CCWin.SkinControl.SkinTabPage();
            this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.skinGroupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.skinGroupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.txt_beijing = new System.Windows.Forms.TextBox();
            this.txt_zise = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_yuanzhan = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_moshi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_zihao = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_ziti = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.img_图片集合 = new System.Windows.Forms.ImageList(this.components);
            this.nic_托盘 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cms_托盘右键 = new CCWin.SkinControl.SkinContextMenuStrip();
            this.shifou = new System.Windows.Forms.ToolStripMenuItem();
            this.guanyu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tuichu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.skinTabControl1.SuspendLayout();
            this.shujia.SuspendLayout();
            this.cms_右键菜单.SuspendLayout();
            this.sousuo.SuspendLayout();
            this.sousuo_neiye.SuspendLayout();
            this.skinTabPage3.SuspendLayout();
            this.cms_搜索页菜单.SuspendLayout();
            this.skinTabPage4.SuspendLayout();
            this.skinGroupBox1.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prb_image)).BeginInit();
            this.shezhi.SuspendLayout();
            this.skinGroupBox5.SuspendLayout();
            this.skinGroupBox4.SuspendLayout();
            this.skinGroupBox3.SuspendLayout();
            this.cms_托盘右键.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTabControl1
            // 
            this.skinTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControl1.Controls.Add(this.shujia);
            this.skinTabControl1.Controls.Add(this.sousuo);
            this.skinTabControl1.Controls.Add(this.shezhi);
            this.skinTabControl1.HeadBack = null;
            this.skinTabControl1.ImageList = this.img_图片集合;
            this.skinTabControl1.ImgSize = new System.Drawing.Size(48, 48);
            this.skinTabControl1.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControl1.ItemSize = new System.Drawing.Size(80, 75);
            this.skinTabControl1.Location = new System.Drawing.Point(4, 32);
            this.skinTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabControl1.Name = "skinTabControl1";
            this.skinTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.skinTabControl1.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowDown")));
            this.skinTabControl1.PageArrowHover = null;
            // 
            // 
            // 
            this.skinTabControl1.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseHover")));
            // 
            // 
            // 
            this.skinTabControl1.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseNormal")));
            this.skinTabControl1.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageDown")));
            this.skinTabControl1.PageDownTxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(169)))), ((int)(((byte)(75)))));
            this.skinTabControl1.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageHover")));
            this.skinTabControl1.PageHoverTxtColor = System.Drawing.Color.DodgerBlue;
            this.skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Center;
            this.skinTabControl1.PageNorml = null;
            this.skinTabControl1.PageTextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.skinTabControl1.SelectedIndex = 0;
            this.skinTabControl1.Size = new System.Drawing.Size(396, 517);
            this.skinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControl1.TabIndex = 7;
            // 
            // shujia
            // 
            this.shujia.BackColor = System.Drawing.Color.White;
            this.shujia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.shujia.Controls.Add(this.lv_shujia);
            this.shujia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shujia.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shujia.ForeColor = System.Drawing.Color.White;
            this.shujia.ImageIndex = 2;
            this.shujia.Location = new System.Drawing.Point(0, 75);
            this.shujia.Margin = new System.Windows.Forms.Padding(0);
            this.shujia.Name = "shujia";
            this.shujia.Size = new System.Drawing.Size(396, 442);
            this.shujia.TabIndex = 0;
            this.shujia.TabItemImage = null;
            this.shujia.Text = "我的书架";
            // 
            // lv_shujia
            // 
            this.lv_shujia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.shu_ID,
            this.shu_name,
            this.shu_zuozhe,
            this.shu_mulu,
            this.shu_shijian});
            this.lv_shujia.ContextMenuStrip = this.cms_右键菜单;
            this.lv_shujia.Font = new System.Drawing.Font("方正兰亭黑简体", 10.5F);
            this.lv_shujia.FullRowSelect = true;
            this.lv_shujia.GridLines = true;
            this.lv_shujia.Location = new System.Drawing.Point(1, 3);
            this.lv_shujia.MultiSelect = false;
            this.lv_shujia.Name = "lv_shujia";
            this.lv_shujia.Size = new System.Drawing.Size(395, 439);
            this.lv_shujia.TabIndex = 12;
            this.lv_shujia.UseCompatibleStateImageBehavior = false;
            this.lv_shujia.View = System.Windows.Forms.View.Details;
            this.lv_shujia.DoubleClick += new System.EventHandler(this.lv_shujia_DoubleClick);
            // 
            // shu_ID
            // 
            this.shu_ID.Text = "编号";
            this.shu_ID.Width = 40;
            // 
            // shu_name
            // 
            this.shu_name.Text = "书名";
            this.shu_name.Width = 105;
            // 
            // shu_zuozhe
            // 
            this.shu_zuozhe.Text = "作者";
            this.shu_zuozhe.Width = 75;
            // 
            // shu_mulu
            // 
            this.shu_mulu.Text = "未读";
            this.shu_mulu.Width = 51;
            // 
            // shu_shijian
            // 
            this.shu_shijian.Text = "更新时间";
            this.shu_shijian.Width = 111;
            // 
            // cms_右键菜单
            // 
            this.cms_右键菜单.Arrow = System.Drawing.Color.Black;
            this.cms_右键菜单.Back = System.Drawing.Color.White;
            this.cms_右键菜单.BackRadius = 4;
            this.cms_右键菜单.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.cms_右键菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cms_右键菜单.Fore = System.Drawing.Color.Black;
            this.cms_右键菜单.HoverFore = System.Drawing.Color.White;
            this.cms_右键菜单.ItemAnamorphosis = true;
            this.cms_右键菜单.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_右键菜单.ItemBorderShow = true;
            this.cms_右键菜单.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_右键菜单.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_右键菜单.ItemRadius = 4;
            this.cms_右键菜单.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shu_yuedu,
            this.shu_chamulu,
            this.shu_yichu,
            this.shu_update});
            this.cms_右键菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_右键菜单.Name = "cms_右键菜单";
            this.cms_右键菜单.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_右键菜单.Size = new System.Drawing.Size(125, 92);
            this.cms_右键菜单.SkinAllColor = true;
            this.cms_右键菜单.TitleAnamorphosis = true;
            this.cms_右键菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.cms_右键菜单.TitleRadius = 4;
            this.cms_右键菜单.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // shu_yuedu
            // 
            this.shu_yuedu.Name = "shu_yuedu";
            this.shu_yuedu.Size = new System.Drawing.Size(124, 22);
            this.shu_yuedu.Text = "立即阅读";
            this.shu_yuedu.Click += new System.EventHandler(this.shu_yuedu_Click);
            // 
            // shu_chamulu
            // 
            this.shu_chamulu.Name = "shu_chamulu";
            this.shu_chamulu.Size = new System.Drawing.Size(124, 22);
            this.shu_chamulu.Text = "查看目录";
            this.shu_chamulu.Click += new System.EventHandler(this.shu_chamulu_Click);
            // 
            // shu_yichu
            // 
            this.shu_yichu.Name = "shu_yichu";
            this.shu_yichu.Size = new System.Drawing.Size(124, 22);
            this.shu_yichu.Text = "移除书架";
            this.shu_yichu.Click += new System.EventHandler(this.shu_yichu_Click);
            // 
            // shu_update
            // 
            this.shu_update.Name = "shu_update";
            this.shu_update.Size = new System.Drawing.Size(124, 22);
            this.shu_update.Text = "一键更新";
            this.shu_update.Click += new System.EventHandler(this.shu_update_Click);
            // 
            // sousuo
            // 
            this.sousuo.BackColor = System.Drawing.Color.White;
            this.sousuo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.sousuo.Controls.Add(this.sousuo_neiye);
            this.sousuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sousuo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sousuo.ForeColor = System.Drawing.Color.White;
            this.sousuo.ImageIndex = 4;
            this.sousuo.Location = new System.Drawing.Point(0, 75);
            this.sousuo.Margin = new System.Windows.Forms.Padding(0);
            this.sousuo.Name = "sousuo";
            this.sousuo.Size = new System.Drawing.Size(396, 442);
            this.sousuo.TabIndex = 1;
            this.sousuo.TabItemImage = null;
            this.sousuo.Text = "书籍搜索";
            // 
            // sousuo_neiye
            // 
            this.sousuo_neiye.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.sousuo_neiye.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.BackgroundImage")));
            this.sousuo_neiye.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.sousuo_neiye.Controls.Add(this.skinTabPage3);
            this.sousuo_neiye.Controls.Add(this.skinTabPage4);
            this.sousuo_neiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sousuo_neiye.HeadBack = null;
            this.sousuo_neiye.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.sousuo_neiye.ItemSize = new System.Drawing.Size(109, 30);
            this.sousuo_neiye.Location = new System.Drawing.Point(0, 0);
            this.sousuo_neiye.Name = "sousuo_neiye";
            this.sousuo_neiye.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageArrowDown")));
            this.sousuo_neiye.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageArrowHover")));
            this.sousuo_neiye.PageBackRectangle = new System.Drawing.Rectangle(5, 5, 5, 5);
            // 
            // 
            // 
            this.sousuo_neiye.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageCloseHover")));
            // 
            // 
            // 
            this.sousuo_neiye.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageCloseNormal")));
            this.sousuo_neiye.PageDown = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageDown")));
            this.sousuo_neiye.PageHover = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageHover")));
            this.sousuo_neiye.PageHoverTxtColor = System.Drawing.Color.Gray;
            this.sousuo_neiye.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.sousuo_neiye.PageNorml = ((System.Drawing.Image)(resources.GetObject("sousuo_neiye.PageNorml")));
            this.sousuo_neiye.PagePalace = true;
            this.sousuo_neiye.SelectedIndex = 0;
            this.sousuo_neiye.Size = new System.Drawing.Size(396, 442);
            this.sousuo_neiye.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.sousuo_neiye.TabIndex = 30;
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.White;
            this.skinTabPage3.Controls.Add(this.txt_name);
            this.skinTabPage3.Controls.Add(this.cmb_yuan);
            this.skinTabPage3.Controls.Add(this.skinLabel2);
            this.skinTabPage3.Controls.Add(this.btn_sousuo);
            this.skinTabPage3.Controls.Add(this.lvm_shuju);
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.skinTabPage3.Location = new System.Drawing.Point(0, 30);
            this.skinTabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(396, 412);
            this.skinTabPage3.TabIndex = 0;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Text = "搜索页";
            // 
            // txt_name
            // 
            this.txt_name.AcceptsReturn = true;
            this.txt_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.Location = new System.Drawing.Point(191, 7);
            this.txt_name.MaxLength = 100;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(100, 29);
            this.txt_name.TabIndex = 16;
            this.txt_name.Text = "神墓";
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_KeyDown);
            // 
            // cmb_yuan
            // 
            this.cmb_yuan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmb_yuan.FormattingEnabled = true;
            this.cmb_yuan.Items.AddRange(new object[] {
            "顶点小说",
            "笔趣阁",
            "追书网"});
            this.cmb_yuan.Location = new System.Drawing.Point(8, 7);
            this.cmb_yuan.Name = "cmb_yuan";
            this.cmb_yuan.Size = new System.Drawing.Size(101, 28);
            this.cmb_yuan.TabIndex = 15;
            this.cmb_yuan.Text = "顶点小说";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.skinLabel2.ForeColor = System.Drawing.Color.Black;
            this.skinLabel2.Location = new System.Drawing.Point(115, 12);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(84, 20);
            this.skinLabel2.TabIndex = 13;
            this.skinLabel2.Text = "书籍名称：";
            // 
            // btn_sousuo
            // 
            this.btn_sousuo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_sousuo.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_sousuo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_sousuo.DownBack = null;
            this.btn_sousuo.ForeColor = System.Drawing.Color.Black;
            this.btn_sousuo.Location = new System.Drawing.Point(307, 7);
            this.btn_sousuo.MouseBack = null;
            this.btn_sousuo.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_sousuo.Name = "btn_sousuo";
            this.btn_sousuo.NormlBack = null;
            this.btn_sousuo.Size = new System.Drawing.Size(75, 28);
            this.btn_sousuo.TabIndex = 12;
            this.btn_sousuo.Text = "搜索";
            this.btn_sousuo.UseVisualStyleBackColor = false;
            this.btn_sousuo.Click += new System.EventHandler(this.btn_sousuo_Click);
            // 
            // lvm_shuju
            // 
            this.lvm_shuju.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.yuan_id,
            this.yuan_name,
            this.yuan_author,
            this.yuan_date,
            this.yuan_state});
            this.lvm_shuju.ContextMenuStrip = this.cms_搜索页菜单;
            this.lvm_shuju.Font = new System.Drawing.Font("方正兰亭黑简体", 10.5F);
            this.lvm_shuju.FullRowSelect = true;
            this.lvm_shuju.GridLines = true;
            this.lvm_shuju.Location = new System.Drawing.Point(0, 42);
            this.lvm_shuju.MultiSelect = false;
            this.lvm_shuju.Name = "lvm_shuju";
            this.lvm_shuju.Size = new System.Drawing.Size(395, 370);
            this.lvm_shuju.TabIndex = 11;
            this.lvm_shuju.UseCompatibleStateImageBehavior = false;
            this.lvm_shuju.View = System.Windows.Forms.View.Details;
            this.lvm_shuju.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvm_shuju_MouseClick);
            this.lvm_shuju.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvm_shuju_MouseDoubleClick);
            // 
            // yuan_id
            // 
            this.yuan_id.Text = "编号";
            this.yuan_id.Width = 40;
            // 
            // yuan_name
            // 
            this.yuan_name.Text = "书籍标题";
            this.yuan_name.Width = 91;
            // 
            // yuan_author
            // 
            this.yuan_author.Text = "书籍作者";
            this.yuan_author.Width = 86;
            // 
            // yuan_date
            // 
            this.yuan_date.Text = "更新时间";
            this.yuan_date.Width = 107;
            // 
            // yuan_state
            // 
            this.yuan_state.Text = "状态";
            this.yuan_state.Width = 56;
            // 
            // cms_搜索页菜单
            // 
            this.cms_搜索页菜单.Arrow = System.Drawing.Color.Black;
            this.cms_搜索页菜单.Back = System.Drawing.Color.White;
            this.cms_搜索页菜单.BackRadius = 4;
            this.cms_搜索页菜单.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.cms_搜索页菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cms_搜索页菜单.Fore = System.Drawing.Color.Black;
            this.cms_搜索页菜单.HoverFore = System.Drawing.Color.White;
            this.cms_搜索页菜单.ItemAnamorphosis = true;
            this.cms_搜索页菜单.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_搜索页菜单.ItemBorderShow = true;
            this.cms_搜索页菜单.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_搜索页菜单.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_搜索页菜单.ItemRadius = 4;
            this.cms_搜索页菜单.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_搜索页菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.S_jiarushujia,
            this.S_chakanxiangqing,
            this.S_lijiyuedu,
            this.S_chakanmulu});
            this.cms_搜索页菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_搜索页菜单.Name = "cms_右键菜单";
            this.cms_搜索页菜单.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_搜索页菜单.Size = new System.Drawing.Size(125, 92);
            this.cms_搜索页菜单.SkinAllColor = true;
            this.cms_搜索页菜单.TitleAnamorphosis = true;
            this.cms_搜索页菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.cms_搜索页菜单.TitleRadius = 4;
            this.cms_搜索页菜单.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // S_jiarushujia
            // 
            this.S_jiarushujia.Name = "S_jiarushujia";
            this.S_jiarushujia.Size = new System.Drawing.Size(124, 22);
            this.S_jiarushujia.Text = "加入书架";
            this.S_jiarushujia.Click += new System.EventHandler(this.S_jiarushujia_Click);
            // 
            // S_chakanxiangqing
            // 
            this.S_chakanxiangqing.Name = "S_chakanxiangqing";
            this.S_chakanxiangqing.Size = new System.Drawing.Size(124, 22);
            this.S_chakanxiangqing.Text = "查看详情";
            this.S_chakanxiangqing.Click += new System.EventHandler(this.S_chakanxiangqing_Click);
            // 
            // S_lijiyuedu
            // 
            this.S_lijiyuedu.Name = "S_lijiyuedu";
            this.S_lijiyuedu.Size = new System.Drawing.Size(124, 22);
            this.S_lijiyuedu.Text = "立即阅读";
            this.S_lijiyuedu.Click += new System.EventHandler(this.S_lijiyuedu_Click);
            // 
            // S_chakanmulu
            // 
            this.S_chakanmulu.Name = "S_chakanmulu";
            this.S_chakanmulu.Size = new System.Drawing.Size(124, 22);
            this.S_chakanmulu.Text = "查看目录";
            this.S_chakanmulu.Click += new System.EventHandler(this.S_chakanmulu_Click);
            // 
            // skinTabPage4
            // 
            this.skinTabPage4.BackColor = System.Drawing.Color.White;
            this.skinTabPage4.Controls.Add(this.btn_shujia);
            this.skinTabPage4.Controls.Add(this.btn_mulu);
            this.skinTabPage4.Controls.Add(this.btn_yuedu);
            this.skinTabPage4.Controls.Add(this.skinGroupBox1);
            this.skinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.skinTabPage4.Location = new System.Drawing.Point(0, 30);
            this.skinTabPage4.Margin = new System.Windows.Forms.Padding(0);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(396, 412);
            this.skinTabPage4.TabIndex = 1;
            this.skinTabPage4.TabItemImage = null;
            this.skinTabPage4.Text = "详情页";
            // 
            // btn_shujia
            // 
            this.btn_shujia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_shujia.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_shujia.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_shujia.DownBack = null;
            this.btn_shujia.ForeColor = System.Drawing.Color.Black;
            this.btn_shujia.Location = new System.Drawing.Point(33, 368);
            this.btn_shujia.MouseBack = null;
            this.btn_shujia.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_shujia.Name = "btn_shujia";
            this.btn_shujia.NormlBack = null;
            this.btn_shujia.Size = new System.Drawing.Size(80, 36);
            this.btn_shujia.TabIndex = 15;
            this.btn_shujia.Text = "加入书架";
            this.btn_shujia.UseVisualStyleBackColor = false;
            this.btn_shujia.Click += new System.EventHandler(this.btn_shujia_Click);
            // 
            // btn_mulu
            // 
            this.btn_mulu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_mulu.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_mulu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_mulu.DownBack = null;
            this.btn_mulu.ForeColor = System.Drawing.Color.Black;
            this.btn_mulu.Location = new System.Drawing.Point(160, 368);
            this.btn_mulu.MouseBack = null;
            this.btn_mulu.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_mulu.Name = "btn_mulu";
            this.btn_mulu.NormlBack = null;
            this.btn_mulu.Size = new System.Drawing.Size(80, 36);
            this.btn_mulu.TabIndex = 14;
            this.btn_mulu.Text = "查看目录";
            this.btn_mulu.UseVisualStyleBackColor = false;
            this.btn_mulu.Click += new System.EventHandler(this.btn_mulu_Click);
            // 
            // btn_yuedu
            // 
            this.btn_yuedu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_yuedu.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_yuedu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_yuedu.DownBack = null;
            this.btn_yuedu.ForeColor = System.Drawing.Color.Black;
            this.btn_yuedu.Location = new System.Drawing.Point(288, 368);
            this.btn_yuedu.MouseBack = null;
            this.btn_yuedu.MouseBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.btn_yuedu.Name = "btn_yuedu";
            this.btn_yuedu.NormlBack = null;
            this.btn_yuedu.Size = new System.Drawing.Size(80, 36);
            this.btn_yuedu.TabIndex = 13;
            this.btn_yuedu.Text = "立即阅读";
            this.btn_yuedu.UseVisualStyleBackColor = false;
            this.btn_yuedu.Click += new System.EventHandler(this.btn_yuedu_Click);
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox1.Controls.Add(this.txt_xiangqing);
            this.skinGroupBox1.Controls.Add(this.skinLabel5);
            this.skinGroupBox1.Controls.Add(this.txt_zhangjie);
            this.skinGroupBox1.Controls.Add(this.txt_shijian);
            this.skinGroupBox1.Controls.Add(this.txt_zhuangtai);
            this.skinGroupBox1.Controls.Add(this.txt_zuozhe);
            this.skinGroupBox1.Controls.Add(this.txt_mingcheng);
            this.skinGroupBox1.Controls.Add(this.skinLabel6);
            this.skinGroupBox1.Controls.Add(this.skinLabel4);
            this.skinGroupBox1.Controls.Add(this.skinLabel3);
            this.skinGroupBox1.Controls.Add(this.skinLabel1);
            this.skinGroupBox1.Controls.Add(this.skinGroupBox2);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox1.Location = new System.Drawing.Point(3, 12);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(390, 345);
            this.skinGroupBox1.TabIndex = 5;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "书籍详情";
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_xiangqing
            // 
            this.txt_xiangqing.BackColor = System.Drawing.Color.White;
            this.txt_xiangqing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_xiangqing.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_xiangqing.Location = new System.Drawing.Point(27, 211);
            this.txt_xiangqing.Multiline = true;
            this.txt_xiangqing.Name = "txt_xiangqing";
            this.txt_xiangqing.ReadOnly = true;
            this.txt_xiangqing.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_xiangqing.Size = new System.Drawing.Size(335, 119);
            this.txt_xiangqing.TabIndex = 19;
            this.txt_xiangqing.Text = "{文章简介}";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel5.Location = new System.Drawing.Point(181, 169);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(79, 20);
            this.skinLabel5.TabIndex = 18;
            this.skinLabel5.Text = "最新章节：";
            // 
            // txt_zhangjie
            // 
            this.txt_zhangjie.AutoSize = true;
            this.txt_zhangjie.BackColor = System.Drawing.Color.Transparent;
            this.txt_zhangjie.BorderColor = System.Drawing.Color.White;
            this.txt_zhangjie.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_zhangjie.Location = new System.Drawing.Point(257, 169);
            this.txt_zhangjie.Name = "txt_zhangjie";
            this.txt_zhangjie.Size = new System.Drawing.Size(75, 20);
            this.txt_zhangjie.TabIndex = 17;
            this.txt_zhangjie.Text = "{最新章节}";
            // 
            // txt_shijian
            // 
            this.txt_shijian.AutoSize = true;
            this.txt_shijian.BackColor = System.Drawing.Color.Transparent;
            this.txt_shijian.BorderColor = System.Drawing.Color.White;
            this.txt_shijian.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_shijian.Location = new System.Drawing.Point(257, 139);
            this.txt_shijian.Name = "txt_shijian";
            this.txt_shijian.Size = new System.Drawing.Size(75, 20);
            this.txt_shijian.TabIndex = 16;
            this.txt_shijian.Text = "{更新时间}";
            // 
            // txt_zhuangtai
            // 
            this.txt_zhuangtai.AutoSize = true;
            this.txt_zhuangtai.BackColor = System.Drawing.Color.Transparent;
            this.txt_zhuangtai.BorderColor = System.Drawing.Color.White;
            this.txt_zhuangtai.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_zhuangtai.Location = new System.Drawing.Point(257, 108);
            this.txt_zhuangtai.Name = "txt_zhuangtai";
            this.txt_zhuangtai.Size = new System.Drawing.Size(75, 20);
            this.txt_zhuangtai.TabIndex = 15;
            this.txt_zhuangtai.Text = "{更新状态}";
            // 
            // txt_zuozhe
            // 
            this.txt_zuozhe.AutoSize = true;
            this.txt_zuozhe.BackColor = System.Drawing.Color.Transparent;
            this.txt_zuozhe.BorderColor = System.Drawing.Color.White;
            this.txt_zuozhe.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_zuozhe.Location = new System.Drawing.Point(257, 80);
            this.txt_zuozhe.Name = "txt_zuozhe";
            this.txt_zuozhe.Size = new System.Drawing.Size(75, 20);
            this.txt_zuozhe.TabIndex = 14;
            this.txt_zuozhe.Text = "{本书作者}";
            // 
            // txt_mingcheng
            // 
            this.txt_mingcheng.AutoSize = true;
            this.txt_mingcheng.BackColor = System.Drawing.Color.Transparent;
            this.txt_mingcheng.BorderColor = System.Drawing.Color.White;
            this.txt_mingcheng.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_mingcheng.Location = new System.Drawing.Point(257, 51);
            this.txt_mingcheng.Name = "txt_mingcheng";
            this.txt_mingcheng.Size = new System.Drawing.Size(75, 20);
            this.txt_mingcheng.TabIndex = 13;
            this.txt_mingcheng.Text = "{书籍名称}";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel6.Location = new System.Drawing.Point(181, 108);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(79, 20);
            this.skinLabel6.TabIndex = 12;
            this.skinLabel6.Text = "更新状态：";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel4.Location = new System.Drawing.Point(181, 139);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(79, 20);
            this.skinLabel4.TabIndex = 10;
            this.skinLabel4.Text = "更新时间：";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel3.Location = new System.Drawing.Point(181, 80);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(79, 20);
            this.skinLabel3.TabIndex = 9;
            this.skinLabel3.Text = "本书作者：";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.skinLabel1.Location = new System.Drawing.Point(181, 51);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(79, 20);
            this.skinLabel1.TabIndex = 8;
            this.skinLabel1.Text = "书籍名称：";
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox2.Controls.Add(this.prb_image);
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox2.Location = new System.Drawing.Point(27, 33);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(130, 163);
            this.skinGroupBox2.TabIndex = 6;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // prb_image
            // 
            this.prb_image.Location = new System.Drawing.Point(3, 11);
            this.prb_image.Name = "prb_image";
            this.prb_image.Size = new System.Drawing.Size(124, 149);
            this.prb_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.prb_image.TabIndex = 0;
            this.prb_image.TabStop = false;
            // 
            // shezhi
            // 
            this.shezhi.BackColor = System.Drawing.Color.White;
            this.shezhi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.shezhi.Controls.Add(this.skinGroupBox5);
            this.shezhi.Controls.Add(this.skinGroupBox4);
            this.shezhi.Controls.Add(this.skinGroupBox3);
            this.shezhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shezhi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.shezhi.ForeColor = System.Drawing.Color.White;
            this.shezhi.ImageIndex = 3;
            this.shezhi.Location = new System.Drawing.Point(0, 75);
            this.shezhi.Margin = new System.Windows.Forms.Padding(0);
            this.shezhi.Name = "shezhi";
            this.shezhi.Size = new System.Drawing.Size(396, 442);
            this.shezhi.TabIndex = 3;
            this.shezhi.TabItemImage = null;
            this.shezhi.Text = "设置管理";
            // 
            // skinGroupBox5
            // 
            this.skinGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox5.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox5.Controls.Add(this.textBox1);
            this.skinGroupBox5.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox5.Location = new System.Drawing.Point(9, 247);
            this.skinGroupBox5.Name = "skinGroupBox5";
            this.skinGroupBox5.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox5.Size = new System.Drawing.Size(378, 189);
            this.skinGroupBox5.TabIndex = 9;
            this.skinGroupBox5.TabStop = false;
            this.skinGroupBox5.Text = "关于及说明";
            this.skinGroupBox5.TitleBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox5.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(6, 26);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(366, 157);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "本软件只是娱乐之作，所有数据来源皆来自于网络，如果有侵犯到他人的权益，请于我进行联系，我会第一时间删除源站，谢谢合作！\r\n\r\n本软件目前有三个源：笔趣阁、顶点小说、追书网，后续可能会增加更多的源站，如果有更多的源站，请于我进行联系，我会在空闲时间内进行" +
    "增加。\r\n\r\n本软件初始发布于吾爱破解，如果你在使用的过程中有发现BUG或者其他不合理的地方，请进行留言。";
            // 
            // skinGroupBox4
            // 
            this.skinGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox4.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox4.Controls.Add(this.label6);
            this.skinGroupBox4.Controls.Add(this.label1);
            this.skinGroupBox4.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox4.Location = new System.Drawing.Point(9, 165);
            this.skinGroupBox4.Name = "skinGroupBox4";
            this.skinGroupBox4.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox4.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox4.Size = new System.Drawing.Size(378, 76);
            this.skinGroupBox4.TabIndex = 8;
            this.skinGroupBox4.TabStop = false;
            this.skinGroupBox4.Text = "老板键设置";
            this.skinGroupBox4.TitleBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox4.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox4.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "按键{Alt+D}显示或隐藏阅读界面";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "按键{Shift+S}关闭本软件";
            // 
            // skinGroupBox3
            // 
            this.skinGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox3.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox3.Controls.Add(this.txt_beijing);
            this.skinGroupBox3.Controls.Add(this.txt_zise);
            this.skinGroupBox3.Controls.Add(this.label8);
            this.skinGroupBox3.Controls.Add(this.label7);
            this.skinGroupBox3.Controls.Add(this.cmb_yuanzhan);
            this.skinGroupBox3.Controls.Add(this.label5);
            this.skinGroupBox3.Controls.Add(this.cmb_moshi);
            this.skinGroupBox3.Controls.Add(this.label4);
            this.skinGroupBox3.Controls.Add(this.cmb_zihao);
            this.skinGroupBox3.Controls.Add(this.label3);
            this.skinGroupBox3.Controls.Add(this.cmb_ziti);
            this.skinGroupBox3.Controls.Add(this.label2);
            this.skinGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.skinGroupBox3.Location = new System.Drawing.Point(9, 12);
            this.skinGroupBox3.Name = "skinGroupBox3";
            this.skinGroupBox3.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox3.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox3.Size = new System.Drawing.Size(378, 136);
            this.skinGroupBox3.TabIndex = 7;
            this.skinGroupBox3.TabStop = false;
            this.skinGroupBox3.Text = "显示设置";
            this.skinGroupBox3.TitleBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.skinGroupBox3.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox3.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // txt_beijing
            // 
            this.txt_beijing.Enabled = false;
            this.txt_beijing.Location = new System.Drawing.Point(242, 100);
            this.txt_beijing.MaxLength = 100;
            this.txt_beijing.Name = "txt_beijing";
            this.txt_beijing.ReadOnly = true;
            this.txt_beijing.Size = new System.Drawing.Size(121, 23);
            this.txt_beijing.TabIndex = 28;
            this.txt_beijing.Click += new System.EventHandler(this.txt_beijing_Click);
            // 
            // txt_zise
            // 
            this.txt_zise.Enabled = false;
            this.txt_zise.Location = new System.Drawing.Point(62, 99);
            this.txt_zise.MaxLength = 100;
            this.txt_zise.Name = "txt_zise";
            this.txt_zise.ReadOnly = true;
            this.txt_zise.Size = new System.Drawing.Size(121, 23);
            this.txt_zise.TabIndex = 27;
            this.txt_zise.Click += new System.EventHandler(this.txt_zise_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 26;
            this.label8.Text = "字色：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 24;
            this.label7.Text = "背景：";
            // 
            // cmb_yuanzhan
            // 
            this.cmb_yuanzhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_yuanzhan.FormattingEnabled = true;
            this.cmb_yuanzhan.Items.AddRange(new object[] {
            "顶点小说",
            "笔趣阁",
            "追书网"});
            this.cmb_yuanzhan.Location = new System.Drawing.Point(242, 63);
            this.cmb_yuanzhan.Name = "cmb_yuanzhan";
            this.cmb_yuanzhan.Size = new System.Drawing.Size(121, 25);
            this.cmb_yuanzhan.TabIndex = 21;
            this.cmb_yuanzhan.TextChanged += new System.EventHandler(this.cmb_yuanzhan_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 20;
            this.label5.Text = "源站：";
            // 
            // cmb_moshi
            // 
            this.cmb_moshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_moshi.FormattingEnabled = true;
            this.cmb_moshi.Items.AddRange(new object[] {
            "正常模式",
            "护眼模式",
            "夜间模式",
            "自定义模式"});
            this.cmb_moshi.Location = new System.Drawing.Point(62, 63);
            this.cmb_moshi.Name = "cmb_moshi";
            this.cmb_moshi.Size = new System.Drawing.Size(121, 25);
            this.cmb_moshi.TabIndex = 19;
            this.cmb_moshi.TextChanged += new System.EventHandler(this.cmb_moshi_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "模式：";
            // 
            // cmb_zihao
            // 
            this.cmb_zihao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zihao.FormattingEnabled = true;
            this.cmb_zihao.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.cmb_zihao.Location = new System.Drawing.Point(242, 30);
            this.cmb_zihao.Name = "cmb_zihao";
            this.cmb_zihao.Size = new System.Drawing.Size(121, 25);
            this.cmb_zihao.TabIndex = 17;
            this.cmb_zihao.TextChanged += new System.EventHandler(this.cmb_zihao_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "字号：";
            // 
            // cmb_ziti
            // 
            this.cmb_ziti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ziti.FormattingEnabled = true;
            this.cmb_ziti.Location = new System.Drawing.Point(62, 28);
            this.cmb_ziti.Name = "cmb_ziti";
            this.cmb_ziti.Size = new System.Drawing.Size(121, 25);
            this.cmb_ziti.TabIndex = 15;
            this.cmb_ziti.TextChanged += new System.EventHandler(this.cmb_ziti_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "字体：";
            // 
            // img_图片集合
            // 
            this.img_图片集合.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_图片集合.ImageStream")));
            this.img_图片集合.TransparentColor = System.Drawing.Color.Transparent;
            this.img_图片集合.Images.SetKeyName(0, "信息.png");
            this.img_图片集合.Images.SetKeyName(1, "工具图标.png");
            this.img_图片集合.Images.SetKeyName(2, "我的书架");
            this.img_图片集合.Images.SetKeyName(3, "设置1");
            this.img_图片集合.Images.SetKeyName(4, "搜索1");
            // 
            // nic_托盘
            // 
            this.nic_托盘.ContextMenuStrip = this.cms_托盘右键;
            this.nic_托盘.Icon = ((System.Drawing.Icon)(resources.GetObject("nic_托盘.Icon")));
            this.nic_托盘.Text = "开心小说阅读器";
            this.nic_托盘.Visible = true;
            this.nic_托盘.DoubleClick += new System.EventHandler(this.nic_托盘_DoubleClick);
            // 
            // cms_托盘右键
            // 
            this.cms_托盘右键.Arrow = System.Drawing.Color.Black;
            this.cms_托盘右键.Back = System.Drawing.Color.White;
            this.cms_托盘右键.BackRadius = 4;
            this.cms_托盘右键.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.cms_托盘右键.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cms_托盘右键.Fore = System.Drawing.Color.Black;
            this.cms_托盘右键.HoverFore = System.Drawing.Color.White;
            this.cms_托盘右键.ItemAnamorphosis = true;
            this.cms_托盘右键.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_托盘右键.ItemBorderShow = true;
            this.cms_托盘右键.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_托盘右键.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_托盘右键.ItemRadius = 4;
            this.cms_托盘右键.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_托盘右键.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shifou,
            this.guanyu,
            this.toolStripSeparator1,
            this.tuichu});
            this.cms_托盘右键.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cms_托盘右键.Name = "cms_右键菜单";
            this.cms_托盘右键.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_托盘右键.Size = new System.Drawing.Size(128, 76);
            this.cms_托盘右键.SkinAllColor = true;
            this.cms_托盘右键.TitleAnamorphosis = true;
            this.cms_托盘右键.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.cms_托盘右键.TitleRadius = 4;
            this.cms_托盘右键.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // shifou
            // 
            this.shifou.Name = "shifou";
            this.shifou.Size = new System.Drawing.Size(127, 22);
            this.shifou.Text = "显示|隐藏";
            this.shifou.Click += new System.EventHandler(this.shifou_Click);
            // 
            // guanyu
            // 
            this.guanyu.Name = "guanyu";
            this.guanyu.Size = new System.Drawing.Size(127, 22);
            this.guanyu.Text = "关于";
            this.guanyu.Click += new System.EventHandler(this.guanyu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // tuichu
            // 
            this.tuichu.Name = "tuichu";
            this.tuichu.Size = new System.Drawing.Size(127, 22);
            this.tuichu.Text = "即刻退出";
            this.tuichu.Click += new System.EventHandler(this.tuichu_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // 书架管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(404, 553);
            this.Controls.Add(this.skinTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "书架管理";
            this.Text = "书架管理";
            this.Activated += new System.EventHandler(this.书架管理_Activated);
            this.Load += new System.EventHandler(this.书架管理_Load);
            this.VisibleChanged += new System.EventHandler(this.书架管理_VisibleChanged);
            this.skinTabControl1.ResumeLayout(false);
            this.shujia.ResumeLayout(false);
            this.cms_右键菜单.ResumeLayout(false);
            this.sousuo.ResumeLayout(false);
            this.sousuo_neiye.ResumeLayout(false);
            this.skinTabPage3.ResumeLayout(false);
            this.skinTabPage3.PerformLayout();
            this.cms_搜索页菜单.ResumeLayout(false);
            this.skinTabPage4.ResumeLayout(false);
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox1.PerformLayout();
            this.skinGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prb_image)).EndInit();
            this.shezhi.ResumeLayout(false);
            this.skinGroupBox5.ResumeLayout(false);
            this.skinGroupBox5.PerformLayout();
            this.skinGroupBox4.ResumeLayout(false);
            this.skinGroupBox4.PerformLayout();
            this.skinGroupBox3.ResumeLayout(false);
            this.skinGroupBox3.PerformLayout();
            this.cms_托盘右键.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinTabControl skinTabControl1;
        private CCWin.SkinControl.SkinTabPage shujia;
        private CCWin.SkinControl.SkinTabPage sousuo;
        
        private CCWin.SkinControl.SkinTabPage shezhi;
        private CCWin.SkinControl.SkinTabControl sousuo_neiye;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private System.Windows.Forms.ComboBox cmb_yuan;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinButton btn_sousuo;
        private System.Windows.Forms.ListView lvm_shuju;
        private System.Windows.Forms.ColumnHeader yuan_id;
        private System.Windows.Forms.ColumnHeader yuan_name;
        private System.Windows.Forms.ColumnHeader yuan_author;
        private System.Windows.Forms.ColumnHeader yuan_date;
        private System.Windows.Forms.ColumnHeader yuan_state;
        private CCWin.SkinControl.SkinTabPage skinTabPage4;
        private System.Windows.Forms.ImageList img_图片集合;
        private System.Windows.Forms.NotifyIcon nic_托盘;
        private System.Windows.Forms.ListView lv_shujia;
        private System.Windows.Forms.ColumnHeader shu_ID;
        private System.Windows.Forms.ColumnHeader shu_name;
        private System.Windows.Forms.ColumnHeader shu_zuozhe;
        private System.Windows.Forms.ColumnHeader shu_mulu;
        private System.Windows.Forms.ColumnHeader shu_shijian;
        private CCWin.SkinControl.SkinContextMenuStrip cms_右键菜单;
        private System.Windows.Forms.ToolStripMenuItem shu_update;
        private System.Windows.Forms.ToolStripMenuItem shu_yichu;
        private System.Windows.Forms.ToolStripMenuItem shu_chamulu;
        private System.Windows.Forms.ToolStripMenuItem shu_yuedu;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private CCWin.SkinControl.SkinLabel txt_zhangjie;
        private CCWin.SkinControl.SkinLabel txt_shijian;
        private CCWin.SkinControl.SkinLabel txt_zhuangtai;
        private CCWin.SkinControl.SkinLabel txt_zuozhe;
        private CCWin.SkinControl.SkinLabel txt_mingcheng;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox5;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox4;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox3;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private System.Windows.Forms.PictureBox prb_image;
        private CCWin.SkinControl.SkinButton btn_yuedu;
        private CCWin.SkinControl.SkinButton btn_shujia;
        private CCWin.SkinControl.SkinButton btn_mulu;
        private CCWin.SkinControl.SkinContextMenuStrip cms_托盘右键;
        private System.Windows.Forms.ToolStripMenuItem shifou;
        private System.Windows.Forms.ToolStripMenuItem guanyu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tuichu;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_moshi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_zihao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_ziti;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_yuanzhan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_xiangqing;
        private CCWin.SkinControl.SkinContextMenuStrip cms_搜索页菜单;
        private System.Windows.Forms.ToolStripMenuItem S_jiarushujia;
        private System.Windows.Forms.ToolStripMenuItem S_chakanxiangqing;
        private System.Windows.Forms.ToolStripMenuItem S_lijiyuedu;
        private System.Windows.Forms.ToolStripMenuItem S_chakanmulu;
        private System.Windows.Forms.TextBox txt_beijing;
        private System.Windows.Forms.TextBox txt_zise;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
    }
}
