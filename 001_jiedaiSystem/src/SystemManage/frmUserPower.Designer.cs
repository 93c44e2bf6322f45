namespace jiedaiSystem.SystemManage
{
    partial class frmUserPower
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
            this.textBox1_stepmenid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_bumen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_duty = new System.Windows.Forms.TextBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_delete = new System.Windows.Forms.Button();
            this.button3_save = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.checkedListBox1_module = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 228);
            this.label1.Name = "label1";
            this.label1.Text = "角色名称：";
            // 
            // textBox1_stepmenid
            // 
            this.textBox1_stepmenid.Location = new System.Drawing.Point(87, 225);
            this.textBox1_stepmenid.Name = "textBox1_stepmenid";
            this.textBox1_stepmenid.Size = new System.Drawing.Size(190, 21);
            this.textBox1_stepmenid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 258);
            this.label2.Name = "label2";
            this.label2.Text = "对应部门：";
            // 
            // textBox2_bumen
            // 
            this.textBox2_bumen.Location = new System.Drawing.Point(87, 255);
            this.textBox2_bumen.Name = "textBox2_bumen";
            this.textBox2_bumen.Size = new System.Drawing.Size(190, 21);
            this.textBox2_bumen.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 288);
            this.label3.Name = "label3";
            this.label3.Text = "对应职务：";
            // 
            // textBox3_duty
            // 
            this.textBox3_duty.Location = new System.Drawing.Point(87, 285);
            this.textBox3_duty.Name = "textBox3_duty";
            this.textBox3_duty.Size = new System.Drawing.Size(190, 21);
            this.textBox3_duty.TabIndex = 2;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(30, 330);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 3;
            this.button1_add.Text = "添加角色";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_delete
            // 
            this.button2_delete.Location = new System.Drawing.Point(120, 330);
            this.button2_delete.Name = "button2_delete";
            this.button2_delete.Size = new System.Drawing.Size(75, 23);
            this.button2_delete.TabIndex = 4;
            this.button2_delete.Text = "删除角色";
            this.button2_delete.Click += new System.EventHandler(this.button2_delete_Click);
            // 
            // button3_save
            // 
            this.button3_save.Location = new System.Drawing.Point(30, 365);
            this.button3_save.Name = "button3_save";
            this.button3_save.Size = new System.Drawing.Size(75, 23);
            this.button3_save.TabIndex = 5;
            this.button3_save.Text = "保存权限";
            this.button3_save.Click += new System.EventHandler(this.button3_save_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(120, 365);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 6;
            this.button4_close.Text = "关  闭";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(290, 200);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(315, 12);
            this.label4.Name = "label4";
            this.label4.Text = "模块权限：";
            // 
            // checkedListBox1_module
            // 
            this.checkedListBox1_module.CheckOnClick = true;
            this.checkedListBox1_module.Location = new System.Drawing.Point(315, 32);
            this.checkedListBox1_module.Name = "checkedListBox1_module";
            this.checkedListBox1_module.Size = new System.Drawing.Size(260, 360);
            this.checkedListBox1_module.TabIndex = 8;
            // 
            // frmUserPower
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(590, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_stepmenid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_bumen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_duty);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_delete);
            this.Controls.Add(this.button3_save);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkedListBox1_module);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserPower";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统角色设置";
            this.Load += new System.EventHandler(this.frmUserPower_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_stepmenid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_bumen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_duty;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_delete;
        private System.Windows.Forms.Button button3_save;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox checkedListBox1_module;
    }
}
