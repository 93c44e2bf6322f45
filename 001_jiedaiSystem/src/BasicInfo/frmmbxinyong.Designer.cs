namespace jiedaiSystem.BasicInfo
{
    partial class frmmbxinyong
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_mbid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_mbname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox6_remark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3_A = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4_AA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_AAA = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_delete = new System.Windows.Forms.Button();
            this.button5_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1_zhbname = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox2_bzhname = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox7_fzh = new System.Windows.Forms.TextBox();
            this.button3_additem = new System.Windows.Forms.Button();
            this.button4_delitem = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "模板编号：";
            // 
            // textBox1_mbid
            // 
            this.textBox1_mbid.Location = new System.Drawing.Point(80, 12);
            this.textBox1_mbid.Name = "textBox1_mbid";
            this.textBox1_mbid.Size = new System.Drawing.Size(100, 21);
            this.textBox1_mbid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 15);
            this.label2.Name = "label2";
            this.label2.Text = "模板名称：";
            // 
            // textBox2_mbname
            // 
            this.textBox2_mbname.Location = new System.Drawing.Point(263, 12);
            this.textBox2_mbname.Name = "textBox2_mbname";
            this.textBox2_mbname.Size = new System.Drawing.Size(160, 21);
            this.textBox2_mbname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(438, 15);
            this.label3.Name = "label3";
            this.label3.Text = "备注：";
            // 
            // textBox6_remark
            // 
            this.textBox6_remark.Location = new System.Drawing.Point(480, 12);
            this.textBox6_remark.Name = "textBox6_remark";
            this.textBox6_remark.Size = new System.Drawing.Size(250, 21);
            this.textBox6_remark.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Text = "A级分数：";
            // 
            // textBox3_A
            // 
            this.textBox3_A.Location = new System.Drawing.Point(80, 42);
            this.textBox3_A.Name = "textBox3_A";
            this.textBox3_A.Size = new System.Drawing.Size(60, 21);
            this.textBox3_A.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 45);
            this.label5.Name = "label5";
            this.label5.Text = "AA级分数：";
            // 
            // textBox4_AA
            // 
            this.textBox4_AA.Location = new System.Drawing.Point(218, 42);
            this.textBox4_AA.Name = "textBox4_AA";
            this.textBox4_AA.Size = new System.Drawing.Size(60, 21);
            this.textBox4_AA.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(288, 45);
            this.label6.Name = "label6";
            this.label6.Text = "AAA级分数：";
            // 
            // textBox5_AAA
            // 
            this.textBox5_AAA.Location = new System.Drawing.Point(362, 42);
            this.textBox5_AAA.Name = "textBox5_AAA";
            this.textBox5_AAA.Size = new System.Drawing.Size(60, 21);
            this.textBox5_AAA.TabIndex = 5;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(480, 41);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 6;
            this.button1_save.Text = "保存模板";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_delete
            // 
            this.button2_delete.Location = new System.Drawing.Point(565, 41);
            this.button2_delete.Name = "button2_delete";
            this.button2_delete.Size = new System.Drawing.Size(75, 23);
            this.button2_delete.TabIndex = 7;
            this.button2_delete.Text = "删除模板";
            this.button2_delete.Click += new System.EventHandler(this.button2_delete_Click);
            // 
            // button5_close
            // 
            this.button5_close.Location = new System.Drawing.Point(650, 41);
            this.button5_close.Name = "button5_close";
            this.button5_close.Size = new System.Drawing.Size(75, 23);
            this.button5_close.TabIndex = 8;
            this.button5_close.Text = "关  闭";
            this.button5_close.Click += new System.EventHandler(this.button5_close_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(420, 370);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(445, 78);
            this.label7.Name = "label7";
            this.label7.Text = "指标：";
            // 
            // comboBox1_zhbname
            // 
            this.comboBox1_zhbname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_zhbname.Location = new System.Drawing.Point(485, 75);
            this.comboBox1_zhbname.Name = "comboBox1_zhbname";
            this.comboBox1_zhbname.Size = new System.Drawing.Size(110, 20);
            this.comboBox1_zhbname.TabIndex = 10;
            this.comboBox1_zhbname.SelectedIndexChanged += new System.EventHandler(this.comboBox1_zhbname_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(605, 78);
            this.label8.Name = "label8";
            this.label8.Text = "标准：";
            // 
            // comboBox2_bzhname
            // 
            this.comboBox2_bzhname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2_bzhname.Location = new System.Drawing.Point(645, 75);
            this.comboBox2_bzhname.Name = "comboBox2_bzhname";
            this.comboBox2_bzhname.Size = new System.Drawing.Size(150, 20);
            this.comboBox2_bzhname.TabIndex = 11;
            this.comboBox2_bzhname.SelectedIndexChanged += new System.EventHandler(this.comboBox2_bzhname_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(445, 108);
            this.label9.Name = "label9";
            this.label9.Text = "分值：";
            // 
            // textBox7_fzh
            // 
            this.textBox7_fzh.Location = new System.Drawing.Point(485, 105);
            this.textBox7_fzh.Name = "textBox7_fzh";
            this.textBox7_fzh.Size = new System.Drawing.Size(60, 21);
            this.textBox7_fzh.TabIndex = 12;
            // 
            // button3_additem
            // 
            this.button3_additem.Location = new System.Drawing.Point(565, 104);
            this.button3_additem.Name = "button3_additem";
            this.button3_additem.Size = new System.Drawing.Size(75, 23);
            this.button3_additem.TabIndex = 13;
            this.button3_additem.Text = "添加项目";
            this.button3_additem.Click += new System.EventHandler(this.button3_additem_Click);
            // 
            // button4_delitem
            // 
            this.button4_delitem.Location = new System.Drawing.Point(650, 104);
            this.button4_delitem.Name = "button4_delitem";
            this.button4_delitem.Size = new System.Drawing.Size(75, 23);
            this.button4_delitem.TabIndex = 14;
            this.button4_delitem.Text = "删除项目";
            this.button4_delitem.Click += new System.EventHandler(this.button4_delitem_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(445, 135);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(400, 310);
            this.dataGridView2.TabIndex = 15;
            // 
            // frmmbxinyong
            // 
            this.ClientSize = new System.Drawing.Size(857, 457);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_mbid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_mbname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox6_remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_A);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_AA);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_AAA);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_delete);
            this.Controls.Add(this.button5_close);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox1_zhbname);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox2_bzhname);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox7_fzh);
            this.Controls.Add(this.button3_additem);
            this.Controls.Add(this.button4_delitem);
            this.Controls.Add(this.dataGridView2);
            this.ShowInTaskbar = false;
            this.Name = "frmmbxinyong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "信用评定模板";
            this.Load += new System.EventHandler(this.frmmbxinyong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_mbid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_mbname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox6_remark;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3_A;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4_AA;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_AAA;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_delete;
        private System.Windows.Forms.Button button5_close;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox1_zhbname;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox2_bzhname;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox7_fzh;
        private System.Windows.Forms.Button button3_additem;
        private System.Windows.Forms.Button button4_delitem;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
