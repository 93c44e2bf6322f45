namespace jiedaiSystem.CustomerManage
{
    partial class frmCustomerDiaocha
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
            this.textBox1_dchid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_djid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_csid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_csname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1_mudi = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5_content = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox6_yijian = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox7_dchren = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox8_dchtime = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "调查编号：";
            // 
            // textBox1_dchid
            // 
            this.textBox1_dchid.Location = new System.Drawing.Point(80, 15);
            this.textBox1_dchid.Name = "textBox1_dchid";
            this.textBox1_dchid.Size = new System.Drawing.Size(180, 21);
            this.textBox1_dchid.TabIndex = 0;
            this.textBox1_dchid.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 18);
            this.label4.Name = "label4";
            this.label4.Text = "业务编号：";
            // 
            // textBox4_djid
            // 
            this.textBox4_djid.Location = new System.Drawing.Point(350, 15);
            this.textBox4_djid.Name = "textBox4_djid";
            this.textBox4_djid.Size = new System.Drawing.Size(190, 21);
            this.textBox4_djid.TabIndex = 1;
            this.textBox4_djid.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "客户编号：";
            // 
            // textBox2_csid
            // 
            this.textBox2_csid.Location = new System.Drawing.Point(80, 45);
            this.textBox2_csid.Name = "textBox2_csid";
            this.textBox2_csid.Size = new System.Drawing.Size(180, 21);
            this.textBox2_csid.TabIndex = 2;
            this.textBox2_csid.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 48);
            this.label3.Name = "label3";
            this.label3.Text = "客户名称：";
            // 
            // textBox3_csname
            // 
            this.textBox3_csname.Location = new System.Drawing.Point(350, 45);
            this.textBox3_csname.Name = "textBox3_csname";
            this.textBox3_csname.Size = new System.Drawing.Size(190, 21);
            this.textBox3_csname.TabIndex = 3;
            this.textBox3_csname.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 78);
            this.label5.Name = "label5";
            this.label5.Text = "调查目的：";
            // 
            // comboBox1_mudi
            // 
            this.comboBox1_mudi.Location = new System.Drawing.Point(80, 75);
            this.comboBox1_mudi.Name = "comboBox1_mudi";
            this.comboBox1_mudi.Size = new System.Drawing.Size(460, 20);
            this.comboBox1_mudi.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 108);
            this.label6.Name = "label6";
            this.label6.Text = "调查内容：";
            // 
            // textBox5_content
            // 
            this.textBox5_content.Location = new System.Drawing.Point(80, 105);
            this.textBox5_content.Name = "textBox5_content";
            this.textBox5_content.Size = new System.Drawing.Size(460, 110);
            this.textBox5_content.TabIndex = 5;
            this.textBox5_content.Multiline = true;
            this.textBox5_content.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 228);
            this.label7.Name = "label7";
            this.label7.Text = "调查意见：";
            // 
            // textBox6_yijian
            // 
            this.textBox6_yijian.Location = new System.Drawing.Point(80, 225);
            this.textBox6_yijian.Name = "textBox6_yijian";
            this.textBox6_yijian.Size = new System.Drawing.Size(460, 90);
            this.textBox6_yijian.TabIndex = 6;
            this.textBox6_yijian.Multiline = true;
            this.textBox6_yijian.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 331);
            this.label8.Name = "label8";
            this.label8.Text = "调 查 人：";
            // 
            // textBox7_dchren
            // 
            this.textBox7_dchren.Location = new System.Drawing.Point(80, 328);
            this.textBox7_dchren.Name = "textBox7_dchren";
            this.textBox7_dchren.Size = new System.Drawing.Size(180, 21);
            this.textBox7_dchren.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(280, 331);
            this.label9.Name = "label9";
            this.label9.Text = "调查时间：";
            // 
            // textBox8_dchtime
            // 
            this.textBox8_dchtime.Location = new System.Drawing.Point(350, 328);
            this.textBox8_dchtime.Name = "textBox8_dchtime";
            this.textBox8_dchtime.Size = new System.Drawing.Size(190, 21);
            this.textBox8_dchtime.TabIndex = 8;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(180, 375);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(70, 23);
            this.button1_save.TabIndex = 9;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(300, 375);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 10;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmCustomerDiaocha
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_dchid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_djid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_csid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_csname);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox1_mudi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox5_content);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox6_yijian);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox7_dchren);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox8_dchtime);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.Name = "frmCustomerDiaocha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户调查";
            this.Load += new System.EventHandler(this.frmCustomerDiaocha_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_dchid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_djid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_csid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_csname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1_mudi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5_content;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox6_yijian;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox7_dchren;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox8_dchtime;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
