namespace jiedaiSystem.BorrowBusiness
{
    partial class frmzhiya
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
            this.textBox1_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_kind = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_pg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_chj = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_remark = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.Text = "质押物编号：";
            // 
            // textBox1_id
            // 
            this.textBox1_id.Location = new System.Drawing.Point(90, 14);
            this.textBox1_id.Name = "textBox1_id";
            this.textBox1_id.Size = new System.Drawing.Size(120, 21);
            this.textBox1_id.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.Text = "质押物名称：";
            // 
            // textBox2_name
            // 
            this.textBox2_name.Location = new System.Drawing.Point(306, 14);
            this.textBox2_name.Name = "textBox2_name";
            this.textBox2_name.Size = new System.Drawing.Size(140, 21);
            this.textBox2_name.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.Text = "质押物类别：";
            // 
            // textBox3_kind
            // 
            this.textBox3_kind.Location = new System.Drawing.Point(90, 45);
            this.textBox3_kind.Name = "textBox3_kind";
            this.textBox3_kind.Size = new System.Drawing.Size(120, 21);
            this.textBox3_kind.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "评估价值：";
            // 
            // textBox4_pg
            // 
            this.textBox4_pg.Location = new System.Drawing.Point(306, 45);
            this.textBox4_pg.Name = "textBox4_pg";
            this.textBox4_pg.Size = new System.Drawing.Size(140, 21);
            this.textBox4_pg.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "成交价格：";
            // 
            // textBox5_chj
            // 
            this.textBox5_chj.Location = new System.Drawing.Point(90, 76);
            this.textBox5_chj.Name = "textBox5_chj";
            this.textBox5_chj.Size = new System.Drawing.Size(120, 21);
            this.textBox5_chj.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.Text = "备注：";
            // 
            // textBox6_remark
            // 
            this.textBox6_remark.Location = new System.Drawing.Point(306, 76);
            this.textBox6_remark.Name = "textBox6_remark";
            this.textBox6_remark.Size = new System.Drawing.Size(140, 21);
            this.textBox6_remark.TabIndex = 5;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(140, 140);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 6;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.Location = new System.Drawing.Point(245, 140);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 7;
            this.button2_cancle.Text = "取  消";
            this.button2_cancle.Click += new System.EventHandler(this.button2_cancle_Click);
            // 
            // frmzhiya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.button2_cancle);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.textBox6_remark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_chj);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_pg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_kind);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_id);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmzhiya";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "质押信息";
            this.Load += new System.EventHandler(this.frmzhiya_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_kind;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_pg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_chj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_remark;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
