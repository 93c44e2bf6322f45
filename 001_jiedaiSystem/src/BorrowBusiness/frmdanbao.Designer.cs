namespace jiedaiSystem.BorrowBusiness
{
    partial class frmdanbao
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
            this.textBox1_csid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_csname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_xingzhi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox5_kind = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox6_marrystate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1_zeren = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myDate1_start = new jiedaiSystem.userctrl.MyDate();
            this.label8 = new System.Windows.Forms.Label();
            this.myDate2_end = new jiedaiSystem.userctrl.MyDate();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox4_remark = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.Text = "客户编号：";
            // 
            // textBox1_csid
            // 
            this.textBox1_csid.Location = new System.Drawing.Point(90, 14);
            this.textBox1_csid.Name = "textBox1_csid";
            this.textBox1_csid.Size = new System.Drawing.Size(120, 21);
            this.textBox1_csid.TabIndex = 0;
            this.textBox1_csid.Leave += new System.EventHandler(this.textBox1_csid_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.Text = "客户名称：";
            // 
            // textBox2_csname
            // 
            this.textBox2_csname.Location = new System.Drawing.Point(306, 14);
            this.textBox2_csname.Name = "textBox2_csname";
            this.textBox2_csname.ReadOnly = true;
            this.textBox2_csname.Size = new System.Drawing.Size(140, 21);
            this.textBox2_csname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.Text = "客户性质：";
            // 
            // textBox3_xingzhi
            // 
            this.textBox3_xingzhi.Location = new System.Drawing.Point(90, 45);
            this.textBox3_xingzhi.Name = "textBox3_xingzhi";
            this.textBox3_xingzhi.ReadOnly = true;
            this.textBox3_xingzhi.Size = new System.Drawing.Size(120, 21);
            this.textBox3_xingzhi.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "客户类别：";
            // 
            // textBox5_kind
            // 
            this.textBox5_kind.Location = new System.Drawing.Point(306, 45);
            this.textBox5_kind.Name = "textBox5_kind";
            this.textBox5_kind.ReadOnly = true;
            this.textBox5_kind.Size = new System.Drawing.Size(140, 21);
            this.textBox5_kind.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.Text = "婚姻状况：";
            // 
            // textBox6_marrystate
            // 
            this.textBox6_marrystate.Location = new System.Drawing.Point(90, 76);
            this.textBox6_marrystate.Name = "textBox6_marrystate";
            this.textBox6_marrystate.ReadOnly = true;
            this.textBox6_marrystate.Size = new System.Drawing.Size(120, 21);
            this.textBox6_marrystate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.Text = "担保责任：";
            // 
            // comboBox1_zeren
            // 
            this.comboBox1_zeren.Items.AddRange(new object[] {"连带责任", "一般责任"});
            this.comboBox1_zeren.Location = new System.Drawing.Point(306, 76);
            this.comboBox1_zeren.Name = "comboBox1_zeren";
            this.comboBox1_zeren.Size = new System.Drawing.Size(140, 20);
            this.comboBox1_zeren.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.Text = "开始日期：";
            // 
            // myDate1_start
            // 
            this.myDate1_start.Location = new System.Drawing.Point(90, 107);
            this.myDate1_start.Name = "myDate1_start";
            this.myDate1_start.Size = new System.Drawing.Size(120, 21);
            this.myDate1_start.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.Text = "截止日期：";
            // 
            // myDate2_end
            // 
            this.myDate2_end.Location = new System.Drawing.Point(306, 107);
            this.myDate2_end.Name = "myDate2_end";
            this.myDate2_end.Size = new System.Drawing.Size(140, 21);
            this.myDate2_end.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.Text = "备注：";
            // 
            // textBox4_remark
            // 
            this.textBox4_remark.Location = new System.Drawing.Point(90, 138);
            this.textBox4_remark.Name = "textBox4_remark";
            this.textBox4_remark.Size = new System.Drawing.Size(356, 21);
            this.textBox4_remark.TabIndex = 8;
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
            // frmdanbao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Controls.Add(this.button2_cancle);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.textBox4_remark);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.myDate2_end);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.myDate1_start);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox1_zeren);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6_marrystate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_kind);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_xingzhi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_csname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_csid);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdanbao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "担保信息";
            this.Load += new System.EventHandler(this.frmdanbao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_csid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_csname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_xingzhi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox5_kind;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox6_marrystate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox1_zeren;
        private System.Windows.Forms.Label label7;
        private jiedaiSystem.userctrl.MyDate myDate1_start;
        private System.Windows.Forms.Label label8;
        private jiedaiSystem.userctrl.MyDate myDate2_end;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox4_remark;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
