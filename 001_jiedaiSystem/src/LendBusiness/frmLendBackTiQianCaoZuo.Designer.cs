namespace jiedaiSystem.LendBusiness {
    partial class frmLendBackTiQianCaoZuo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.myNumberTextBox3_backlixi = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.myNumberTextBox2_benxi = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.myNumberTextBox1_benjin = new jiedaiSystem.userctrl.MyNumberTextBox();
            this.myDate1 = new jiedaiSystem.userctrl.MyDate();
            this.textBox7_caozuoren = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1_paidway = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.button1_ok = new System.Windows.Forms.Button();
            this.richTextBox1_remark = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1_qihao = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // myNumberTextBox3_backlixi
            // 
            this.myNumberTextBox3_backlixi.Danwei = "（元）";
            this.myNumberTextBox3_backlixi.FloatNumber = 2;
            this.myNumberTextBox3_backlixi.InputText = "0.00";
            this.myNumberTextBox3_backlixi.IsInput = false;
            this.myNumberTextBox3_backlixi.IsNull = false;
            this.myNumberTextBox3_backlixi.Location = new System.Drawing.Point(323, 48);
            this.myNumberTextBox3_backlixi.Name = "myNumberTextBox3_backlixi";
            this.myNumberTextBox3_backlixi.Size = new System.Drawing.Size(150, 21);
            this.myNumberTextBox3_backlixi.TabIndex = 2;
            this.myNumberTextBox3_backlixi.TextBoxInputType = jiedaiSystem.userctrl.MyNumberTextBox.InputType.Float;
            this.myNumberTextBox3_backlixi.TextReadOnly = false;
            // 
            // myNumberTextBox2_benxi
            // 
            this.myNumberTextBox2_benxi.Danwei = "（元）";
            this.myNumberTextBox2_benxi.FloatNumber = 2;
            this.myNumberTextBox2_benxi.InputText = "0.00";
            this.myNumberTextBox2_benxi.IsInput = false;
            this.myNumberTextBox2_benxi.IsNull = false;
            this.myNumberTextBox2_benxi.Location = new System.Drawing.Point(94, 83);
            this.myNumberTextBox2_benxi.Name = "myNumberTextBox2_benxi";
            this.myNumberTextBox2_benxi.Size = new System.Drawing.Size(150, 21);
            this.myNumberTextBox2_benxi.TabIndex = 3;
            this.myNumberTextBox2_benxi.TextBoxInputType = jiedaiSystem.userctrl.MyNumberTextBox.InputType.Float;
            this.myNumberTextBox2_benxi.TextReadOnly = false;
            // 
            // myNumberTextBox1_benjin
            // 
            this.myNumberTextBox1_benjin.Danwei = "（元）";
            this.myNumberTextBox1_benjin.FloatNumber = 2;
            this.myNumberTextBox1_benjin.InputText = "0.00";
            this.myNumberTextBox1_benjin.IsInput = false;
            this.myNumberTextBox1_benjin.IsNull = false;
            this.myNumberTextBox1_benjin.Location = new System.Drawing.Point(94, 48);
            this.myNumberTextBox1_benjin.Name = "myNumberTextBox1_benjin";
            this.myNumberTextBox1_benjin.Size = new System.Drawing.Size(150, 21);
            this.myNumberTextBox1_benjin.TabIndex = 1;
            this.myNumberTextBox1_benjin.TextBoxInputType = jiedaiSystem.userctrl.MyNumberTextBox.InputType.Float;
            this.myNumberTextBox1_benjin.TextReadOnly = false;
            // 
            // myDate1
            // 
            this.myDate1.Date = "2009-12-24";
            this.myDate1.Day = "24";
            this.myDate1.Location = new System.Drawing.Point(94, 118);
            this.myDate1.Month = "12";
            this.myDate1.Name = "myDate1";
            this.myDate1.OnlyYearAndMouth = false;
            this.myDate1.Size = new System.Drawing.Size(150, 20);
            this.myDate1.TabIndex = 5;
            this.myDate1.Year = "2009";
            // 
            // textBox7_caozuoren
            // 
            this.textBox7_caozuoren.Location = new System.Drawing.Point(94, 150);
            this.textBox7_caozuoren.MaxLength = 50;
            this.textBox7_caozuoren.Name = "textBox7_caozuoren";
            this.textBox7_caozuoren.ReadOnly = true;
            this.textBox7_caozuoren.Size = new System.Drawing.Size(150, 21);
            this.textBox7_caozuoren.TabIndex = 152;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 153);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 151;
            this.label10.Text = "操作员：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 121);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 150;
            this.label9.Text = "提前还款日期：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 87);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 146;
            this.label7.Text = "合计本息：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 52);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 145;
            this.label2.Text = "归还利息：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 52);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 144;
            this.label3.Text = "归还本金：";
            // 
            // comboBox1_paidway
            // 
            this.comboBox1_paidway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_paidway.FormattingEnabled = true;
            this.comboBox1_paidway.Location = new System.Drawing.Point(323, 83);
            this.comboBox1_paidway.Name = "comboBox1_paidway";
            this.comboBox1_paidway.Size = new System.Drawing.Size(115, 20);
            this.comboBox1_paidway.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(258, 86);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 142;
            this.label5.Text = "支付方式：";
            // 
            // button2_cancle
            // 
            this.button2_cancle.Location = new System.Drawing.Point(276, 265);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 8;
            this.button2_cancle.Text = "取  消";
            this.button2_cancle.UseVisualStyleBackColor = true;
            this.button2_cancle.Click += new System.EventHandler(this.button2_cancle_Click);
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(163, 265);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 7;
            this.button1_ok.Text = "确  定";
            this.button1_ok.UseVisualStyleBackColor = true;
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // richTextBox1_remark
            // 
            this.richTextBox1_remark.Location = new System.Drawing.Point(94, 184);
            this.richTextBox1_remark.Name = "richTextBox1_remark";
            this.richTextBox1_remark.Size = new System.Drawing.Size(365, 64);
            this.richTextBox1_remark.TabIndex = 6;
            this.richTextBox1_remark.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 187);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 138;
            this.label4.Text = "备注：";
            // 
            // textBox1_qihao
            // 
            this.textBox1_qihao.Location = new System.Drawing.Point(94, 15);
            this.textBox1_qihao.MaxLength = 50;
            this.textBox1_qihao.Name = "textBox1_qihao";
            this.textBox1_qihao.ReadOnly = true;
            this.textBox1_qihao.Size = new System.Drawing.Size(117, 21);
            this.textBox1_qihao.TabIndex = 137;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(53, 18);
            this.label31.Name = "label31";
            this.label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 136;
            this.label31.Text = "编号：";
            // 
            // frmLendBackTiQianCaoZuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 309);
            this.Controls.Add(this.myNumberTextBox3_backlixi);
            this.Controls.Add(this.myNumberTextBox2_benxi);
            this.Controls.Add(this.myNumberTextBox1_benjin);
            this.Controls.Add(this.myDate1);
            this.Controls.Add(this.textBox7_caozuoren);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1_paidway);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2_cancle);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.richTextBox1_remark);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1_qihao);
            this.Controls.Add(this.label31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLendBackTiQianCaoZuo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提前还款";
            this.Load += new System.EventHandler(this.frmJiekuanHuishouCaoZuoTiQian_Load);
            this.Activated += new System.EventHandler(this.frmLendBackTiQianCaoZuo_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox3_backlixi;
        public jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox2_benxi;
        public jiedaiSystem.userctrl.MyNumberTextBox myNumberTextBox1_benjin;
        public jiedaiSystem.userctrl.MyDate myDate1;
        public System.Windows.Forms.TextBox textBox7_caozuoren;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboBox1_paidway;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2_cancle;
        private System.Windows.Forms.Button button1_ok;
        public System.Windows.Forms.RichTextBox richTextBox1_remark;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox1_qihao;
        private System.Windows.Forms.Label label31;
    }
}
