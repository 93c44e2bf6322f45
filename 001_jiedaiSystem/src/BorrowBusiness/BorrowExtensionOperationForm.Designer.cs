namespace jiedaiSystem.BorrowBusiness
{
    partial class BorrowExtensionOperationForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button2_cancle = new System.Windows.Forms.Button();
            this.button1_ok = new System.Windows.Forms.Button();
            this.myDate1 = new jiedaiSystem.userctrl.MyDate();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox14_zhqhtid = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.richTextBox1_remark = new System.Windows.Forms.RichTextBox();
            this.textBox1_shqdate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2_caozuoren = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1_enddate = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button2_cancle
            // 
            this.button2_cancle.Location = new System.Drawing.Point(235, 229);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 4;
            this.button2_cancle.Text = "取  消";
            this.button2_cancle.UseVisualStyleBackColor = true;
            this.button2_cancle.Click += new System.EventHandler(this.button2_cancle_Click);
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(122, 229);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 3;
            this.button1_ok.Text = "确  定";
            this.button1_ok.UseVisualStyleBackColor = true;
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // myDate1
            // 
            this.myDate1.Date = "2009-12-24";
            this.myDate1.Day = "24";
            this.myDate1.Location = new System.Drawing.Point(81, 15);
            this.myDate1.Month = "12";
            this.myDate1.Name = "myDate1";
            this.myDate1.OnlyYearAndMouth = false;
            this.myDate1.Size = new System.Drawing.Size(179, 20);
            this.myDate1.TabIndex = 1;
            this.myDate1.Year = "2009";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 100;
            this.label18.Text = "截止日期：\r\n";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(41, 147);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 99;
            this.label20.Text = "备注：\r\n";
            // 
            // textBox14_zhqhtid
            // 
            this.textBox14_zhqhtid.Location = new System.Drawing.Point(81, 48);
            this.textBox14_zhqhtid.Name = "textBox14_zhqhtid";
            this.textBox14_zhqhtid.ReadOnly = true;
            this.textBox14_zhqhtid.Size = new System.Drawing.Size(179, 21);
            this.textBox14_zhqhtid.TabIndex = 102;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 101;
            this.label19.Text = "合同编号：\r\n";
            // 
            // richTextBox1_remark
            // 
            this.richTextBox1_remark.Location = new System.Drawing.Point(81, 147);
            this.richTextBox1_remark.Name = "richTextBox1_remark";
            this.richTextBox1_remark.Size = new System.Drawing.Size(306, 64);
            this.richTextBox1_remark.TabIndex = 2;
            this.richTextBox1_remark.Text = "";
            // 
            // textBox1_shqdate
            // 
            this.textBox1_shqdate.Location = new System.Drawing.Point(81, 81);
            this.textBox1_shqdate.Name = "textBox1_shqdate";
            this.textBox1_shqdate.ReadOnly = true;
            this.textBox1_shqdate.Size = new System.Drawing.Size(179, 21);
            this.textBox1_shqdate.TabIndex = 107;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 106;
            this.label1.Text = "申请日期：\r\n";
            // 
            // textBox2_caozuoren
            // 
            this.textBox2_caozuoren.Location = new System.Drawing.Point(81, 114);
            this.textBox2_caozuoren.Name = "textBox2_caozuoren";
            this.textBox2_caozuoren.ReadOnly = true;
            this.textBox2_caozuoren.Size = new System.Drawing.Size(179, 21);
            this.textBox2_caozuoren.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 108;
            this.label2.Text = "操作员：\r\n";
            // 
            // textBox1_enddate
            // 
            this.textBox1_enddate.Location = new System.Drawing.Point(314, 18);
            this.textBox1_enddate.Name = "textBox1_enddate";
            this.textBox1_enddate.ReadOnly = true;
            this.textBox1_enddate.Size = new System.Drawing.Size(100, 21);
            this.textBox1_enddate.TabIndex = 110;
            this.textBox1_enddate.Visible = false;
            // 
            // BorrowExtensionOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 274);
            this.Controls.Add(this.textBox1_enddate);
            this.Controls.Add(this.textBox2_caozuoren);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1_shqdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.richTextBox1_remark);
            this.Controls.Add(this.myDate1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox14_zhqhtid);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.button2_cancle);
            this.Controls.Add(this.button1_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BorrowExtensionOperationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借款延期操作";
            this.Load += new System.EventHandler(this.BorrowExtensionOperationForm_Load);
            this.Activated += new System.EventHandler(this.BorrowExtensionOperationForm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button2_cancle;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Label label18;
        public  jiedaiSystem.userctrl.MyDate myDate1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        public  System.Windows.Forms.TextBox textBox14_zhqhtid;
        public System.Windows.Forms.RichTextBox richTextBox1_remark;
        private System.Windows.Forms.Label label1;
        public  System.Windows.Forms.TextBox textBox1_shqdate;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox2_caozuoren;
        public System.Windows.Forms.TextBox textBox1_enddate;
    }
}
