namespace jiedaiSystem
{
    partial class frmshenhe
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1_key = new System.Windows.Forms.ComboBox();
            this.textBox2_searchvalue = new System.Windows.Forms.TextBox();
            this.button1_search = new System.Windows.Forms.Button();
            this.button2_open = new System.Windows.Forms.Button();
            this.button3_close = new System.Windows.Forms.Button();
            this.label1_count = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1_no = new System.Windows.Forms.DataGridView();
            this.dataGridView2_ok = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_ok)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1_key);
            this.panel1.Controls.Add(this.textBox2_searchvalue);
            this.panel1.Controls.Add(this.button1_search);
            this.panel1.Controls.Add(this.button2_open);
            this.panel1.Controls.Add(this.button3_close);
            this.panel1.Controls.Add(this.label1_count);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "查询：";
            // 
            // comboBox1_key
            // 
            this.comboBox1_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_key.Items.AddRange(new object[] { "审批流程", "信息编号", "申请人" });
            this.comboBox1_key.Location = new System.Drawing.Point(55, 8);
            this.comboBox1_key.Name = "comboBox1_key";
            this.comboBox1_key.Size = new System.Drawing.Size(100, 20);
            this.comboBox1_key.TabIndex = 0;
            // 
            // textBox2_searchvalue
            // 
            this.textBox2_searchvalue.Location = new System.Drawing.Point(160, 8);
            this.textBox2_searchvalue.Name = "textBox2_searchvalue";
            this.textBox2_searchvalue.Size = new System.Drawing.Size(150, 21);
            this.textBox2_searchvalue.TabIndex = 1;
            // 
            // button1_search
            // 
            this.button1_search.Location = new System.Drawing.Point(320, 7);
            this.button1_search.Name = "button1_search";
            this.button1_search.Size = new System.Drawing.Size(75, 23);
            this.button1_search.TabIndex = 2;
            this.button1_search.Text = "查 询";
            this.button1_search.Click += new System.EventHandler(this.button1_search_Click);
            // 
            // button2_open
            // 
            this.button2_open.Location = new System.Drawing.Point(400, 7);
            this.button2_open.Name = "button2_open";
            this.button2_open.Size = new System.Drawing.Size(75, 23);
            this.button2_open.TabIndex = 3;
            this.button2_open.Text = "审 核";
            this.button2_open.Click += new System.EventHandler(this.button2_open_Click);
            // 
            // button3_close
            // 
            this.button3_close.Location = new System.Drawing.Point(480, 7);
            this.button3_close.Name = "button3_close";
            this.button3_close.Size = new System.Drawing.Size(75, 23);
            this.button3_close.TabIndex = 4;
            this.button3_close.Text = "关 闭";
            this.button3_close.Click += new System.EventHandler(this.button3_close_Click);
            // 
            // label1_count
            // 
            this.label1_count.AutoSize = true;
            this.label1_count.Location = new System.Drawing.Point(570, 12);
            this.label1_count.Name = "label1_count";
            this.label1_count.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1_no);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "待审核业务";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2_ok);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "已审核业务";
            // 
            // dataGridView1_no
            // 
            this.dataGridView1_no.AllowUserToAddRows = false;
            this.dataGridView1_no.AllowUserToDeleteRows = false;
            this.dataGridView1_no.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1_no.Name = "dataGridView1_no";
            this.dataGridView1_no.ReadOnly = true;
            this.dataGridView1_no.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1_no.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // dataGridView2_ok
            // 
            this.dataGridView2_ok.AllowUserToAddRows = false;
            this.dataGridView2_ok.AllowUserToDeleteRows = false;
            this.dataGridView2_ok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2_ok.Name = "dataGridView2_ok";
            this.dataGridView2_ok.ReadOnly = true;
            this.dataGridView2_ok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2_ok.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // frmshenhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmshenhe";
            this.Text = "业务审核";
            this.Load += new System.EventHandler(this.frmshenhe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2_ok)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1_key;
        public System.Windows.Forms.TextBox textBox2_searchvalue;
        private System.Windows.Forms.Button button1_search;
        private System.Windows.Forms.Button button2_open;
        private System.Windows.Forms.Button button3_close;
        private System.Windows.Forms.Label label1_count;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1_no;
        private System.Windows.Forms.DataGridView dataGridView2_ok;
    }
}
