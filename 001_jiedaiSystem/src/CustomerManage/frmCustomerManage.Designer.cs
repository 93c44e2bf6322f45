namespace jiedaiSystem.CustomerManage
{
    partial class frmCustomerManage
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
            this.panel1_top = new System.Windows.Forms.Panel();
            this.radioButton1_zrren = new System.Windows.Forms.RadioButton();
            this.radioButton2_qyfr = new System.Windows.Forms.RadioButton();
            this.radioButton3_gtgsh = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1_key = new System.Windows.Forms.ComboBox();
            this.textBox1_keyvalue = new System.Windows.Forms.TextBox();
            this.button7_search = new System.Windows.Forms.Button();
            this.panel2_bottom = new System.Windows.Forms.Panel();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_edit = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button4_refresh = new System.Windows.Forms.Button();
            this.button5_select = new System.Windows.Forms.Button();
            this.button6_close = new System.Windows.Forms.Button();
            this.label2_count = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1_top.SuspendLayout();
            this.panel2_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1_top
            // 
            this.panel1_top.Controls.Add(this.radioButton1_zrren);
            this.panel1_top.Controls.Add(this.radioButton2_qyfr);
            this.panel1_top.Controls.Add(this.radioButton3_gtgsh);
            this.panel1_top.Controls.Add(this.label1);
            this.panel1_top.Controls.Add(this.comboBox1_key);
            this.panel1_top.Controls.Add(this.textBox1_keyvalue);
            this.panel1_top.Controls.Add(this.button7_search);
            this.panel1_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1_top.Name = "panel1_top";
            this.panel1_top.Size = new System.Drawing.Size(884, 36);
            // 
            // radioButton1_zrren
            // 
            this.radioButton1_zrren.AutoSize = true;
            this.radioButton1_zrren.Checked = true;
            this.radioButton1_zrren.Location = new System.Drawing.Point(12, 9);
            this.radioButton1_zrren.Name = "radioButton1_zrren";
            this.radioButton1_zrren.TabIndex = 0;
            this.radioButton1_zrren.TabStop = true;
            this.radioButton1_zrren.Text = "自然人";
            this.radioButton1_zrren.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2_qyfr
            // 
            this.radioButton2_qyfr.AutoSize = true;
            this.radioButton2_qyfr.Location = new System.Drawing.Point(82, 9);
            this.radioButton2_qyfr.Name = "radioButton2_qyfr";
            this.radioButton2_qyfr.TabIndex = 1;
            this.radioButton2_qyfr.Text = "企业法人";
            this.radioButton2_qyfr.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3_gtgsh
            // 
            this.radioButton3_gtgsh.AutoSize = true;
            this.radioButton3_gtgsh.Location = new System.Drawing.Point(164, 9);
            this.radioButton3_gtgsh.Name = "radioButton3_gtgsh";
            this.radioButton3_gtgsh.TabIndex = 2;
            this.radioButton3_gtgsh.Text = "个体工商";
            this.radioButton3_gtgsh.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 11);
            this.label1.Name = "label1";
            this.label1.Text = "查询字段：";
            // 
            // comboBox1_key
            // 
            this.comboBox1_key.Items.AddRange(new object[] {"客户编号", "客户名称", "最近来访登记编号", "最近来访登记资金", "证件号码", "手机", "操作员"});
            this.comboBox1_key.Location = new System.Drawing.Point(330, 7);
            this.comboBox1_key.Name = "comboBox1_key";
            this.comboBox1_key.Size = new System.Drawing.Size(130, 20);
            this.comboBox1_key.TabIndex = 3;
            this.comboBox1_key.Text = "客户名称";
            // 
            // textBox1_keyvalue
            // 
            this.textBox1_keyvalue.Location = new System.Drawing.Point(466, 7);
            this.textBox1_keyvalue.Name = "textBox1_keyvalue";
            this.textBox1_keyvalue.Size = new System.Drawing.Size(150, 21);
            this.textBox1_keyvalue.TabIndex = 4;
            this.textBox1_keyvalue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_keyvalue_KeyUp);
            // 
            // button7_search
            // 
            this.button7_search.Location = new System.Drawing.Point(622, 6);
            this.button7_search.Name = "button7_search";
            this.button7_search.Size = new System.Drawing.Size(70, 23);
            this.button7_search.TabIndex = 5;
            this.button7_search.Text = "查  询";
            this.button7_search.Click += new System.EventHandler(this.button7_search_Click);
            // 
            // panel2_bottom
            // 
            this.panel2_bottom.Controls.Add(this.button1_add);
            this.panel2_bottom.Controls.Add(this.button2_edit);
            this.panel2_bottom.Controls.Add(this.button3_delete);
            this.panel2_bottom.Controls.Add(this.button4_refresh);
            this.panel2_bottom.Controls.Add(this.button5_select);
            this.panel2_bottom.Controls.Add(this.button6_close);
            this.panel2_bottom.Controls.Add(this.label2_count);
            this.panel2_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2_bottom.Name = "panel2_bottom";
            this.panel2_bottom.Size = new System.Drawing.Size(884, 40);
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(12, 8);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(70, 23);
            this.button1_add.TabIndex = 7;
            this.button1_add.Text = "新  增";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(88, 8);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(70, 23);
            this.button2_edit.TabIndex = 8;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(164, 8);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(70, 23);
            this.button3_delete.TabIndex = 9;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_refresh
            // 
            this.button4_refresh.Location = new System.Drawing.Point(240, 8);
            this.button4_refresh.Name = "button4_refresh";
            this.button4_refresh.Size = new System.Drawing.Size(70, 23);
            this.button4_refresh.TabIndex = 10;
            this.button4_refresh.Text = "刷  新";
            this.button4_refresh.Click += new System.EventHandler(this.button4_refresh_Click);
            // 
            // button5_select
            // 
            this.button5_select.Location = new System.Drawing.Point(316, 8);
            this.button5_select.Name = "button5_select";
            this.button5_select.Size = new System.Drawing.Size(70, 23);
            this.button5_select.TabIndex = 11;
            this.button5_select.Text = "选  择";
            this.button5_select.Visible = false;
            this.button5_select.Click += new System.EventHandler(this.button5_select_Click);
            // 
            // button6_close
            // 
            this.button6_close.Location = new System.Drawing.Point(392, 8);
            this.button6_close.Name = "button6_close";
            this.button6_close.Size = new System.Drawing.Size(70, 23);
            this.button6_close.TabIndex = 12;
            this.button6_close.Text = "关  闭";
            this.button6_close.Click += new System.EventHandler(this.button6_close_Click);
            // 
            // label2_count
            // 
            this.label2_count.AutoSize = true;
            this.label2_count.Location = new System.Drawing.Point(480, 13);
            this.label2_count.Name = "label2_count";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(160, 484);
            this.treeView1.TabIndex = 6;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 13;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // frmCustomerManage
            // 
            this.ClientSize = new System.Drawing.Size(884, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panel2_bottom);
            this.Controls.Add(this.panel1_top);
            this.Name = "frmCustomerManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户档案";
            this.Load += new System.EventHandler(this.frmCustomerManage_Load);
            this.panel1_top.ResumeLayout(false);
            this.panel1_top.PerformLayout();
            this.panel2_bottom.ResumeLayout(false);
            this.panel2_bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1_top;
        private System.Windows.Forms.RadioButton radioButton1_zrren;
        private System.Windows.Forms.RadioButton radioButton2_qyfr;
        private System.Windows.Forms.RadioButton radioButton3_gtgsh;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1_key;
        public System.Windows.Forms.TextBox textBox1_keyvalue;
        private System.Windows.Forms.Button button7_search;
        private System.Windows.Forms.Panel panel2_bottom;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_refresh;
        private System.Windows.Forms.Button button5_select;
        private System.Windows.Forms.Button button6_close;
        private System.Windows.Forms.Label label2_count;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
