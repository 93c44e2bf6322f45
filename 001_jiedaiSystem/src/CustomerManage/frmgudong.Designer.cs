namespace jiedaiSystem.CustomerManage
{
    partial class frmgudong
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
            this.textBox1_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1_zhjname = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2_zhjid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3_address = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4_cash = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_gufen = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox2_chuziway = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox6_remark = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "股东名称：";
            // 
            // textBox1_name
            // 
            this.textBox1_name.Location = new System.Drawing.Point(90, 15);
            this.textBox1_name.Name = "textBox1_name";
            this.textBox1_name.Size = new System.Drawing.Size(200, 21);
            this.textBox1_name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "证件名称：";
            // 
            // comboBox1_zhjname
            // 
            this.comboBox1_zhjname.Location = new System.Drawing.Point(90, 45);
            this.comboBox1_zhjname.Name = "comboBox1_zhjname";
            this.comboBox1_zhjname.Size = new System.Drawing.Size(200, 20);
            this.comboBox1_zhjname.TabIndex = 1;
            this.comboBox1_zhjname.Items.AddRange(new object[] {"身份证", "营业执照", "其他"});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "证件号码：";
            // 
            // textBox2_zhjid
            // 
            this.textBox2_zhjid.Location = new System.Drawing.Point(90, 75);
            this.textBox2_zhjid.Name = "textBox2_zhjid";
            this.textBox2_zhjid.Size = new System.Drawing.Size(200, 21);
            this.textBox2_zhjid.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "地    址：";
            // 
            // textBox3_address
            // 
            this.textBox3_address.Location = new System.Drawing.Point(90, 105);
            this.textBox3_address.Name = "textBox3_address";
            this.textBox3_address.Size = new System.Drawing.Size(200, 21);
            this.textBox3_address.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Text = "出资金额：";
            // 
            // textBox4_cash
            // 
            this.textBox4_cash.Location = new System.Drawing.Point(90, 135);
            this.textBox4_cash.Name = "textBox4_cash";
            this.textBox4_cash.Size = new System.Drawing.Size(200, 21);
            this.textBox4_cash.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Name = "label6";
            this.label6.Text = "股份比例：";
            // 
            // textBox5_gufen
            // 
            this.textBox5_gufen.Location = new System.Drawing.Point(90, 165);
            this.textBox5_gufen.Name = "textBox5_gufen";
            this.textBox5_gufen.Size = new System.Drawing.Size(200, 21);
            this.textBox5_gufen.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 198);
            this.label7.Name = "label7";
            this.label7.Text = "出资方式：";
            // 
            // comboBox2_chuziway
            // 
            this.comboBox2_chuziway.Location = new System.Drawing.Point(90, 195);
            this.comboBox2_chuziway.Name = "comboBox2_chuziway";
            this.comboBox2_chuziway.Size = new System.Drawing.Size(200, 20);
            this.comboBox2_chuziway.TabIndex = 6;
            this.comboBox2_chuziway.Items.AddRange(new object[] {"货币", "实物", "知识产权", "土地使用权", "其他"});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 228);
            this.label8.Name = "label8";
            this.label8.Text = "备    注：";
            // 
            // textBox6_remark
            // 
            this.textBox6_remark.Location = new System.Drawing.Point(90, 225);
            this.textBox6_remark.Name = "textBox6_remark";
            this.textBox6_remark.Size = new System.Drawing.Size(200, 21);
            this.textBox6_remark.TabIndex = 7;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(90, 262);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(70, 23);
            this.button1_ok.TabIndex = 8;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(170, 262);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 9;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmgudong
            // 
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1_zhjname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2_zhjid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3_address);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4_cash);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_gufen);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox2_chuziway);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox6_remark);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_close);
            this.Name = "frmgudong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股本架构";
            this.Load += new System.EventHandler(this.frmgudong_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1_zhjname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2_zhjid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3_address;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4_cash;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_gufen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox2_chuziway;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox6_remark;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_close;
    }
}
