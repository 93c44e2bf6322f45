namespace jiedaiSystem.Tools
{
    partial class frmRateCalc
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.myNumberTextBox1_borrowsum = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myNumberTextBox2_rate = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1_ratekind = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myDate1_startdate = new jiedaiSystem.userctrl.MyDate();
            this.label5 = new System.Windows.Forms.Label();
            this.myDate2_enddate = new jiedaiSystem.userctrl.MyDate();
            this.button1_calc = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1_lixi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox2_benxi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "借款金额：";
            // 
            // myNumberTextBox1_borrowsum
            // 
            this.myNumberTextBox1_borrowsum.FloatNumber = 2;
            this.myNumberTextBox1_borrowsum.InputText = "0.00";
            this.myNumberTextBox1_borrowsum.Location = new System.Drawing.Point(100, 16);
            this.myNumberTextBox1_borrowsum.Name = "myNumberTextBox1_borrowsum";
            this.myNumberTextBox1_borrowsum.Size = new System.Drawing.Size(120, 21);
            this.myNumberTextBox1_borrowsum.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Text = "利率(‰)：";
            // 
            // myNumberTextBox2_rate
            // 
            this.myNumberTextBox2_rate.FloatNumber = 2;
            this.myNumberTextBox2_rate.InputText = "0.00";
            this.myNumberTextBox2_rate.Location = new System.Drawing.Point(100, 46);
            this.myNumberTextBox2_rate.Name = "myNumberTextBox2_rate";
            this.myNumberTextBox2_rate.Size = new System.Drawing.Size(120, 21);
            this.myNumberTextBox2_rate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 80);
            this.label3.Name = "label3";
            this.label3.Text = "计息方式：";
            // 
            // comboBox1_ratekind
            // 
            this.comboBox1_ratekind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_ratekind.Items.AddRange(new object[] {
            "按天",
            "按月",
            "季度",
            "半年",
            "一年"});
            this.comboBox1_ratekind.Location = new System.Drawing.Point(100, 76);
            this.comboBox1_ratekind.Name = "comboBox1_ratekind";
            this.comboBox1_ratekind.Size = new System.Drawing.Size(120, 20);
            this.comboBox1_ratekind.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Text = "开始日期：";
            // 
            // myDate1_startdate
            // 
            this.myDate1_startdate.Location = new System.Drawing.Point(100, 106);
            this.myDate1_startdate.Name = "myDate1_startdate";
            this.myDate1_startdate.Size = new System.Drawing.Size(120, 21);
            this.myDate1_startdate.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 140);
            this.label5.Name = "label5";
            this.label5.Text = "结束日期：";
            // 
            // myDate2_enddate
            // 
            this.myDate2_enddate.Location = new System.Drawing.Point(100, 136);
            this.myDate2_enddate.Name = "myDate2_enddate";
            this.myDate2_enddate.Size = new System.Drawing.Size(120, 21);
            this.myDate2_enddate.TabIndex = 4;
            // 
            // button1_calc
            // 
            this.button1_calc.Location = new System.Drawing.Point(30, 170);
            this.button1_calc.Name = "button1_calc";
            this.button1_calc.Size = new System.Drawing.Size(75, 25);
            this.button1_calc.TabIndex = 5;
            this.button1_calc.Text = "计 算";
            this.button1_calc.Click += new System.EventHandler(this.button1_calc_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(130, 170);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 25);
            this.button2_close.TabIndex = 6;
            this.button2_close.Text = "关 闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 215);
            this.label6.Name = "label6";
            this.label6.Text = "利息：";
            // 
            // textBox1_lixi
            // 
            this.textBox1_lixi.Location = new System.Drawing.Point(100, 211);
            this.textBox1_lixi.Name = "textBox1_lixi";
            this.textBox1_lixi.ReadOnly = true;
            this.textBox1_lixi.Size = new System.Drawing.Size(120, 21);
            this.textBox1_lixi.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 245);
            this.label7.Name = "label7";
            this.label7.Text = "本息合计：";
            // 
            // textBox2_benxi
            // 
            this.textBox2_benxi.Location = new System.Drawing.Point(100, 241);
            this.textBox2_benxi.Name = "textBox2_benxi";
            this.textBox2_benxi.ReadOnly = true;
            this.textBox2_benxi.Size = new System.Drawing.Size(120, 21);
            this.textBox2_benxi.TabIndex = 8;
            // 
            // frmRateCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 285);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myNumberTextBox1_borrowsum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myNumberTextBox2_rate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1_ratekind);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myDate1_startdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.myDate2_enddate);
            this.Controls.Add(this.button1_calc);
            this.Controls.Add(this.button2_close);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1_lixi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox2_benxi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmRateCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "利息计算器";
            this.Load += new System.EventHandler(this.frmRateCalc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox1_borrowsum;
        private System.Windows.Forms.Label label2;
        private jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox2_rate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1_ratekind;
        private System.Windows.Forms.Label label4;
        private jiedaiSystem.userctrl.MyDate myDate1_startdate;
        private System.Windows.Forms.Label label5;
        private jiedaiSystem.userctrl.MyDate myDate2_enddate;
        private System.Windows.Forms.Button button1_calc;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1_lixi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox2_benxi;
    }
}
