namespace jiedaiSystem.BorrowBusiness
{
    partial class frmZiliaoValudate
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
            this.textBox2_csid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_csname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_cskind = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_csxingzhi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_marrystate = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1_close = new System.Windows.Forms.Button();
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
            // textBox1_djid
            // 
            this.textBox1_djid.Location = new System.Drawing.Point(90, 14);
            this.textBox1_djid.Name = "textBox1_djid";
            this.textBox1_djid.ReadOnly = true;
            this.textBox1_djid.Size = new System.Drawing.Size(120, 21);
            this.textBox1_djid.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "客户编号：";
            // 
            // textBox2_csid
            // 
            this.textBox2_csid.Location = new System.Drawing.Point(288, 14);
            this.textBox2_csid.Name = "textBox2_csid";
            this.textBox2_csid.ReadOnly = true;
            this.textBox2_csid.Size = new System.Drawing.Size(120, 21);
            this.textBox2_csid.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "客户名称：";
            // 
            // textBox3_csname
            // 
            this.textBox3_csname.Location = new System.Drawing.Point(486, 14);
            this.textBox3_csname.Name = "textBox3_csname";
            this.textBox3_csname.ReadOnly = true;
            this.textBox3_csname.Size = new System.Drawing.Size(120, 21);
            this.textBox3_csname.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "客户类别：";
            // 
            // textBox4_cskind
            // 
            this.textBox4_cskind.Location = new System.Drawing.Point(90, 45);
            this.textBox4_cskind.Name = "textBox4_cskind";
            this.textBox4_cskind.ReadOnly = true;
            this.textBox4_cskind.Size = new System.Drawing.Size(120, 21);
            this.textBox4_cskind.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(222, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "客户性质：";
            // 
            // textBox5_csxingzhi
            // 
            this.textBox5_csxingzhi.Location = new System.Drawing.Point(288, 45);
            this.textBox5_csxingzhi.Name = "textBox5_csxingzhi";
            this.textBox5_csxingzhi.ReadOnly = true;
            this.textBox5_csxingzhi.Size = new System.Drawing.Size(120, 21);
            this.textBox5_csxingzhi.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.Text = "婚姻状况：";
            // 
            // textBox6_marrystate
            // 
            this.textBox6_marrystate.Location = new System.Drawing.Point(486, 45);
            this.textBox6_marrystate.Name = "textBox6_marrystate";
            this.textBox6_marrystate.ReadOnly = true;
            this.textBox6_marrystate.Size = new System.Drawing.Size(120, 21);
            this.textBox6_marrystate.TabIndex = 15;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.Add("c0", "资料名称");
            this.dataGridView1.Columns.Add("c1", "应签收份数");
            this.dataGridView1.Columns.Add("c2", "已签收份数");
            this.dataGridView1.Columns.Add("c3", "签收状态");
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.Location = new System.Drawing.Point(12, 78);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(596, 296);
            this.dataGridView1.TabIndex = 16;
            // 
            // button1_close
            // 
            this.button1_close.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.button1_close.Location = new System.Drawing.Point(533, 385);
            this.button1_close.Name = "button1_close";
            this.button1_close.Size = new System.Drawing.Size(75, 23);
            this.button1_close.TabIndex = 0;
            this.button1_close.Text = "关  闭";
            this.button1_close.Click += new System.EventHandler(this.button1_close_Click);
            // 
            // frmZiliaoValudate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.button1_close);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.textBox6_marrystate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_csxingzhi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_cskind);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_csname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_csid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_djid);
            this.Controls.Add(this.label1);
            this.Name = "frmZiliaoValudate";
            this.Text = "材料验证";
            this.Load += new System.EventHandler(this.frmZiliaoValudate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_djid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_csid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_csname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_cskind;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_csxingzhi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_marrystate;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1_close;
    }
}
