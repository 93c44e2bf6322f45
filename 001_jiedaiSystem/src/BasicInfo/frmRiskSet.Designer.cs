namespace jiedaiSystem.BasicInfo
{
    partial class frmRiskSet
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1_guanzhu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2_ciji = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3_keyi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox4_sunshi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox5_yuqi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox6_daizhi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox7_daizh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox8_huaizh = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "五级分类（到期后超过的天数）";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 12);
            this.label2.Name = "label2";
            this.label2.Text = "四级分类（到期后超过的天数）";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Name = "label3";
            this.label3.Text = "关注：";
            // 
            // textBox1_guanzhu
            // 
            this.textBox1_guanzhu.Location = new System.Drawing.Point(60, 40);
            this.textBox1_guanzhu.Name = "textBox1_guanzhu";
            this.textBox1_guanzhu.Size = new System.Drawing.Size(100, 21);
            this.textBox1_guanzhu.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 73);
            this.label4.Name = "label4";
            this.label4.Text = "次级：";
            // 
            // textBox2_ciji
            // 
            this.textBox2_ciji.Location = new System.Drawing.Point(60, 70);
            this.textBox2_ciji.Name = "textBox2_ciji";
            this.textBox2_ciji.Size = new System.Drawing.Size(100, 21);
            this.textBox2_ciji.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 103);
            this.label5.Name = "label5";
            this.label5.Text = "可疑：";
            // 
            // textBox3_keyi
            // 
            this.textBox3_keyi.Location = new System.Drawing.Point(60, 100);
            this.textBox3_keyi.Name = "textBox3_keyi";
            this.textBox3_keyi.Size = new System.Drawing.Size(100, 21);
            this.textBox3_keyi.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 133);
            this.label6.Name = "label6";
            this.label6.Text = "损失：";
            // 
            // textBox4_sunshi
            // 
            this.textBox4_sunshi.Location = new System.Drawing.Point(60, 130);
            this.textBox4_sunshi.Name = "textBox4_sunshi";
            this.textBox4_sunshi.Size = new System.Drawing.Size(100, 21);
            this.textBox4_sunshi.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(232, 43);
            this.label7.Name = "label7";
            this.label7.Text = "逾期：";
            // 
            // textBox5_yuqi
            // 
            this.textBox5_yuqi.Location = new System.Drawing.Point(280, 40);
            this.textBox5_yuqi.Name = "textBox5_yuqi";
            this.textBox5_yuqi.Size = new System.Drawing.Size(100, 21);
            this.textBox5_yuqi.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(232, 73);
            this.label8.Name = "label8";
            this.label8.Text = "呆滞：";
            // 
            // textBox6_daizhi
            // 
            this.textBox6_daizhi.Location = new System.Drawing.Point(280, 70);
            this.textBox6_daizhi.Name = "textBox6_daizhi";
            this.textBox6_daizhi.Size = new System.Drawing.Size(100, 21);
            this.textBox6_daizhi.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(232, 103);
            this.label9.Name = "label9";
            this.label9.Text = "呆账：";
            // 
            // textBox7_daizh
            // 
            this.textBox7_daizh.Location = new System.Drawing.Point(280, 100);
            this.textBox7_daizh.Name = "textBox7_daizh";
            this.textBox7_daizh.Size = new System.Drawing.Size(100, 21);
            this.textBox7_daizh.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(232, 133);
            this.label10.Name = "label10";
            this.label10.Text = "坏账：";
            // 
            // textBox8_huaizh
            // 
            this.textBox8_huaizh.Location = new System.Drawing.Point(280, 130);
            this.textBox8_huaizh.Name = "textBox8_huaizh";
            this.textBox8_huaizh.Size = new System.Drawing.Size(100, 21);
            this.textBox8_huaizh.TabIndex = 7;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(120, 170);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 8;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(230, 170);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 9;
            this.button2_close.Text = "关  闭";
            // 
            // frmRiskSet
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(440, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1_guanzhu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox2_ciji);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox3_keyi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox4_sunshi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox5_yuqi);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox6_daizhi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox7_daizh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox8_huaizh);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRiskSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "风险分类";
            this.Load += new System.EventHandler(this.frmRiskSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1_guanzhu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2_ciji;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3_keyi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox4_sunshi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox5_yuqi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox6_daizhi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox7_daizh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox8_huaizh;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
