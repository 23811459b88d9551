namespace FeaturesBLL.Public
{
    partial class Barrage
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Barrage));
            this.txt_Barrage4 = new System.Windows.Forms.Label();
            this.txt_Barrage3 = new System.Windows.Forms.Label();
            this.txt_Barrage9 = new System.Windows.Forms.Label();
            this.txt_Barrage5 = new System.Windows.Forms.Label();
            this.txt_Barrage7 = new System.Windows.Forms.Label();
            this.txt_Barrage6 = new System.Windows.Forms.Label();
            this.txt_Barrage11 = new System.Windows.Forms.Label();
            this.txt_Barrage10 = new System.Windows.Forms.Label();
            this.txt_Barrage2 = new System.Windows.Forms.Label();
            this.txt_Barrage8 = new System.Windows.Forms.Label();
            this.txt_Barrage12 = new System.Windows.Forms.Label();
            this.txt_Barrage = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txt_Barrage4
            // 
            this.txt_Barrage4.AutoSize = true;
            this.txt_Barrage4.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.txt_Barrage4.Location = new System.Drawing.Point(868, 354);
            this.txt_Barrage4.Name = "txt_Barrage4";
            this.txt_Barrage4.Size = new System.Drawing.Size(207, 33);
            this.txt_Barrage4.TabIndex = 26;
            this.txt_Barrage4.Text = "我是测试弹幕";
            // 
            // txt_Barrage3
            // 
            this.txt_Barrage3.AutoSize = true;
            this.txt_Barrage3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage3.ForeColor = System.Drawing.Color.Olive;
            this.txt_Barrage3.Location = new System.Drawing.Point(1133, 404);
            this.txt_Barrage3.Name = "txt_Barrage3";
            this.txt_Barrage3.Size = new System.Drawing.Size(207, 33);
            this.txt_Barrage3.TabIndex = 25;
            this.txt_Barrage3.Text = "我是测试弹幕";
            // 
            // txt_Barrage9
            // 
            this.txt_Barrage9.AutoSize = true;
            this.txt_Barrage9.Font = new System.Drawing.Font("宋体", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage9.Location = new System.Drawing.Point(480, -6);
            this.txt_Barrage9.Name = "txt_Barrage9";
            this.txt_Barrage9.Size = new System.Drawing.Size(561, 80);
            this.txt_Barrage9.TabIndex = 24;
            this.txt_Barrage9.Text = "我是测试弹幕~";
            // 
            // txt_Barrage5
            // 
            this.txt_Barrage5.AutoSize = true;
            this.txt_Barrage5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txt_Barrage5.Location = new System.Drawing.Point(868, 235);
            this.txt_Barrage5.Name = "txt_Barrage5";
            this.txt_Barrage5.Size = new System.Drawing.Size(207, 33);
            this.txt_Barrage5.TabIndex = 23;
            this.txt_Barrage5.Text = "我是测试弹幕";
            // 
            // txt_Barrage7
            // 
            this.txt_Barrage7.AutoSize = true;
            this.txt_Barrage7.Font = new System.Drawing.Font("宋体", 30F);
            this.txt_Barrage7.ForeColor = System.Drawing.Color.Fuchsia;
            this.txt_Barrage7.Location = new System.Drawing.Point(1184, 228);
            this.txt_Barrage7.Name = "txt_Barrage7";
            this.txt_Barrage7.Size = new System.Drawing.Size(257, 40);
            this.txt_Barrage7.TabIndex = 22;
            this.txt_Barrage7.Text = "我是测试弹幕";
            // 
            // txt_Barrage6
            // 
            this.txt_Barrage6.AutoSize = true;
            this.txt_Barrage6.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage6.ForeColor = System.Drawing.Color.Lime;
            this.txt_Barrage6.Location = new System.Drawing.Point(1211, 133);
            this.txt_Barrage6.Name = "txt_Barrage6";
            this.txt_Barrage6.Size = new System.Drawing.Size(207, 33);
            this.txt_Barrage6.TabIndex = 21;
            this.txt_Barrage6.Text = "我是测试弹幕";
            // 
            // txt_Barrage11
            // 
            this.txt_Barrage11.AutoSize = true;
            this.txt_Barrage11.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage11.ForeColor = System.Drawing.Color.Blue;
            this.txt_Barrage11.Location = new System.Drawing.Point(933, 111);
            this.txt_Barrage11.Name = "txt_Barrage11";
            this.txt_Barrage11.Size = new System.Drawing.Size(142, 21);
            this.txt_Barrage11.TabIndex = 20;
            this.txt_Barrage11.Text = "我是测试弹幕";
            // 
            // txt_Barrage10
            // 
            this.txt_Barrage10.AutoSize = true;
            this.txt_Barrage10.Font = new System.Drawing.Font("宋体", 20F);
            this.txt_Barrage10.ForeColor = System.Drawing.Color.Navy;
            this.txt_Barrage10.Location = new System.Drawing.Point(1059, 186);
            this.txt_Barrage10.Name = "txt_Barrage10";
            this.txt_Barrage10.Size = new System.Drawing.Size(174, 27);
            this.txt_Barrage10.TabIndex = 19;
            this.txt_Barrage10.Text = "我是测试弹幕";
            // 
            // txt_Barrage2
            // 
            this.txt_Barrage2.AutoSize = true;
            this.txt_Barrage2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage2.ForeColor = System.Drawing.Color.Aqua;
            this.txt_Barrage2.Location = new System.Drawing.Point(1185, 297);
            this.txt_Barrage2.Name = "txt_Barrage2";
            this.txt_Barrage2.Size = new System.Drawing.Size(207, 33);
            this.txt_Barrage2.TabIndex = 18;
            this.txt_Barrage2.Text = "我是测试弹幕";
            // 
            // txt_Barrage8
            // 
            this.txt_Barrage8.AutoSize = true;
            this.txt_Barrage8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage8.Location = new System.Drawing.Point(1211, 75);
            this.txt_Barrage8.Name = "txt_Barrage8";
            this.txt_Barrage8.Size = new System.Drawing.Size(110, 16);
            this.txt_Barrage8.TabIndex = 17;
            this.txt_Barrage8.Text = "我是测试弹幕";
            // 
            // txt_Barrage12
            // 
            this.txt_Barrage12.AutoSize = true;
            this.txt_Barrage12.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage12.ForeColor = System.Drawing.Color.Red;
            this.txt_Barrage12.Location = new System.Drawing.Point(916, 75);
            this.txt_Barrage12.Name = "txt_Barrage12";
            this.txt_Barrage12.Size = new System.Drawing.Size(180, 27);
            this.txt_Barrage12.TabIndex = 16;
            this.txt_Barrage12.Text = "我是测试弹幕";
            // 
            // txt_Barrage
            // 
            this.txt_Barrage.AutoSize = true;
            this.txt_Barrage.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Barrage.ForeColor = System.Drawing.Color.Yellow;
            this.txt_Barrage.Location = new System.Drawing.Point(1211, 23);
            this.txt_Barrage.Name = "txt_Barrage";
            this.txt_Barrage.Size = new System.Drawing.Size(135, 20);
            this.txt_Barrage.TabIndex = 15;
            this.txt_Barrage.Text = "我是测试弹幕";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 80;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Barrage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1460, 920);
            this.Controls.Add(this.txt_Barrage4);
            this.Controls.Add(this.txt_Barrage3);
            this.Controls.Add(this.txt_Barrage9);
            this.Controls.Add(this.txt_Barrage5);
            this.Controls.Add(this.txt_Barrage7);
            this.Controls.Add(this.txt_Barrage6);
            this.Controls.Add(this.txt_Barrage11);
            this.Controls.Add(this.txt_Barrage10);
            this.Controls.Add(this.txt_Barrage2);
            this.Controls.Add(this.txt_Barrage8);
            this.Controls.Add(this.txt_Barrage12);
            this.Controls.Add(this.txt_Barrage);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Barrage";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barrage";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Barrage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label txt_Barrage4;
        private System.Windows.Forms.Label txt_Barrage3;
        private System.Windows.Forms.Label txt_Barrage9;
        private System.Windows.Forms.Label txt_Barrage5;
        private System.Windows.Forms.Label txt_Barrage7;
        private System.Windows.Forms.Label txt_Barrage6;
        private System.Windows.Forms.Label txt_Barrage11;
        private System.Windows.Forms.Label txt_Barrage10;
        private System.Windows.Forms.Label txt_Barrage2;
        private System.Windows.Forms.Label txt_Barrage8;
        private System.Windows.Forms.Label txt_Barrage12;
        private System.Windows.Forms.Label txt_Barrage;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timer1;



    }
}
