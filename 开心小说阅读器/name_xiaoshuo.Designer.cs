namespace 开心小说阅读器
{
    partial class name_xiaoshuo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(name_xiaoshuo));
            this.txt_name = new System.Windows.Forms.TextBox();
            this.cms_右键菜单 = new CCWin.SkinControl.SkinContextMenuStrip();
            this.shu_chakan = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_shujia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.shu_changye = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_xiaye = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.shu_tuichu = new System.Windows.Forms.ToolStripMenuItem();
            this.lvw_mulu = new System.Windows.Forms.ListView();
            this.cl_id = new System.Windows.Forms.ColumnHeader();
            this.ci_title = new System.Windows.Forms.ColumnHeader();
            this.cms_右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_name.ContextMenuStrip = this.cms_右键菜单;
            this.txt_name.Font = new System.Drawing.Font("方正兰亭黑简体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_name.Location = new System.Drawing.Point(290, 35);
            this.txt_name.Multiline = true;
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_name.Size = new System.Drawing.Size(408, 463);
            this.txt_name.TabIndex = 1;
            this.txt_name.Text = "NULL";
            this.txt_name.DoubleClick += new System.EventHandler(this.txt_name_DoubleClick);
            this.txt_name.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_name_PreviewKeyDown);
            // 
            // cms_右键菜单
            // 
            this.cms_右键菜单.Arrow = System.Drawing.Color.Black;
            this.cms_右键菜单.Back = System.Drawing.Color.White;
            this.cms_右键菜单.BackRadius = 4;
            this.cms_右键菜单.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.cms_右键菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cms_右键菜单.Fore = System.Drawing.Color.Black;
            this.cms_右键菜单.HoverFore = System.Drawing.Color.White;
            this.cms_右键菜单.ItemAnamorphosis = true;
            this.cms_右键菜单.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.cms_右键菜单.ItemBorderShow = true;
            this.cms_右键菜单.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.cms_右键菜单.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.cms_右键菜单.ItemRadius = 4;
            this.cms_右键菜单.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shu_chakan,
            this.shu_shujia,
            this.toolStripSeparator1,
            this.shu_changye,
            this.shu_xiaye,
            this.toolStripMenuItem1,
            this.shu_tuichu});
            this.cms_右键菜单.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.cms_右键菜单.Name = "cms_右键菜单";
            this.cms_右键菜单.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cms_右键菜单.Size = new System.Drawing.Size(125, 126);
            this.cms_右键菜单.SkinAllColor = true;
            this.cms_右键菜单.TitleAnamorphosis = true;
            this.cms_右键菜单.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.cms_右键菜单.TitleRadius = 4;
            this.cms_右键菜单.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // shu_chakan
            // 
            this.shu_chakan.Name = "shu_chakan";
            this.shu_chakan.Size = new System.Drawing.Size(124, 22);
            this.shu_chakan.Text = "一键阅读";
            this.shu_chakan.Click += new System.EventHandler(this.shu_chakan_Click);
            // 
            // shu_shujia
            // 
            this.shu_shujia.Name = "shu_shujia";
            this.shu_shujia.Size = new System.Drawing.Size(124, 22);
            this.shu_shujia.Text = "返回书架";
            this.shu_shujia.Click += new System.EventHandler(this.shu_shujia_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // shu_changye
            // 
            this.shu_changye.Name = "shu_changye";
            this.shu_changye.Size = new System.Drawing.Size(124, 22);
            this.shu_changye.Text = "上一页";
            this.shu_changye.Click += new System.EventHandler(this.shu_changye_Click);
            // 
            // shu_xiaye
            // 
            this.shu_xiaye.Name = "shu_xiaye";
            this.shu_xiaye.Size = new System.Drawing.Size(124, 22);
            this.shu_xiaye.Text = "下一页";
            this.shu_xiaye.Click += new System.EventHandler(this.shu_xiaye_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // shu_tuichu
            // 
            this.shu_tuichu.Name = "shu_tuichu";
            this.shu_tuichu.Size = new System.Drawing.Size(124, 22);
            this.shu_tuichu.Text = "即刻退出";
            this.shu_tuichu.Click += new System.EventHandler(this.shu_tuichu_Click);
            // 
            // lvw_mulu
            // 
            this.lvw_mulu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cl_id,
            this.ci_title});
            this.lvw_mulu.Font = new System.Drawing.Font("方正兰亭黑简体", 10.5F);
            this.lvw_mulu.FullRowSelect = true;
            this.lvw_mulu.GridLines = true;
            this.lvw_mulu.Location = new System.Drawing.Point(3, 33);
            this.lvw_mulu.MultiSelect = false;
            this.lvw_mulu.Name = "lvw_mulu";
            this.lvw_mulu.Size = new System.Drawing.Size(281, 465);
            this.lvw_mulu.TabIndex = 0;
            this.lvw_mulu.UseCompatibleStateImageBehavior = false;
            this.lvw_mulu.View = System.Windows.Forms.View.Details;
            this.lvw_mulu.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvw_mulu_ItemSelectionChanged);
            // 
            // cl_id
            // 
            this.cl_id.Text = "编号";
            this.cl_id.Width = 55;
            // 
            // ci_title
            // 
            this.ci_title.Text = "章节";
            this.ci_title.Width = 204;
            // 
            // name_xiaoshuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(705, 500);
            this.Controls.Add(this.lvw_mulu);
            this.Controls.Add(this.txt_name);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "name_xiaoshuo";
            this.Text = "{name}";
            this.Load += new System.EventHandler(this.name_xiaoshuo_Load);
            this.cms_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.ListView lvw_mulu;
        private System.Windows.Forms.ColumnHeader cl_id;
        private System.Windows.Forms.ColumnHeader ci_title;
        private CCWin.SkinControl.SkinContextMenuStrip cms_右键菜单;
        private System.Windows.Forms.ToolStripMenuItem shu_chakan;
        private System.Windows.Forms.ToolStripMenuItem shu_shujia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem shu_changye;
        private System.Windows.Forms.ToolStripMenuItem shu_xiaye;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem shu_tuichu;
    }
}
