namespace jiedaiSystem.CustomerManage
{
    partial class frmCustomerXinY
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
            this.textBox1_xyid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_djid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_csid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_csname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1_moban = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_total = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox6_dengji = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox7_pdren = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox8_pdtime = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox9_remark = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "评定编号：";
            // 
            // textBox1_xyid
            // 
            this.textBox1_xyid.Location = new System.Drawing.Point(80, 15);
            this.textBox1_xyid.Name = "textBox1_xyid";
            this.textBox1_xyid.Size = new System.Drawing.Size(200, 21);
            this.textBox1_xyid.TabIndex = 0;
            this.textBox1_xyid.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 18);
            this.label4.Name = "label4";
            this.label4.Text = "业务编号：";
            // 
            // textBox4_djid
            // 
            this.textBox4_djid.Location = new System.Drawing.Point(370, 15);
            this.textBox4_djid.Name = "textBox4_djid";
            this.textBox4_djid.Size = new System.Drawing.Size(210, 21);
            this.textBox4_djid.TabIndex = 1;
            this.textBox4_djid.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "客户编号：";
            // 
            // textBox2_csid
            // 
            this.textBox2_csid.Location = new System.Drawing.Point(80, 45);
            this.textBox2_csid.Name = "textBox2_csid";
            this.textBox2_csid.Size = new System.Drawing.Size(200, 21);
            this.textBox2_csid.TabIndex = 2;
            this.textBox2_csid.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 48);
            this.label3.Name = "label3";
            this.label3.Text = "客户名称：";
            // 
            // textBox3_csname
            // 
            this.textBox3_csname.Location = new System.Drawing.Point(370, 45);
            this.textBox3_csname.Name = "textBox3_csname";
            this.textBox3_csname.Size = new System.Drawing.Size(210, 21);
            this.textBox3_csname.TabIndex = 3;
            this.textBox3_csname.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 78);
            this.label5.Name = "label5";
            this.label5.Text = "评定模板：";
            // 
            // comboBox1_moban
            // 
            this.comboBox1_moban.Location = new System.Drawing.Point(80, 75);
            this.comboBox1_moban.Name = "comboBox1_moban";
            this.comboBox1_moban.Size = new System.Drawing.Size(500, 20);
            this.comboBox1_moban.TabIndex = 4;
            this.comboBox1_moban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_moban.SelectedIndexChanged += new System.EventHandler(this.comboBox1_moban_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 105);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(568, 230);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "xuanze", HeaderText = "符合" });
            this.dataGridView1.Columns.Add("zhbname", "评定指标");
            this.dataGridView1.Columns.Add("bzhname", "评定标准");
            this.dataGridView1.Columns.Add("fzh", "分值");
            this.dataGridView1.Columns.Add("id", "编号");
            this.dataGridView1.Columns[1].ReadOnly = true;
            this.dataGridView1.Columns[2].ReadOnly = true;
            this.dataGridView1.Columns[3].ReadOnly = true;
            this.dataGridView1.Columns[4].Visible = false;
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 348);
            this.label6.Name = "label6";
            this.label6.Text = "总    分：";
            // 
            // textBox5_total
            // 
            this.textBox5_total.Location = new System.Drawing.Point(80, 345);
            this.textBox5_total.Name = "textBox5_total";
            this.textBox5_total.Size = new System.Drawing.Size(200, 21);
            this.textBox5_total.TabIndex = 6;
            this.textBox5_total.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(300, 348);
            this.label7.Name = "label7";
            this.label7.Text = "等    级：";
            // 
            // textBox6_dengji
            // 
            this.textBox6_dengji.Location = new System.Drawing.Point(370, 345);
            this.textBox6_dengji.Name = "textBox6_dengji";
            this.textBox6_dengji.Size = new System.Drawing.Size(210, 21);
            this.textBox6_dengji.TabIndex = 7;
            this.textBox6_dengji.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 378);
            this.label8.Name = "label8";
            this.label8.Text = "评 定 人：";
            // 
            // textBox7_pdren
            // 
            this.textBox7_pdren.Location = new System.Drawing.Point(80, 375);
            this.textBox7_pdren.Name = "textBox7_pdren";
            this.textBox7_pdren.Size = new System.Drawing.Size(200, 21);
            this.textBox7_pdren.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 378);
            this.label9.Name = "label9";
            this.label9.Text = "评定时间：";
            // 
            // textBox8_pdtime
            // 
            this.textBox8_pdtime.Location = new System.Drawing.Point(370, 375);
            this.textBox8_pdtime.Name = "textBox8_pdtime";
            this.textBox8_pdtime.Size = new System.Drawing.Size(210, 21);
            this.textBox8_pdtime.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 408);
            this.label10.Name = "label10";
            this.label10.Text = "备    注：";
            // 
            // textBox9_remark
            // 
            this.textBox9_remark.Location = new System.Drawing.Point(80, 405);
            this.textBox9_remark.Name = "textBox9_remark";
            this.textBox9_remark.Size = new System.Drawing.Size(500, 21);
            this.textBox9_remark.TabIndex = 10;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(200, 450);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(70, 23);
            this.button1_save.TabIndex = 11;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(320, 450);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 12;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmCustomerXinY
            // 
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_xyid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_djid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_csid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_csname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox1_moban);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_total);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox6_dengji);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox7_pdren);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox8_pdtime);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox9_remark);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.Name = "frmCustomerXinY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信用评定";
            this.Load += new System.EventHandler(this.frmCustomerXinY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_xyid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_djid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_csid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_csname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1_moban;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_total;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox6_dengji;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox7_pdren;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox8_pdtime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox9_remark;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
