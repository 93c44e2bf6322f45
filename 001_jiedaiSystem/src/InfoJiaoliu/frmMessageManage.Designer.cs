namespace jiedaiSystem.InfoJiaoliu
{
    partial class frmMessageManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label NewLabel(System.Windows.Forms.Control parent, string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            parent.Controls.Add(label);
            return label;
        }

        private static System.Windows.Forms.Button NewButton(System.Windows.Forms.Control parent, string name, string text, int x, int y, int tabIndex, System.EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(75, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        private static System.Windows.Forms.DataGridView NewGrid(System.Windows.Forms.TabPage page, string name, System.Windows.Forms.DataGridViewCellEventHandler click)
        {
            System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid.CellClick += click;
            page.Controls.Add(grid);
            return grid;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox1_content = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "收到的消息";
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "发出的消息";
            this.dataGridView1_jsh = NewGrid(this.tabPage1, "dataGridView1_jsh", this.dataGridView1_jsh_CellClick);
            this.dataGridView2_fs = NewGrid(this.tabPage2, "dataGridView2_fs", this.dataGridView2_fs_CellClick);
            // 
            // textBox1_content
            // 
            this.textBox1_content.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1_content.Multiline = true;
            this.textBox1_content.Name = "textBox1_content";
            this.textBox1_content.ReadOnly = true;
            this.textBox1_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1_content.Size = new System.Drawing.Size(800, 80);
            this.textBox1_content.TabIndex = 1;
            // 
            // panel1: 发送消息
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 130);
            this.panel1.TabIndex = 2;
            this.label1 = NewLabel(this.panel1, "label1", "接收人：", 12, 13);
            this.comboBox1_jieshouren = new System.Windows.Forms.ComboBox();
            this.comboBox1_jieshouren.Location = new System.Drawing.Point(70, 10);
            this.comboBox1_jieshouren.Name = "comboBox1_jieshouren";
            this.comboBox1_jieshouren.Size = new System.Drawing.Size(200, 20);
            this.comboBox1_jieshouren.TabIndex = 0;
            this.panel1.Controls.Add(this.comboBox1_jieshouren);
            this.label2 = NewLabel(this.panel1, "label2", "标题：", 290, 13);
            this.textBox2_title = new System.Windows.Forms.TextBox();
            this.textBox2_title.Location = new System.Drawing.Point(335, 10);
            this.textBox2_title.Name = "textBox2_title";
            this.textBox2_title.Size = new System.Drawing.Size(300, 21);
            this.textBox2_title.TabIndex = 1;
            this.panel1.Controls.Add(this.textBox2_title);
            this.label3 = NewLabel(this.panel1, "label3", "内容：", 12, 43);
            this.textBox3_content = new System.Windows.Forms.TextBox();
            this.textBox3_content.Location = new System.Drawing.Point(70, 40);
            this.textBox3_content.Multiline = true;
            this.textBox3_content.Name = "textBox3_content";
            this.textBox3_content.Size = new System.Drawing.Size(565, 80);
            this.textBox3_content.TabIndex = 2;
            this.panel1.Controls.Add(this.textBox3_content);
            this.button1_send = NewButton(this.panel1, "button1_send", "发 送", 650, 40, 3, this.button1_send_Click);
            this.button2_delete = NewButton(this.panel1, "button2_delete", "删 除", 650, 70, 4, this.button2_delete_Click);
            this.button3_close = NewButton(this.panel1, "button3_close", "关 闭", 650, 100, 5, this.button3_close_Click);
            // 
            // frmMessageManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox1_content);
            this.Controls.Add(this.panel1);
            this.Name = "frmMessageManage";
            this.Text = "消息管理";
            this.Load += new System.EventHandler(this.frmMessageManage_Load);
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1_jsh;
        private System.Windows.Forms.DataGridView dataGridView2_fs;
        private System.Windows.Forms.TextBox textBox1_content;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1_jieshouren;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_title;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_content;
        private System.Windows.Forms.Button button1_send;
        private System.Windows.Forms.Button button2_delete;
        private System.Windows.Forms.Button button3_close;
    }
}
