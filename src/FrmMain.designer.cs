namespace RAR_To_BackPack
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.方案名称ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置备份源路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.解压密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.置空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.锁定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.是ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.否ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自解压模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.是ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.否ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.压缩方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.存储ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最快ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.快速ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.较好ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最优ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.将默认配置应用至此配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.将此配置设为默认配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.还原默认配置为初始化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.删除选中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(442, 276);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "方案名";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "备份源";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "解压密码";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "锁定";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "自解压";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "压缩方式";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开目录ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.新建ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.配置ToolStripMenuItem,
            this.设为默认ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.删除选中ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 132);
            // 
            // 打开目录ToolStripMenuItem
            // 
            this.打开目录ToolStripMenuItem.Enabled = false;
            this.打开目录ToolStripMenuItem.Name = "打开目录ToolStripMenuItem";
            this.打开目录ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.打开目录ToolStripMenuItem.Text = "打开目录";
            this.打开目录ToolStripMenuItem.Click += new System.EventHandler(this.打开目录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(121, 6);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("新建ToolStripMenuItem.Image")));
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.新建ToolStripMenuItem.Text = "新建方案";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // 配置ToolStripMenuItem
            // 
            this.配置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.方案名称ToolStripMenuItem,
            this.设置备份源路径ToolStripMenuItem,
            this.解压密码ToolStripMenuItem,
            this.锁定ToolStripMenuItem,
            this.自解压模式ToolStripMenuItem,
            this.压缩方式ToolStripMenuItem});
            this.配置ToolStripMenuItem.Enabled = false;
            this.配置ToolStripMenuItem.Name = "配置ToolStripMenuItem";
            this.配置ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.配置ToolStripMenuItem.Text = "配置";
            // 
            // 方案名称ToolStripMenuItem
            // 
            this.方案名称ToolStripMenuItem.Name = "方案名称ToolStripMenuItem";
            this.方案名称ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.方案名称ToolStripMenuItem.Text = "方案名称";
            this.方案名称ToolStripMenuItem.Click += new System.EventHandler(this.方案名称ToolStripMenuItem_Click);
            // 
            // 设置备份源路径ToolStripMenuItem
            // 
            this.设置备份源路径ToolStripMenuItem.Name = "设置备份源路径ToolStripMenuItem";
            this.设置备份源路径ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.设置备份源路径ToolStripMenuItem.Text = "备份源路径";
            this.设置备份源路径ToolStripMenuItem.Click += new System.EventHandler(this.设置备份源路径ToolStripMenuItem_Click);
            // 
            // 解压密码ToolStripMenuItem
            // 
            this.解压密码ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换ToolStripMenuItem,
            this.置空ToolStripMenuItem});
            this.解压密码ToolStripMenuItem.Name = "解压密码ToolStripMenuItem";
            this.解压密码ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.解压密码ToolStripMenuItem.Text = "解压密码";
            // 
            // 更换ToolStripMenuItem
            // 
            this.更换ToolStripMenuItem.Name = "更换ToolStripMenuItem";
            this.更换ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.更换ToolStripMenuItem.Text = "更换";
            this.更换ToolStripMenuItem.Click += new System.EventHandler(this.更换ToolStripMenuItem_Click);
            // 
            // 置空ToolStripMenuItem
            // 
            this.置空ToolStripMenuItem.Name = "置空ToolStripMenuItem";
            this.置空ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.置空ToolStripMenuItem.Text = "清除";
            this.置空ToolStripMenuItem.Click += new System.EventHandler(this.置空ToolStripMenuItem_Click);
            // 
            // 锁定ToolStripMenuItem
            // 
            this.锁定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.是ToolStripMenuItem,
            this.否ToolStripMenuItem});
            this.锁定ToolStripMenuItem.Name = "锁定ToolStripMenuItem";
            this.锁定ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.锁定ToolStripMenuItem.Text = "锁定";
            // 
            // 是ToolStripMenuItem
            // 
            this.是ToolStripMenuItem.Name = "是ToolStripMenuItem";
            this.是ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.是ToolStripMenuItem.Text = "是";
            this.是ToolStripMenuItem.Click += new System.EventHandler(this.是ToolStripMenuItem_Click);
            // 
            // 否ToolStripMenuItem
            // 
            this.否ToolStripMenuItem.Name = "否ToolStripMenuItem";
            this.否ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.否ToolStripMenuItem.Text = "否";
            this.否ToolStripMenuItem.Click += new System.EventHandler(this.否ToolStripMenuItem_Click);
            // 
            // 自解压模式ToolStripMenuItem
            // 
            this.自解压模式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.是ToolStripMenuItem1,
            this.否ToolStripMenuItem1});
            this.自解压模式ToolStripMenuItem.Name = "自解压模式ToolStripMenuItem";
            this.自解压模式ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自解压模式ToolStripMenuItem.Text = "自解压模式";
            // 
            // 是ToolStripMenuItem1
            // 
            this.是ToolStripMenuItem1.Name = "是ToolStripMenuItem1";
            this.是ToolStripMenuItem1.Size = new System.Drawing.Size(88, 22);
            this.是ToolStripMenuItem1.Text = "是";
            this.是ToolStripMenuItem1.Click += new System.EventHandler(this.是ToolStripMenuItem1_Click);
            // 
            // 否ToolStripMenuItem1
            // 
            this.否ToolStripMenuItem1.Name = "否ToolStripMenuItem1";
            this.否ToolStripMenuItem1.Size = new System.Drawing.Size(88, 22);
            this.否ToolStripMenuItem1.Text = "否";
            this.否ToolStripMenuItem1.Click += new System.EventHandler(this.否ToolStripMenuItem1_Click);
            // 
            // 压缩方式ToolStripMenuItem
            // 
            this.压缩方式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.存储ToolStripMenuItem,
            this.最快ToolStripMenuItem,
            this.快速ToolStripMenuItem,
            this.标准ToolStripMenuItem,
            this.较好ToolStripMenuItem,
            this.最优ToolStripMenuItem});
            this.压缩方式ToolStripMenuItem.Name = "压缩方式ToolStripMenuItem";
            this.压缩方式ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.压缩方式ToolStripMenuItem.Text = "压缩方式";
            // 
            // 存储ToolStripMenuItem
            // 
            this.存储ToolStripMenuItem.Name = "存储ToolStripMenuItem";
            this.存储ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.存储ToolStripMenuItem.Text = "存储";
            this.存储ToolStripMenuItem.Click += new System.EventHandler(this.存储ToolStripMenuItem_Click);
            // 
            // 最快ToolStripMenuItem
            // 
            this.最快ToolStripMenuItem.Name = "最快ToolStripMenuItem";
            this.最快ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.最快ToolStripMenuItem.Text = "最快";
            this.最快ToolStripMenuItem.Click += new System.EventHandler(this.最快ToolStripMenuItem_Click);
            // 
            // 快速ToolStripMenuItem
            // 
            this.快速ToolStripMenuItem.Name = "快速ToolStripMenuItem";
            this.快速ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.快速ToolStripMenuItem.Text = "快速";
            this.快速ToolStripMenuItem.Click += new System.EventHandler(this.快速ToolStripMenuItem_Click);
            // 
            // 标准ToolStripMenuItem
            // 
            this.标准ToolStripMenuItem.Name = "标准ToolStripMenuItem";
            this.标准ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.标准ToolStripMenuItem.Text = "标准";
            this.标准ToolStripMenuItem.Click += new System.EventHandler(this.标准ToolStripMenuItem_Click);
            // 
            // 较好ToolStripMenuItem
            // 
            this.较好ToolStripMenuItem.Name = "较好ToolStripMenuItem";
            this.较好ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.较好ToolStripMenuItem.Text = "较好";
            this.较好ToolStripMenuItem.Click += new System.EventHandler(this.较好ToolStripMenuItem_Click);
            // 
            // 最优ToolStripMenuItem
            // 
            this.最优ToolStripMenuItem.Name = "最优ToolStripMenuItem";
            this.最优ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.最优ToolStripMenuItem.Text = "最优";
            this.最优ToolStripMenuItem.Click += new System.EventHandler(this.最优ToolStripMenuItem_Click);
            // 
            // 设为默认ToolStripMenuItem
            // 
            this.设为默认ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.将默认配置应用至此配置ToolStripMenuItem,
            this.将此配置设为默认配置ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.还原默认配置为初始化ToolStripMenuItem});
            this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
            this.设为默认ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.设为默认ToolStripMenuItem.Text = "默认设置";
            // 
            // 将默认配置应用至此配置ToolStripMenuItem
            // 
            this.将默认配置应用至此配置ToolStripMenuItem.Enabled = false;
            this.将默认配置应用至此配置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("将默认配置应用至此配置ToolStripMenuItem.Image")));
            this.将默认配置应用至此配置ToolStripMenuItem.Name = "将默认配置应用至此配置ToolStripMenuItem";
            this.将默认配置应用至此配置ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.将默认配置应用至此配置ToolStripMenuItem.Text = "将默认配置应用至此配置";
            this.将默认配置应用至此配置ToolStripMenuItem.Click += new System.EventHandler(this.将默认配置应用至此配置ToolStripMenuItem_Click);
            // 
            // 将此配置设为默认配置ToolStripMenuItem
            // 
            this.将此配置设为默认配置ToolStripMenuItem.Enabled = false;
            this.将此配置设为默认配置ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("将此配置设为默认配置ToolStripMenuItem.Image")));
            this.将此配置设为默认配置ToolStripMenuItem.Name = "将此配置设为默认配置ToolStripMenuItem";
            this.将此配置设为默认配置ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.将此配置设为默认配置ToolStripMenuItem.Text = "将此配置存为默认配置";
            this.将此配置设为默认配置ToolStripMenuItem.Click += new System.EventHandler(this.将此配置设为默认配置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(205, 6);
            // 
            // 还原默认配置为初始化ToolStripMenuItem
            // 
            this.还原默认配置为初始化ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("还原默认配置为初始化ToolStripMenuItem.Image")));
            this.还原默认配置为初始化ToolStripMenuItem.Name = "还原默认配置为初始化ToolStripMenuItem";
            this.还原默认配置为初始化ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.还原默认配置为初始化ToolStripMenuItem.Text = "还原默认配置为初始化";
            this.还原默认配置为初始化ToolStripMenuItem.Click += new System.EventHandler(this.还原默认配置为初始化ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(121, 6);
            // 
            // 删除选中ToolStripMenuItem
            // 
            this.删除选中ToolStripMenuItem.Enabled = false;
            this.删除选中ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除选中ToolStripMenuItem.Image")));
            this.删除选中ToolStripMenuItem.Name = "删除选中ToolStripMenuItem";
            this.删除选中ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除选中ToolStripMenuItem.Text = "删除选中";
            this.删除选中ToolStripMenuItem.Click += new System.EventHandler(this.删除选中ToolStripMenuItem_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(380, 299);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "备份";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(172, 300);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(75, 21);
            this.textBox2.TabIndex = 10;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBox2, "容量");
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(253, 300);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(121, 21);
            this.textBox1.TabIndex = 9;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.textBox1, "驱动器类型");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 298);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(92, 300);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(74, 20);
            this.comboBox1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.comboBox1, "目标驱动器");
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(468, 332);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAR To BackPack";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置备份源路径ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 解压密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 锁定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 是ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 否ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自解压模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 是ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 否ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 压缩方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 存储ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最快ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 快速ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标准ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 较好ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 最优ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设为默认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 将此配置设为默认配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 还原默认配置为初始化ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStripMenuItem 方案名称ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 置空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 删除选中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开目录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 将默认配置应用至此配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;

    }
}
