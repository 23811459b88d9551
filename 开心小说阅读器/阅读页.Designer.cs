namespace 开心小说阅读器
{
    partial class 阅读页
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
            this.txt_neirong = new System.Windows.Forms.TextBox();
            this.cms_右键菜单 = new CCWin.SkinControl.SkinContextMenuStrip();
            this.shu_shangzhang = new System.Windows.Forms.ToolStripMenuItem();
            this.shu_xiazhang = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.shu_shujia = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_neirong
            // 
            this.txt_neirong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_neirong.ContextMenuStrip = this.cms_右键菜单;
            this.txt_neirong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_neirong.Font = new System.Drawing.Font("方正兰亭黑简体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_neirong.Multiline = true;
            this.txt_neirong.Name = "txt_neirong";
            this.txt_neirong.ReadOnly = true;
            this.txt_neirong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_neirong.TabIndex = 0;
            this.txt_neirong.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_neirong_PreviewKeyDown);
            // 
            // cms_右键菜单
            // 
            this.cms_右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shu_shangzhang,
            this.shu_xiazhang,
            this.toolStripSeparator1,
            this.shu_shujia});
            this.cms_右键菜单.Name = "cms_右键菜单";
            // 
            // shu_shangzhang
            // 
            this.shu_shangzhang.Name = "shu_shangzhang";
            this.shu_shangzhang.Text = "上一章";
            this.shu_shangzhang.Click += new System.EventHandler(this.shu_shangzhang_Click);
            // 
            // shu_xiazhang
            // 
            this.shu_xiazhang.Name = "shu_xiazhang";
            this.shu_xiazhang.Text = "下一章";
            this.shu_xiazhang.Click += new System.EventHandler(this.shu_xiazhang_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // shu_shujia
            // 
            this.shu_shujia.Name = "shu_shujia";
            this.shu_shujia.Text = "返回书架";
            this.shu_shujia.Click += new System.EventHandler(this.shu_shujia_Click);
            // 
            // 阅读页
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 500);
            this.Controls.Add(this.txt_neirong);
            this.Name = "阅读页";
            this.Text = "{name}";
            this.Activated += new System.EventHandler(this.阅读页_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.阅读页_FormClosed);
            this.Load += new System.EventHandler(this.阅读页_Load);
            this.cms_右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_neirong;
        private CCWin.SkinControl.SkinContextMenuStrip cms_右键菜单;
        private System.Windows.Forms.ToolStripMenuItem shu_shangzhang;
        private System.Windows.Forms.ToolStripMenuItem shu_xiazhang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem shu_shujia;
    }
}
