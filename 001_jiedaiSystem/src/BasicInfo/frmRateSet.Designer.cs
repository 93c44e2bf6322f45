namespace jiedaiSystem.BasicInfo
{
    partial class frmRateSet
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
            this.textBox1_rateid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_ratename = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1_ratekind = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3_rate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4_yuqirate = new System.Windows.Forms.TextBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_edit = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 248);
            this.label1.Name = "label1";
            this.label1.Text = "利率编号：";
            // 
            // textBox1_rateid
            // 
            this.textBox1_rateid.Location = new System.Drawing.Point(97, 245);
            this.textBox1_rateid.Name = "textBox1_rateid";
            this.textBox1_rateid.Size = new System.Drawing.Size(120, 21);
            this.textBox1_rateid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 248);
            this.label2.Name = "label2";
            this.label2.Text = "利率名称：";
            // 
            // textBox2_ratename
            // 
            this.textBox2_ratename.Location = new System.Drawing.Point(312, 245);
            this.textBox2_ratename.Name = "textBox2_ratename";
            this.textBox2_ratename.Size = new System.Drawing.Size(120, 21);
            this.textBox2_ratename.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(442, 248);
            this.label3.Name = "label3";
            this.label3.Text = "利率类别：";
            // 
            // comboBox1_ratekind
            // 
            this.comboBox1_ratekind.Items.AddRange(new object[] { "按天", "按月", "季度", "半年", "一年" });
            this.comboBox1_ratekind.Location = new System.Drawing.Point(527, 245);
            this.comboBox1_ratekind.Name = "comboBox1_ratekind";
            this.comboBox1_ratekind.Size = new System.Drawing.Size(120, 20);
            this.comboBox1_ratekind.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 278);
            this.label4.Name = "label4";
            this.label4.Text = "借款利率‰：";
            // 
            // textBox3_rate
            // 
            this.textBox3_rate.Location = new System.Drawing.Point(97, 275);
            this.textBox3_rate.Name = "textBox3_rate";
            this.textBox3_rate.Size = new System.Drawing.Size(120, 21);
            this.textBox3_rate.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 278);
            this.label5.Name = "label5";
            this.label5.Text = "逾期利率‰：";
            // 
            // textBox4_yuqirate
            // 
            this.textBox4_yuqirate.Location = new System.Drawing.Point(312, 275);
            this.textBox4_yuqirate.Name = "textBox4_yuqirate";
            this.textBox4_yuqirate.Size = new System.Drawing.Size(120, 21);
            this.textBox4_yuqirate.TabIndex = 4;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(170, 310);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 5;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(255, 310);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(75, 23);
            this.button2_edit.TabIndex = 6;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(340, 310);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 7;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(425, 310);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 8;
            this.button4_close.Text = "关  闭";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(630, 220);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // frmRateSet
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(654, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_rateid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_ratename);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1_ratekind);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_rate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_yuqirate);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_edit);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRateSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "利率设置";
            this.Load += new System.EventHandler(this.frmRateSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_rateid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_ratename;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1_ratekind;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3_rate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4_yuqirate;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
