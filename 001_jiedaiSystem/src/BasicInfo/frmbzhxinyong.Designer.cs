namespace jiedaiSystem.BasicInfo
{
    partial class frmbzhxinyong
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
            this.textBox1_zhbname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_bzhname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_fzh = new System.Windows.Forms.TextBox();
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
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "指标名称：";
            // 
            // textBox1_zhbname
            // 
            this.textBox1_zhbname.Location = new System.Drawing.Point(80, 12);
            this.textBox1_zhbname.Name = "textBox1_zhbname";
            this.textBox1_zhbname.Size = new System.Drawing.Size(150, 21);
            this.textBox1_zhbname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 15);
            this.label2.Name = "label2";
            this.label2.Text = "标准名称：";
            // 
            // textBox2_bzhname
            // 
            this.textBox2_bzhname.Location = new System.Drawing.Point(313, 12);
            this.textBox2_bzhname.Name = "textBox2_bzhname";
            this.textBox2_bzhname.Size = new System.Drawing.Size(200, 21);
            this.textBox2_bzhname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(528, 15);
            this.label3.Name = "label3";
            this.label3.Text = "分值：";
            // 
            // textBox3_fzh
            // 
            this.textBox3_fzh.Location = new System.Drawing.Point(570, 12);
            this.textBox3_fzh.Name = "textBox3_fzh";
            this.textBox3_fzh.Size = new System.Drawing.Size(70, 21);
            this.textBox3_fzh.TabIndex = 2;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(80, 42);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 3;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(165, 42);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(75, 23);
            this.button2_edit.TabIndex = 4;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(250, 42);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 5;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.Location = new System.Drawing.Point(335, 42);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 6;
            this.button4_close.Text = "关  闭";
            this.button4_close.Click += new System.EventHandler(this.button4_close_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 75);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(628, 370);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // frmbzhxinyong
            // 
            this.ClientSize = new System.Drawing.Size(652, 457);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_zhbname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_bzhname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_fzh);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_edit);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.dataGridView1);
            this.ShowInTaskbar = false;
            this.Name = "frmbzhxinyong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "信用评定标准";
            this.Load += new System.EventHandler(this.frmbzhxinyong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_zhbname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_bzhname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_fzh;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
