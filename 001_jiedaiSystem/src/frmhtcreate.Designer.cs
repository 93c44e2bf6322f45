namespace jiedaiSystem
{
    partial class frmhtcreate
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
            this.textBox1_djid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_borrowname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_lendname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_khjli = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_htid = new System.Windows.Forms.TextBox();
            this.button1_create = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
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
            // textBox1_djid
            // 
            this.textBox1_djid.Location = new System.Drawing.Point(90, 14);
            this.textBox1_djid.Name = "textBox1_djid";
            this.textBox1_djid.Size = new System.Drawing.Size(130, 21);
            this.textBox1_djid.TabIndex = 0;
            this.textBox1_djid.Leave += new System.EventHandler(this.textBox1_djid_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "借款人：";
            // 
            // textBox2_borrowname
            // 
            this.textBox2_borrowname.Location = new System.Drawing.Point(286, 14);
            this.textBox2_borrowname.Name = "textBox2_borrowname";
            this.textBox2_borrowname.ReadOnly = true;
            this.textBox2_borrowname.Size = new System.Drawing.Size(110, 21);
            this.textBox2_borrowname.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(408, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "出借人：";
            // 
            // textBox3_lendname
            // 
            this.textBox3_lendname.Location = new System.Drawing.Point(462, 14);
            this.textBox3_lendname.Name = "textBox3_lendname";
            this.textBox3_lendname.ReadOnly = true;
            this.textBox3_lendname.Size = new System.Drawing.Size(110, 21);
            this.textBox3_lendname.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(584, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "客户经理：";
            // 
            // textBox4_khjli
            // 
            this.textBox4_khjli.Location = new System.Drawing.Point(650, 14);
            this.textBox4_khjli.Name = "textBox4_khjli";
            this.textBox4_khjli.ReadOnly = true;
            this.textBox4_khjli.Size = new System.Drawing.Size(110, 21);
            this.textBox4_khjli.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "合同编号：";
            // 
            // textBox5_htid
            // 
            this.textBox5_htid.Location = new System.Drawing.Point(90, 45);
            this.textBox5_htid.Name = "textBox5_htid";
            this.textBox5_htid.Size = new System.Drawing.Size(130, 21);
            this.textBox5_htid.TabIndex = 1;
            // 
            // button1_create
            // 
            this.button1_create.Location = new System.Drawing.Point(232, 44);
            this.button1_create.Name = "button1_create";
            this.button1_create.Size = new System.Drawing.Size(80, 23);
            this.button1_create.TabIndex = 2;
            this.button1_create.Text = "生成合同";
            this.button1_create.Click += new System.EventHandler(this.button1_create_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(322, 44);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(80, 23);
            this.button2_close.TabIndex = 3;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.Text = "合同模板";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.Location = new System.Drawing.Point(12, 94);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 170);
            this.dataGridView1.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 272);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.Text = "已生成合同";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView2.Location = new System.Drawing.Point(12, 288);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(760, 180);
            this.dataGridView2.TabIndex = 5;
            // 
            // frmhtcreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 480);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button2_close);
            this.Controls.Add(this.button1_create);
            this.Controls.Add(this.textBox5_htid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_khjli);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_lendname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_borrowname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_djid);
            this.Controls.Add(this.label1);
            this.Name = "frmhtcreate";
            this.Text = "合同选择";
            this.Load += new System.EventHandler(this.frmhtcreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_djid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_borrowname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_lendname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_khjli;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_htid;
        private System.Windows.Forms.Button button1_create;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
