namespace jiedaiSystem.BasicInfo
{
    partial class frmKemuKind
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
            this.textBox1_kemukind = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_borrowkemu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_yuqikemu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_daizhikemu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_daizhkemu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_huaizhkemu = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "科目类别：";
            // 
            // textBox1_kemukind
            // 
            this.textBox1_kemukind.Location = new System.Drawing.Point(97, 245);
            this.textBox1_kemukind.Name = "textBox1_kemukind";
            this.textBox1_kemukind.Size = new System.Drawing.Size(120, 21);
            this.textBox1_kemukind.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 248);
            this.label2.Name = "label2";
            this.label2.Text = "科目名称：";
            // 
            // textBox2_borrowkemu
            // 
            this.textBox2_borrowkemu.Location = new System.Drawing.Point(312, 245);
            this.textBox2_borrowkemu.Name = "textBox2_borrowkemu";
            this.textBox2_borrowkemu.Size = new System.Drawing.Size(120, 21);
            this.textBox2_borrowkemu.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(442, 248);
            this.label3.Name = "label3";
            this.label3.Text = "逾期科目：";
            // 
            // textBox3_yuqikemu
            // 
            this.textBox3_yuqikemu.Location = new System.Drawing.Point(527, 245);
            this.textBox3_yuqikemu.Name = "textBox3_yuqikemu";
            this.textBox3_yuqikemu.Size = new System.Drawing.Size(120, 21);
            this.textBox3_yuqikemu.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 278);
            this.label4.Name = "label4";
            this.label4.Text = "呆滞科目：";
            // 
            // textBox4_daizhikemu
            // 
            this.textBox4_daizhikemu.Location = new System.Drawing.Point(97, 275);
            this.textBox4_daizhikemu.Name = "textBox4_daizhikemu";
            this.textBox4_daizhikemu.Size = new System.Drawing.Size(120, 21);
            this.textBox4_daizhikemu.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 278);
            this.label5.Name = "label5";
            this.label5.Text = "呆账科目：";
            // 
            // textBox5_daizhkemu
            // 
            this.textBox5_daizhkemu.Location = new System.Drawing.Point(312, 275);
            this.textBox5_daizhkemu.Name = "textBox5_daizhkemu";
            this.textBox5_daizhkemu.Size = new System.Drawing.Size(120, 21);
            this.textBox5_daizhkemu.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(442, 278);
            this.label6.Name = "label6";
            this.label6.Text = "坏账科目：";
            // 
            // textBox6_huaizhkemu
            // 
            this.textBox6_huaizhkemu.Location = new System.Drawing.Point(527, 275);
            this.textBox6_huaizhkemu.Name = "textBox6_huaizhkemu";
            this.textBox6_huaizhkemu.Size = new System.Drawing.Size(120, 21);
            this.textBox6_huaizhkemu.TabIndex = 5;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(170, 310);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 6;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(255, 310);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(75, 23);
            this.button2_edit.TabIndex = 7;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(340, 310);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 8;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(425, 310);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 9;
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
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // frmKemuKind
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(654, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_kemukind);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_borrowkemu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_yuqikemu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_daizhikemu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_daizhkemu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6_huaizhkemu);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_edit);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKemuKind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目类别";
            this.Load += new System.EventHandler(this.frmKemuKind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_kemukind;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_borrowkemu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_yuqikemu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_daizhikemu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_daizhkemu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_huaizhkemu;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
