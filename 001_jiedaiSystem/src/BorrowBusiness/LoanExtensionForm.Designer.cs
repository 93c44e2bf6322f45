namespace jiedaiSystem.BorrowBusiness
{
    partial class LoanExtensionForm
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
            this.textBox1_htid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_borrowsum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_enddate = new System.Windows.Forms.TextBox();
            this.button1_select = new System.Windows.Forms.Button();
            this.button2_add = new System.Windows.Forms.Button();
            this.button3_edit = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.Text = "登记流水号：";
            // 
            // textBox1_htid
            // 
            this.textBox1_htid.Location = new System.Drawing.Point(90, 14);
            this.textBox1_htid.Name = "textBox1_htid";
            this.textBox1_htid.ReadOnly = true;
            this.textBox1_htid.Size = new System.Drawing.Size(140, 21);
            this.textBox1_htid.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "借款总额：";
            // 
            // textBox2_borrowsum
            // 
            this.textBox2_borrowsum.Location = new System.Drawing.Point(311, 14);
            this.textBox2_borrowsum.Name = "textBox2_borrowsum";
            this.textBox2_borrowsum.ReadOnly = true;
            this.textBox2_borrowsum.Size = new System.Drawing.Size(110, 21);
            this.textBox2_borrowsum.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(436, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "截止日期：";
            // 
            // textBox3_enddate
            // 
            this.textBox3_enddate.Location = new System.Drawing.Point(502, 14);
            this.textBox3_enddate.Name = "textBox3_enddate";
            this.textBox3_enddate.ReadOnly = true;
            this.textBox3_enddate.Size = new System.Drawing.Size(110, 21);
            this.textBox3_enddate.TabIndex = 12;
            // 
            // button1_select
            // 
            this.button1_select.Location = new System.Drawing.Point(12, 45);
            this.button1_select.Name = "button1_select";
            this.button1_select.Size = new System.Drawing.Size(80, 23);
            this.button1_select.TabIndex = 0;
            this.button1_select.Text = "选择借款";
            this.button1_select.Click += new System.EventHandler(this.button1_select_Click);
            // 
            // button2_add
            // 
            this.button2_add.Location = new System.Drawing.Point(100, 45);
            this.button2_add.Name = "button2_add";
            this.button2_add.Size = new System.Drawing.Size(80, 23);
            this.button2_add.TabIndex = 1;
            this.button2_add.Text = "新增延期";
            this.button2_add.Click += new System.EventHandler(this.button2_add_Click);
            // 
            // button3_edit
            // 
            this.button3_edit.Location = new System.Drawing.Point(188, 45);
            this.button3_edit.Name = "button3_edit";
            this.button3_edit.Size = new System.Drawing.Size(80, 23);
            this.button3_edit.TabIndex = 2;
            this.button3_edit.Text = "修改延期";
            this.button3_edit.Click += new System.EventHandler(this.button3_edit_Click);
            // 
            // button4_close
            // 
            this.button4_close.Location = new System.Drawing.Point(276, 45);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(80, 23);
            this.button4_close.TabIndex = 3;
            this.button4_close.Text = "关  闭";
            this.button4_close.Click += new System.EventHandler(this.button4_close_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.Location = new System.Drawing.Point(12, 78);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 370);
            this.dataGridView1.TabIndex = 4;
            // 
            // LoanExtensionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 460);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button4_close);
            this.Controls.Add(this.button3_edit);
            this.Controls.Add(this.button2_add);
            this.Controls.Add(this.button1_select);
            this.Controls.Add(this.textBox3_enddate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_borrowsum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_htid);
            this.Controls.Add(this.label1);
            this.Name = "LoanExtensionForm";
            this.Text = "借款延期";
            this.Load += new System.EventHandler(this.LoanExtensionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_htid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_borrowsum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_enddate;
        private System.Windows.Forms.Button button1_select;
        private System.Windows.Forms.Button button2_add;
        private System.Windows.Forms.Button button3_edit;
        private System.Windows.Forms.Button button4_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
