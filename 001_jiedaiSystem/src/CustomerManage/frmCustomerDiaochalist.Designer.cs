namespace jiedaiSystem.CustomerManage
{
    partial class frmCustomerDiaochalist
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2_bottom = new System.Windows.Forms.Panel();
            this.panel1_top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_csid = new System.Windows.Forms.TextBox();
            this.button1_csid = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_csname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_djid = new System.Windows.Forms.TextBox();
            this.button2_djid = new System.Windows.Forms.Button();
            this.radioButton1_cur = new System.Windows.Forms.RadioButton();
            this.radioButton2_all = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button3_add = new System.Windows.Forms.Button();
            this.button4_edit = new System.Windows.Forms.Button();
            this.button5_delete = new System.Windows.Forms.Button();
            this.button6_close = new System.Windows.Forms.Button();
            this.label4_count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // panel2_bottom
            // 
            this.panel2_bottom.Name = "panel2_bottom";
            this.panel2_bottom.Size = new System.Drawing.Size(920, 40);
            this.panel2_bottom.TabIndex = 1;
            this.panel2_bottom.Controls.Add(this.button3_add);
            this.panel2_bottom.Controls.Add(this.button4_edit);
            this.panel2_bottom.Controls.Add(this.button5_delete);
            this.panel2_bottom.Controls.Add(this.button6_close);
            this.panel2_bottom.Controls.Add(this.label4_count);
            this.panel2_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // panel1_top
            // 
            this.panel1_top.Name = "panel1_top";
            this.panel1_top.Size = new System.Drawing.Size(920, 36);
            this.panel1_top.TabIndex = 2;
            this.panel1_top.Controls.Add(this.label1);
            this.panel1_top.Controls.Add(this.textBox1_csid);
            this.panel1_top.Controls.Add(this.button1_csid);
            this.panel1_top.Controls.Add(this.label2);
            this.panel1_top.Controls.Add(this.textBox2_csname);
            this.panel1_top.Controls.Add(this.label3);
            this.panel1_top.Controls.Add(this.textBox3_djid);
            this.panel1_top.Controls.Add(this.button2_djid);
            this.panel1_top.Controls.Add(this.radioButton1_cur);
            this.panel1_top.Controls.Add(this.radioButton2_all);
            this.panel1_top.Controls.Add(this.button1);
            this.panel1_top.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Text = "客户编号：";
            // 
            // textBox1_csid
            // 
            this.textBox1_csid.Location = new System.Drawing.Point(80, 7);
            this.textBox1_csid.Name = "textBox1_csid";
            this.textBox1_csid.Size = new System.Drawing.Size(110, 21);
            this.textBox1_csid.TabIndex = 3;
            this.textBox1_csid.ReadOnly = true;
            // 
            // button1_csid
            // 
            this.button1_csid.Location = new System.Drawing.Point(194, 6);
            this.button1_csid.Name = "button1_csid";
            this.button1_csid.Size = new System.Drawing.Size(30, 23);
            this.button1_csid.TabIndex = 4;
            this.button1_csid.Text = "...";
            this.button1_csid.Click += new System.EventHandler(this.button1_csid_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 11);
            this.label2.Name = "label2";
            this.label2.Text = "客户名称：";
            // 
            // textBox2_csname
            // 
            this.textBox2_csname.Location = new System.Drawing.Point(304, 7);
            this.textBox2_csname.Name = "textBox2_csname";
            this.textBox2_csname.Size = new System.Drawing.Size(140, 21);
            this.textBox2_csname.TabIndex = 5;
            this.textBox2_csname.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(456, 11);
            this.label3.Name = "label3";
            this.label3.Text = "业务编号：";
            // 
            // textBox3_djid
            // 
            this.textBox3_djid.Location = new System.Drawing.Point(524, 7);
            this.textBox3_djid.Name = "textBox3_djid";
            this.textBox3_djid.Size = new System.Drawing.Size(120, 21);
            this.textBox3_djid.TabIndex = 6;
            this.textBox3_djid.ReadOnly = true;
            // 
            // button2_djid
            // 
            this.button2_djid.Location = new System.Drawing.Point(648, 6);
            this.button2_djid.Name = "button2_djid";
            this.button2_djid.Size = new System.Drawing.Size(30, 23);
            this.button2_djid.TabIndex = 7;
            this.button2_djid.Text = "...";
            this.button2_djid.Click += new System.EventHandler(this.button2_djid_Click);
            // 
            // radioButton1_cur
            // 
            this.radioButton1_cur.Location = new System.Drawing.Point(690, 9);
            this.radioButton1_cur.Name = "radioButton1_cur";
            this.radioButton1_cur.TabIndex = 8;
            this.radioButton1_cur.Text = "当前客户";
            this.radioButton1_cur.AutoSize = true;
            this.radioButton1_cur.Checked = true;
            this.radioButton1_cur.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2_all
            // 
            this.radioButton2_all.Location = new System.Drawing.Point(770, 9);
            this.radioButton2_all.Name = "radioButton2_all";
            this.radioButton2_all.TabIndex = 9;
            this.radioButton2_all.Text = "全部";
            this.radioButton2_all.AutoSize = true;
            this.radioButton2_all.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(830, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "查  询";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3_add
            // 
            this.button3_add.Location = new System.Drawing.Point(12, 8);
            this.button3_add.Name = "button3_add";
            this.button3_add.Size = new System.Drawing.Size(70, 23);
            this.button3_add.TabIndex = 11;
            this.button3_add.Text = "新  增";
            this.button3_add.Click += new System.EventHandler(this.button3_add_Click);
            // 
            // button4_edit
            // 
            this.button4_edit.Location = new System.Drawing.Point(88, 8);
            this.button4_edit.Name = "button4_edit";
            this.button4_edit.Size = new System.Drawing.Size(70, 23);
            this.button4_edit.TabIndex = 12;
            this.button4_edit.Text = "修  改";
            this.button4_edit.Click += new System.EventHandler(this.button4_edit_Click);
            // 
            // button5_delete
            // 
            this.button5_delete.Location = new System.Drawing.Point(164, 8);
            this.button5_delete.Name = "button5_delete";
            this.button5_delete.Size = new System.Drawing.Size(70, 23);
            this.button5_delete.TabIndex = 13;
            this.button5_delete.Text = "删  除";
            this.button5_delete.Click += new System.EventHandler(this.button5_delete_Click);
            // 
            // button6_close
            // 
            this.button6_close.Location = new System.Drawing.Point(240, 8);
            this.button6_close.Name = "button6_close";
            this.button6_close.Size = new System.Drawing.Size(70, 23);
            this.button6_close.TabIndex = 14;
            this.button6_close.Text = "关  闭";
            this.button6_close.Click += new System.EventHandler(this.button6_close_Click);
            // 
            // label4_count
            // 
            this.label4_count.AutoSize = true;
            this.label4_count.Location = new System.Drawing.Point(330, 13);
            this.label4_count.Name = "label4_count";
            // 
            // frmCustomerDiaochalist
            // 
            this.ClientSize = new System.Drawing.Size(920, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2_bottom);
            this.Controls.Add(this.panel1_top);
            this.Name = "frmCustomerDiaochalist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户调查";
            this.Load += new System.EventHandler(this.frmCustomerDiaochalist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel2_bottom;
        private System.Windows.Forms.Panel panel1_top;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox1_csid;
        public System.Windows.Forms.Button button1_csid;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox2_csname;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox3_djid;
        public System.Windows.Forms.Button button2_djid;
        public System.Windows.Forms.RadioButton radioButton1_cur;
        public System.Windows.Forms.RadioButton radioButton2_all;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3_add;
        private System.Windows.Forms.Button button4_edit;
        private System.Windows.Forms.Button button5_delete;
        private System.Windows.Forms.Button button6_close;
        private System.Windows.Forms.Label label4_count;
    }
}
