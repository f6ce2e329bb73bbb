namespace Obnedor
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.读取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取数据字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取模块ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取原始需求ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取数据范围ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.建立模型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.动态仿真ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据流分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动生成测试用例ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模式互斥检查ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细测试用例ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模式模块关系ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细仿真记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.实验室模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.读取ToolStripMenuItem,
            this.模型ToolStripMenuItem,
            this.分析ToolStripMenuItem,
            this.设置ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // 读取ToolStripMenuItem
            // 
            this.读取ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.读取数据字典ToolStripMenuItem,
            this.读取模块ToolStripMenuItem,
            this.读取模式ToolStripMenuItem,
            this.读取表格ToolStripMenuItem,
            this.读取原始需求ToolStripMenuItem,
            this.读取数据范围ToolStripMenuItem});
            this.读取ToolStripMenuItem.Name = "读取ToolStripMenuItem";
            this.读取ToolStripMenuItem.Text = "读取";
            // 
            // 读取数据字典ToolStripMenuItem
            // 
            this.读取数据字典ToolStripMenuItem.Name = "读取数据字典ToolStripMenuItem";
            this.读取数据字典ToolStripMenuItem.Text = "读取数据字典";
            this.读取数据字典ToolStripMenuItem.Click += new System.EventHandler(this.读取数据字典ToolStripMenuItem_Click);
            // 
            // 读取模块ToolStripMenuItem
            // 
            this.读取模块ToolStripMenuItem.Name = "读取模块ToolStripMenuItem";
            this.读取模块ToolStripMenuItem.Text = "读取模块";
            this.读取模块ToolStripMenuItem.Click += new System.EventHandler(this.读取模块ToolStripMenuItem_Click);
            // 
            // 读取模式ToolStripMenuItem
            // 
            this.读取模式ToolStripMenuItem.Name = "读取模式ToolStripMenuItem";
            this.读取模式ToolStripMenuItem.Text = "读取模式";
            this.读取模式ToolStripMenuItem.Click += new System.EventHandler(this.读取模式ToolStripMenuItem_Click);
            // 
            // 读取表格ToolStripMenuItem
            // 
            this.读取表格ToolStripMenuItem.Name = "读取表格ToolStripMenuItem";
            this.读取表格ToolStripMenuItem.Text = "读取表格";
            this.读取表格ToolStripMenuItem.Click += new System.EventHandler(this.读取表格ToolStripMenuItem_Click);
            // 
            // 读取原始需求ToolStripMenuItem
            // 
            this.读取原始需求ToolStripMenuItem.Name = "读取原始需求ToolStripMenuItem";
            this.读取原始需求ToolStripMenuItem.Text = "读取原始需求";
            this.读取原始需求ToolStripMenuItem.Click += new System.EventHandler(this.读取原始需求ToolStripMenuItem_Click);
            // 
            // 读取数据范围ToolStripMenuItem
            // 
            this.读取数据范围ToolStripMenuItem.Name = "读取数据范围ToolStripMenuItem";
            this.读取数据范围ToolStripMenuItem.Text = "读取数据范围";
            this.读取数据范围ToolStripMenuItem.Click += new System.EventHandler(this.读取数据范围ToolStripMenuItem_Click);
            // 
            // 模型ToolStripMenuItem
            // 
            this.模型ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.建立模型ToolStripMenuItem});
            this.模型ToolStripMenuItem.Name = "模型ToolStripMenuItem";
            this.模型ToolStripMenuItem.Text = "模型";
            // 
            // 建立模型ToolStripMenuItem
            // 
            this.建立模型ToolStripMenuItem.Name = "建立模型ToolStripMenuItem";
            this.建立模型ToolStripMenuItem.Text = "建立模型";
            this.建立模型ToolStripMenuItem.Click += new System.EventHandler(this.建立模型ToolStripMenuItem_Click);
            // 
            // 分析ToolStripMenuItem
            // 
            this.分析ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.动态仿真ToolStripMenuItem,
            this.自动生成测试用例ToolStripMenuItem,
            this.模式互斥检查ToolStripMenuItem,
            this.数据流分析ToolStripMenuItem,
            this.模式模块关系ToolStripMenuItem});
            this.分析ToolStripMenuItem.Name = "分析ToolStripMenuItem";
            this.分析ToolStripMenuItem.Text = "分析";
            // 
            // 动态仿真ToolStripMenuItem
            // 
            this.动态仿真ToolStripMenuItem.Name = "动态仿真ToolStripMenuItem";
            this.动态仿真ToolStripMenuItem.Text = "动态仿真";
            this.动态仿真ToolStripMenuItem.Click += new System.EventHandler(this.动态仿真ToolStripMenuItem_Click);
            // 
            // 自动生成测试用例ToolStripMenuItem
            // 
            this.自动生成测试用例ToolStripMenuItem.Name = "自动生成测试用例ToolStripMenuItem";
            this.自动生成测试用例ToolStripMenuItem.Text = "自动生成测试用例";
            this.自动生成测试用例ToolStripMenuItem.Click += new System.EventHandler(this.自动生成测试用例ToolStripMenuItem_Click);
            // 
            // 模式互斥检查ToolStripMenuItem
            // 
            this.模式互斥检查ToolStripMenuItem.Name = "模式互斥检查ToolStripMenuItem";
            this.模式互斥检查ToolStripMenuItem.Text = "模式互斥检查";
            this.模式互斥检查ToolStripMenuItem.Click += new System.EventHandler(this.模式互斥检查ToolStripMenuItem_Click);
            // 
            // 数据流分析ToolStripMenuItem
            // 
            this.数据流分析ToolStripMenuItem.Name = "数据流分析ToolStripMenuItem";
            this.数据流分析ToolStripMenuItem.Text = "数据流分析";
            this.数据流分析ToolStripMenuItem.Click += new System.EventHandler(this.数据流分析ToolStripMenuItem_Click);
            // 
            // 模式模块关系ToolStripMenuItem
            // 
            this.模式模块关系ToolStripMenuItem.Name = "模式模块关系ToolStripMenuItem";
            this.模式模块关系ToolStripMenuItem.Text = "模式模块关系";
            this.模式模块关系ToolStripMenuItem.Click += new System.EventHandler(this.模式模块关系ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.详细仿真记录ToolStripMenuItem,
            this.实验室模式ToolStripMenuItem,
            this.详细测试用例ToolStripMenuItem});
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // 详细仿真记录ToolStripMenuItem
            // 
            this.详细仿真记录ToolStripMenuItem.CheckOnClick = true;
            this.详细仿真记录ToolStripMenuItem.Name = "详细仿真记录ToolStripMenuItem";
            this.详细仿真记录ToolStripMenuItem.Text = "详细仿真记录";
            this.详细仿真记录ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.详细仿真记录ToolStripMenuItem_CheckedChanged);
            // 
            // 实验室模式ToolStripMenuItem
            // 
            this.实验室模式ToolStripMenuItem.CheckOnClick = true;
            this.实验室模式ToolStripMenuItem.Name = "实验室模式ToolStripMenuItem";
            this.实验室模式ToolStripMenuItem.Text = "实验室模式";
            this.实验室模式ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.实验室模式ToolStripMenuItem_CheckedChanged);
            // 
            // 详细测试用例ToolStripMenuItem
            // 
            this.详细测试用例ToolStripMenuItem.CheckOnClick = true;
            this.详细测试用例ToolStripMenuItem.Name = "详细测试用例ToolStripMenuItem";
            this.详细测试用例ToolStripMenuItem.Text = "详细测试用例";
            this.详细测试用例ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.详细测试用例ToolStripMenuItem_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar2});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 16);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Obnedor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 读取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取数据字典ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取模块ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取表格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取原始需求ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取数据范围ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 建立模型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 动态仿真ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据流分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自动生成测试用例ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模式互斥检查ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细测试用例ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模式模块关系ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细仿真记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 实验室模式ToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
    }
}
