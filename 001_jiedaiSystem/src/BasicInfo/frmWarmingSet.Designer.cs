namespace jiedaiSystem.BasicInfo
{
    partial class frmWarmingSet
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
            this.textBox1_userdanwei = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_danweijianch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_jijdaoqiborrow = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_jijdaoqilend = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_jgtixingborrow = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_jgtixinglend = new System.Windows.Forms.TextBox();
            this.checkBox1_bjgtixing = new System.Windows.Forms.CheckBox();
            this.checkBox2_ljgtixing = new System.Windows.Forms.CheckBox();
            this.checkBox3_bfuhejixi = new System.Windows.Forms.CheckBox();
            this.checkBox4_lfuhejixi = new System.Windows.Forms.CheckBox();
            this.checkBox5_blixistsw = new System.Windows.Forms.CheckBox();
            this.checkBox6_llixistsw = new System.Windows.Forms.CheckBox();
            this.checkBox7_bzxfyzh = new System.Windows.Forms.CheckBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "使用单位：";
            // 
            // textBox1_userdanwei
            // 
            this.textBox1_userdanwei.Location = new System.Drawing.Point(160, 15);
            this.textBox1_userdanwei.Name = "textBox1_userdanwei";
            this.textBox1_userdanwei.Size = new System.Drawing.Size(200, 21);
            this.textBox1_userdanwei.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "单位简称：";
            // 
            // textBox2_danweijianch
            // 
            this.textBox2_danweijianch.Location = new System.Drawing.Point(160, 45);
            this.textBox2_danweijianch.Name = "textBox2_danweijianch";
            this.textBox2_danweijianch.Size = new System.Drawing.Size(200, 21);
            this.textBox2_danweijianch.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "投资即将到期提醒天数：";
            // 
            // textBox3_jijdaoqiborrow
            // 
            this.textBox3_jijdaoqiborrow.Location = new System.Drawing.Point(160, 75);
            this.textBox3_jijdaoqiborrow.Name = "textBox3_jijdaoqiborrow";
            this.textBox3_jijdaoqiborrow.Size = new System.Drawing.Size(200, 21);
            this.textBox3_jijdaoqiborrow.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "融资即将到期提醒天数：";
            // 
            // textBox4_jijdaoqilend
            // 
            this.textBox4_jijdaoqilend.Location = new System.Drawing.Point(160, 105);
            this.textBox4_jijdaoqilend.Name = "textBox4_jijdaoqilend";
            this.textBox4_jijdaoqilend.Size = new System.Drawing.Size(200, 21);
            this.textBox4_jijdaoqilend.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Name = "label5";
            this.label5.Text = "投资监管提醒天数：";
            // 
            // textBox5_jgtixingborrow
            // 
            this.textBox5_jgtixingborrow.Location = new System.Drawing.Point(160, 135);
            this.textBox5_jgtixingborrow.Name = "textBox5_jgtixingborrow";
            this.textBox5_jgtixingborrow.Size = new System.Drawing.Size(200, 21);
            this.textBox5_jgtixingborrow.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Name = "label6";
            this.label6.Text = "融资监管提醒天数：";
            // 
            // textBox6_jgtixinglend
            // 
            this.textBox6_jgtixinglend.Location = new System.Drawing.Point(160, 165);
            this.textBox6_jgtixinglend.Name = "textBox6_jgtixinglend";
            this.textBox6_jgtixinglend.Size = new System.Drawing.Size(200, 21);
            this.textBox6_jgtixinglend.TabIndex = 5;
            // 
            // checkBox1_bjgtixing
            // 
            this.checkBox1_bjgtixing.AutoSize = true;
            this.checkBox1_bjgtixing.Location = new System.Drawing.Point(14, 200);
            this.checkBox1_bjgtixing.Name = "checkBox1_bjgtixing";
            this.checkBox1_bjgtixing.TabIndex = 6;
            this.checkBox1_bjgtixing.Text = "投资监管提醒";
            // 
            // checkBox2_ljgtixing
            // 
            this.checkBox2_ljgtixing.AutoSize = true;
            this.checkBox2_ljgtixing.Location = new System.Drawing.Point(194, 200);
            this.checkBox2_ljgtixing.Name = "checkBox2_ljgtixing";
            this.checkBox2_ljgtixing.TabIndex = 7;
            this.checkBox2_ljgtixing.Text = "融资监管提醒";
            // 
            // checkBox3_bfuhejixi
            // 
            this.checkBox3_bfuhejixi.AutoSize = true;
            this.checkBox3_bfuhejixi.Location = new System.Drawing.Point(14, 226);
            this.checkBox3_bfuhejixi.Name = "checkBox3_bfuhejixi";
            this.checkBox3_bfuhejixi.TabIndex = 8;
            this.checkBox3_bfuhejixi.Text = "投资计息需复核";
            // 
            // checkBox4_lfuhejixi
            // 
            this.checkBox4_lfuhejixi.AutoSize = true;
            this.checkBox4_lfuhejixi.Location = new System.Drawing.Point(194, 226);
            this.checkBox4_lfuhejixi.Name = "checkBox4_lfuhejixi";
            this.checkBox4_lfuhejixi.TabIndex = 9;
            this.checkBox4_lfuhejixi.Text = "融资计息需复核";
            // 
            // checkBox5_blixistsw
            // 
            this.checkBox5_blixistsw.AutoSize = true;
            this.checkBox5_blixistsw.Location = new System.Drawing.Point(14, 252);
            this.checkBox5_blixistsw.Name = "checkBox5_blixistsw";
            this.checkBox5_blixistsw.TabIndex = 10;
            this.checkBox5_blixistsw.Text = "投资利息算头算尾";
            // 
            // checkBox6_llixistsw
            // 
            this.checkBox6_llixistsw.AutoSize = true;
            this.checkBox6_llixistsw.Location = new System.Drawing.Point(194, 252);
            this.checkBox6_llixistsw.Name = "checkBox6_llixistsw";
            this.checkBox6_llixistsw.TabIndex = 11;
            this.checkBox6_llixistsw.Text = "融资利息算头算尾";
            // 
            // checkBox7_bzxfyzh
            // 
            this.checkBox7_bzxfyzh.AutoSize = true;
            this.checkBox7_bzxfyzh.Location = new System.Drawing.Point(14, 278);
            this.checkBox7_bzxfyzh.Name = "checkBox7_bzxfyzh";
            this.checkBox7_bzxfyzh.TabIndex = 12;
            this.checkBox7_bzxfyzh.Text = "投资登记须验证咨询费缴费";
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(100, 315);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 13;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(200, 315);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 14;
            this.button2_close.Text = "关  闭";
            // 
            // frmWarmingSet
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(380, 352);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_userdanwei);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_danweijianch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_jijdaoqiborrow);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_jijdaoqilend);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_jgtixingborrow);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6_jgtixinglend);
            this.Controls.Add(this.checkBox1_bjgtixing);
            this.Controls.Add(this.checkBox2_ljgtixing);
            this.Controls.Add(this.checkBox3_bfuhejixi);
            this.Controls.Add(this.checkBox4_lfuhejixi);
            this.Controls.Add(this.checkBox5_blixistsw);
            this.Controls.Add(this.checkBox6_llixistsw);
            this.Controls.Add(this.checkBox7_bzxfyzh);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarmingSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmWarmingSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_userdanwei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_danweijianch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_jijdaoqiborrow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_jijdaoqilend;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_jgtixingborrow;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_jgtixinglend;
        private System.Windows.Forms.CheckBox checkBox1_bjgtixing;
        private System.Windows.Forms.CheckBox checkBox2_ljgtixing;
        private System.Windows.Forms.CheckBox checkBox3_bfuhejixi;
        private System.Windows.Forms.CheckBox checkBox4_lfuhejixi;
        private System.Windows.Forms.CheckBox checkBox5_blixistsw;
        private System.Windows.Forms.CheckBox checkBox6_llixistsw;
        private System.Windows.Forms.CheckBox checkBox7_bzxfyzh;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
