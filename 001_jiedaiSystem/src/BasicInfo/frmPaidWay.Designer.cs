namespace jiedaiSystem.BasicInfo
{
    partial class frmPaidWay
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
            this.textBox1_name = new System.Windows.Forms.TextBox();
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
            this.dataGridView1.Size = new System.Drawing.Size(340, 220);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 248);
            this.label1.Name = "label1";
            this.label1.Text = "支付方式：";
            // 
            // textBox1_name
            // 
            this.textBox1_name.Location = new System.Drawing.Point(90, 245);
            this.textBox1_name.Name = "textBox1_name";
            this.textBox1_name.Size = new System.Drawing.Size(262, 21);
            this.textBox1_name.TabIndex = 0;
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(31, 280);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(70, 23);
            this.button1_add.TabIndex = 1;
            this.button1_add.Text = "添  加";
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // button2_edit
            // 
            this.button2_edit.Location = new System.Drawing.Point(111, 280);
            this.button2_edit.Name = "button2_edit";
            this.button2_edit.Size = new System.Drawing.Size(70, 23);
            this.button2_edit.TabIndex = 2;
            this.button2_edit.Text = "修  改";
            this.button2_edit.Click += new System.EventHandler(this.button2_edit_Click);
            // 
            // button3_delete
            // 
            this.button3_delete.Location = new System.Drawing.Point(191, 280);
            this.button3_delete.Name = "button3_delete";
            this.button3_delete.Size = new System.Drawing.Size(70, 23);
            this.button3_delete.TabIndex = 3;
            this.button3_delete.Text = "删  除";
            this.button3_delete.Click += new System.EventHandler(this.button3_delete_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(271, 280);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(70, 23);
            this.button4_close.TabIndex = 4;
            this.button4_close.Text = "关  闭";
            // 
            // frmPaidWay
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(364, 315);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_name);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.button2_edit);
            this.Controls.Add(this.button3_delete);
            this.Controls.Add(this.button4_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPaidWay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付方式";
            this.Load += new System.EventHandler(this.frmPaidWay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_name;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.Button button2_edit;
        private System.Windows.Forms.Button button3_delete;
        private System.Windows.Forms.Button button4_close;
    }
}
