namespace jiedaiSystem.SystemManage
{
    partial class frmshhset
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
            this.comboBox1_workflowname = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1_stepxh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox2_stepmenid = new System.Windows.Forms.ComboBox();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_update = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 228);
            this.label1.Name = "label1";
            this.label1.Text = "审批流程：";
            // 
            // comboBox1_workflowname
            // 
            this.comboBox1_workflowname.Location = new System.Drawing.Point(87, 225);
            this.comboBox1_workflowname.Name = "comboBox1_workflowname";
            this.comboBox1_workflowname.Size = new System.Drawing.Size(200, 20);
            this.comboBox1_workflowname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 228);
            this.label2.Name = "label2";
            this.label2.Text = "审批顺序：";
            // 
            // textBox1_stepxh
            // 
            this.textBox1_stepxh.Location = new System.Drawing.Point(375, 225);
            this.textBox1_stepxh.Name = "textBox1_stepxh";
            this.textBox1_stepxh.Size = new System.Drawing.Size(60, 21);
            this.textBox1_stepxh.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 258);
            this.label3.Name = "label3";
            this.label3.Text = "系统角色：";
            // 
            // comboBox2_stepmenid
            // 
            this.comboBox2_stepmenid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2_stepmenid.Location = new System.Drawing.Point(87, 255);
            this.comboBox2_stepmenid.Name = "comboBox2_stepmenid";
            this.comboBox2_stepmenid.Size = new System.Drawing.Size(200, 20);
            this.comboBox2_stepmenid.TabIndex = 2;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(150, 295);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 3;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_update
            // 
            this.button2_update.Location = new System.Drawing.Point(235, 295);
            this.button2_update.Name = "button2_update";
            this.button2_update.Size = new System.Drawing.Size(75, 23);
            this.button2_update.TabIndex = 4;
            this.button2_update.Text = "修  改";
            this.button2_update.Click += new System.EventHandler(this.button2_update_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(320, 295);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 5;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(405, 295);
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
            this.dataGridView1.Size = new System.Drawing.Size(526, 200);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // frmshhset
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(550, 330);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1_workflowname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_stepxh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox2_stepmenid);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_update);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmshhset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审批流程设置";
            this.Load += new System.EventHandler(this.frmshhset_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1_workflowname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1_stepxh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2_stepmenid;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_update;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
