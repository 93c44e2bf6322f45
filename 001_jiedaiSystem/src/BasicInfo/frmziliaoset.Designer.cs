namespace jiedaiSystem.BasicInfo
{
    partial class frmziliaoset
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
            this.comboBox1_cskind = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2_csxingzhi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1_ziliaoname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2_num = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3_remark = new System.Windows.Forms.TextBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_delete = new System.Windows.Forms.Button();
            this.button3_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "客户类型：";
            // 
            // comboBox1_cskind
            // 
            this.comboBox1_cskind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_cskind.Location = new System.Drawing.Point(80, 12);
            this.comboBox1_cskind.Name = "comboBox1_cskind";
            this.comboBox1_cskind.Size = new System.Drawing.Size(120, 20);
            this.comboBox1_cskind.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 15);
            this.label2.Name = "label2";
            this.label2.Text = "客户性质：";
            // 
            // comboBox2_csxingzhi
            // 
            this.comboBox2_csxingzhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2_csxingzhi.Items.AddRange(new object[] { "自然人", "企业法人", "个体工商" });
            this.comboBox2_csxingzhi.Location = new System.Drawing.Point(283, 12);
            this.comboBox2_csxingzhi.Name = "comboBox2_csxingzhi";
            this.comboBox2_csxingzhi.Size = new System.Drawing.Size(100, 20);
            this.comboBox2_csxingzhi.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 15);
            this.label3.Name = "label3";
            this.label3.Text = "材料名称：";
            // 
            // textBox1_ziliaoname
            // 
            this.textBox1_ziliaoname.Location = new System.Drawing.Point(466, 12);
            this.textBox1_ziliaoname.Name = "textBox1_ziliaoname";
            this.textBox1_ziliaoname.Size = new System.Drawing.Size(160, 21);
            this.textBox1_ziliaoname.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Text = "份    数：";
            // 
            // textBox2_num
            // 
            this.textBox2_num.Location = new System.Drawing.Point(80, 42);
            this.textBox2_num.Name = "textBox2_num";
            this.textBox2_num.Size = new System.Drawing.Size(120, 21);
            this.textBox2_num.TabIndex = 3;
            this.textBox2_num.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 45);
            this.label5.Name = "label5";
            this.label5.Text = "备    注：";
            // 
            // textBox3_remark
            // 
            this.textBox3_remark.Location = new System.Drawing.Point(283, 42);
            this.textBox3_remark.Name = "textBox3_remark";
            this.textBox3_remark.Size = new System.Drawing.Size(343, 21);
            this.textBox3_remark.TabIndex = 4;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(640, 11);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(70, 23);
            this.button1_add.TabIndex = 5;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_delete
            // 
            this.button2_delete.Location = new System.Drawing.Point(640, 41);
            this.button2_delete.Name = "button2_delete";
            this.button2_delete.Size = new System.Drawing.Size(70, 23);
            this.button2_delete.TabIndex = 6;
            this.button2_delete.Text = "删  除";
            this.button2_delete.Click += new System.EventHandler(this.button2_delete_Click);
            // 
            // button3_close
            // 
            this.button3_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3_close.Location = new System.Drawing.Point(720, 11);
            this.button3_close.Name = "button3_close";
            this.button3_close.Size = new System.Drawing.Size(70, 23);
            this.button3_close.TabIndex = 7;
            this.button3_close.Text = "关  闭";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(778, 380);
            this.dataGridView1.TabIndex = 8;
            // 
            // frmziliaoset
            // 
            this.CancelButton = this.button3_close;
            this.ClientSize = new System.Drawing.Size(802, 467);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1_cskind);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2_csxingzhi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1_ziliaoname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox2_num);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox3_remark);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_delete);
            this.Controls.Add(this.button3_close);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmziliaoset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "签收材料设置";
            this.Load += new System.EventHandler(this.frmziliaoset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1_cskind;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2_csxingzhi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1_ziliaoname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2_num;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3_remark;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_delete;
        private System.Windows.Forms.Button button3_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
