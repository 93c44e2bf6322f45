namespace jiedaiSystem.Hetong
{
    partial class frmHtMoban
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1_kind = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_remark = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1_file = new System.Windows.Forms.TextBox();
            this.button5_browse = new System.Windows.Forms.Button();
            this.button1_add = new System.Windows.Forms.Button();
            this.button2_edit = new System.Windows.Forms.Button();
            this.button3_delete = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.dataGridView1.Size = new System.Drawing.Size(560, 220);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 248);
            this.label1.Name = "label1";
            this.label1.Text = "类    别：";
            // 
            // comboBox1_kind
            // 
            this.comboBox1_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_kind.Location = new System.Drawing.Point(80, 245);
            this.comboBox1_kind.Name = "comboBox1_kind";
            this.comboBox1_kind.Size = new System.Drawing.Size(120, 20);
            this.comboBox1_kind.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 248);
            this.label2.Name = "label2";
            this.label2.Text = "备注：";
            // 
            // textBox2_remark
            // 
            this.textBox2_remark.Location = new System.Drawing.Point(257, 245);
            this.textBox2_remark.Name = "textBox2_remark";
            this.textBox2_remark.Size = new System.Drawing.Size(315, 21);
            this.textBox2_remark.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 278);
            this.label3.Name = "label3";
            this.label3.Text = "模板文件：";
            // 
            // textBox1_file
            // 
            this.textBox1_file.Location = new System.Drawing.Point(80, 275);
            this.textBox1_file.Name = "textBox1_file";
            this.textBox1_file.Size = new System.Drawing.Size(410, 21);
            this.textBox1_file.TabIndex = 3;
            // 
            // button5_browse
            // 
            this.button5_browse.Location = new System.Drawing.Point(497, 274);
            this.button5_browse.Name = "button5_browse";
            this.button5_browse.Size = new System.Drawing.Size(75, 23);
            this.button5_browse.TabIndex = 4;
            this.button5_browse.Text = "浏  览";
            this.button5_browse.Click += new System.EventHandler(this.button5_browse_Click);
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(140, 310);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(75, 23);
            this.button1_add.TabIndex = 5;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(225, 310);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(75, 23);
            this.button2_edit.TabIndex = 6;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(310, 310);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(75, 23);
            this.button3_delete.TabIndex = 7;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(395, 310);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 8;
            this.button4_close.Text = "关  闭";
            // 
            // frmHtMoban
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(584, 345);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1_kind);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_remark);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1_file);
            this.Controls.Add(this.button5_browse);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_edit);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHtMoban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合同模板设置";
            this.Load += new System.EventHandler(this.frmHtMoban_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1_kind;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_remark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1_file;
        private System.Windows.Forms.Button button5_browse;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
    }
}
