namespace jiedaiSystem.CustomerManage
{
    partial class frmziliaoqsh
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
            this.textBox2_num = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_pagenum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_wenjgid = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_remark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_scane = new System.Windows.Forms.TextBox();
            this.button3_liulan = new System.Windows.Forms.Button();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "材料名称：";
            // 
            // textBox1_name
            // 
            this.textBox1_name.Location = new System.Drawing.Point(90, 15);
            this.textBox1_name.Name = "textBox1_name";
            this.textBox1_name.Size = new System.Drawing.Size(270, 21);
            this.textBox1_name.TabIndex = 0;
            this.textBox1_name.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "份    数：";
            // 
            // textBox2_num
            // 
            this.textBox2_num.Location = new System.Drawing.Point(90, 45);
            this.textBox2_num.Name = "textBox2_num";
            this.textBox2_num.Size = new System.Drawing.Size(90, 21);
            this.textBox2_num.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 48);
            this.label3.Name = "label3";
            this.label3.Text = "页    数：";
            // 
            // textBox3_pagenum
            // 
            this.textBox3_pagenum.Location = new System.Drawing.Point(270, 45);
            this.textBox3_pagenum.Name = "textBox3_pagenum";
            this.textBox3_pagenum.Size = new System.Drawing.Size(90, 21);
            this.textBox3_pagenum.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 78);
            this.label4.Name = "label4";
            this.label4.Text = "文件柜编号：";
            // 
            // textBox4_wenjgid
            // 
            this.textBox4_wenjgid.Location = new System.Drawing.Point(90, 75);
            this.textBox4_wenjgid.Name = "textBox4_wenjgid";
            this.textBox4_wenjgid.Size = new System.Drawing.Size(270, 21);
            this.textBox4_wenjgid.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.Text = "备    注：";
            // 
            // textBox5_remark
            // 
            this.textBox5_remark.Location = new System.Drawing.Point(90, 105);
            this.textBox5_remark.Name = "textBox5_remark";
            this.textBox5_remark.Size = new System.Drawing.Size(270, 21);
            this.textBox5_remark.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 138);
            this.label6.Name = "label6";
            this.label6.Text = "扫 描 件：";
            // 
            // textBox6_scane
            // 
            this.textBox6_scane.Location = new System.Drawing.Point(90, 135);
            this.textBox6_scane.Name = "textBox6_scane";
            this.textBox6_scane.Size = new System.Drawing.Size(200, 21);
            this.textBox6_scane.TabIndex = 5;
            this.textBox6_scane.ReadOnly = true;
            // 
            // button3_liulan
            // 
            this.button3_liulan.Location = new System.Drawing.Point(296, 134);
            this.button3_liulan.Name = "button3_liulan";
            this.button3_liulan.Size = new System.Drawing.Size(64, 23);
            this.button3_liulan.TabIndex = 6;
            this.button3_liulan.Text = "浏览...";
            this.button3_liulan.Click += new System.EventHandler(this.button3_liulan_Click);
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(110, 200);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(70, 23);
            this.button1_ok.TabIndex = 7;
            this.button1_ok.Text = "签  收";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(200, 200);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 8;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmziliaoqsh
            // 
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_num);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_pagenum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_wenjgid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_remark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6_scane);
            this.Controls.Add(this.button3_liulan);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_close);
            this.Name = "frmziliaoqsh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签收材料";
            this.Load += new System.EventHandler(this.frmziliaoqsh_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_num;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_pagenum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_wenjgid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_scane;
        private System.Windows.Forms.Button button3_liulan;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
