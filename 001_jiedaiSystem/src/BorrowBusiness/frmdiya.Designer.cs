namespace jiedaiSystem.BorrowBusiness
{
    partial class frmdiya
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
            this.textBox3_guige = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_zhengshu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_num = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_address = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox7_jiazhi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox8_jine = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9_remark = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "抵押物编号：";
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
            this.label2.Text = "抵押物名称：";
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
            this.label3.Location = new System.Drawing.Point(48, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.Text = "规格：";
            // 
            // textBox3_guige
            // 
            this.textBox3_guige.Location = new System.Drawing.Point(90, 45);
            this.textBox3_guige.Name = "textBox3_guige";
            this.textBox3_guige.Size = new System.Drawing.Size(120, 21);
            this.textBox3_guige.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "证书编号：";
            // 
            // textBox4_zhengshu
            // 
            this.textBox4_zhengshu.Location = new System.Drawing.Point(306, 45);
            this.textBox4_zhengshu.Name = "textBox4_zhengshu";
            this.textBox4_zhengshu.Size = new System.Drawing.Size(140, 21);
            this.textBox4_zhengshu.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.Text = "数量：";
            // 
            // textBox5_num
            // 
            this.textBox5_num.Location = new System.Drawing.Point(90, 76);
            this.textBox5_num.Name = "textBox5_num";
            this.textBox5_num.Size = new System.Drawing.Size(120, 21);
            this.textBox5_num.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.Text = "地址：";
            // 
            // textBox6_address
            // 
            this.textBox6_address.Location = new System.Drawing.Point(306, 76);
            this.textBox6_address.Name = "textBox6_address";
            this.textBox6_address.Size = new System.Drawing.Size(140, 21);
            this.textBox6_address.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.Text = "价值：";
            // 
            // textBox7_jiazhi
            // 
            this.textBox7_jiazhi.Location = new System.Drawing.Point(90, 107);
            this.textBox7_jiazhi.Name = "textBox7_jiazhi";
            this.textBox7_jiazhi.Size = new System.Drawing.Size(120, 21);
            this.textBox7_jiazhi.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.Text = "抵押金额：";
            // 
            // textBox8_jine
            // 
            this.textBox8_jine.Location = new System.Drawing.Point(306, 107);
            this.textBox8_jine.Name = "textBox8_jine";
            this.textBox8_jine.Size = new System.Drawing.Size(140, 21);
            this.textBox8_jine.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.Text = "备注：";
            // 
            // textBox9_remark
            // 
            this.textBox9_remark.Location = new System.Drawing.Point(90, 138);
            this.textBox9_remark.Name = "textBox9_remark";
            this.textBox9_remark.Size = new System.Drawing.Size(356, 21);
            this.textBox9_remark.TabIndex = 8;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(140, 172);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 9;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.Location = new System.Drawing.Point(245, 172);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 10;
            this.button2_cancle.Text = "取  消";
            this.button2_cancle.Click += new System.EventHandler(this.button2_cancle_Click);
            // 
            // frmdiya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Controls.Add(this.button2_cancle);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.textBox9_remark);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox8_jine);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox7_jiazhi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox6_address);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_num);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_zhengshu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_guige);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_id);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdiya";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "抵押信息";
            this.Load += new System.EventHandler(this.frmdiya_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_guige;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_zhengshu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_num;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_address;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7_jiazhi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox8_jine;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9_remark;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
