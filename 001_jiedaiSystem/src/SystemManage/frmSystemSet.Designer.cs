namespace jiedaiSystem.SystemManage
{
    partial class frmSystemSet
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
            this.textBox1_BackImage = new System.Windows.Forms.TextBox();
            this.checkBox1_AutoLock = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_LockTime = new System.Windows.Forms.TextBox();
            this.checkBox2_AutoYuJing = new System.Windows.Forms.CheckBox();
            this.checkBox3_AutoJGYuJing = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_Borrow = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_Lend = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "背景图片：";
            // 
            // textBox1_BackImage
            // 
            this.textBox1_BackImage.Location = new System.Drawing.Point(115, 20);
            this.textBox1_BackImage.Name = "textBox1_BackImage";
            this.textBox1_BackImage.Size = new System.Drawing.Size(180, 21);
            this.textBox1_BackImage.TabIndex = 0;
            // 
            // checkBox1_AutoLock
            // 
            this.checkBox1_AutoLock.AutoSize = true;
            this.checkBox1_AutoLock.Location = new System.Drawing.Point(22, 52);
            this.checkBox1_AutoLock.Name = "checkBox1_AutoLock";
            this.checkBox1_AutoLock.TabIndex = 1;
            this.checkBox1_AutoLock.Text = "无操作时自动锁定系统";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 83);
            this.label2.Name = "label2";
            this.label2.Text = "锁定时间(分钟)：";
            // 
            // textBox2_LockTime
            // 
            this.textBox2_LockTime.Location = new System.Drawing.Point(115, 80);
            this.textBox2_LockTime.Name = "textBox2_LockTime";
            this.textBox2_LockTime.Size = new System.Drawing.Size(60, 21);
            this.textBox2_LockTime.TabIndex = 2;
            // 
            // checkBox2_AutoYuJing
            // 
            this.checkBox2_AutoYuJing.AutoSize = true;
            this.checkBox2_AutoYuJing.Location = new System.Drawing.Point(22, 112);
            this.checkBox2_AutoYuJing.Name = "checkBox2_AutoYuJing";
            this.checkBox2_AutoYuJing.TabIndex = 3;
            this.checkBox2_AutoYuJing.Text = "登录后自动显示到期预警";
            // 
            // checkBox3_AutoJGYuJing
            // 
            this.checkBox3_AutoJGYuJing.AutoSize = true;
            this.checkBox3_AutoJGYuJing.Location = new System.Drawing.Point(22, 140);
            this.checkBox3_AutoJGYuJing.Name = "checkBox3_AutoJGYuJing";
            this.checkBox3_AutoJGYuJing.TabIndex = 4;
            this.checkBox3_AutoJGYuJing.Text = "登录后自动显示监管预警";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 173);
            this.label3.Name = "label3";
            this.label3.Text = "投资业务名称：";
            // 
            // textBox3_Borrow
            // 
            this.textBox3_Borrow.Location = new System.Drawing.Point(115, 170);
            this.textBox3_Borrow.Name = "textBox3_Borrow";
            this.textBox3_Borrow.Size = new System.Drawing.Size(180, 21);
            this.textBox3_Borrow.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 203);
            this.label4.Name = "label4";
            this.label4.Text = "融资业务名称：";
            // 
            // textBox4_Lend
            // 
            this.textBox4_Lend.Location = new System.Drawing.Point(115, 200);
            this.textBox4_Lend.Name = "textBox4_Lend";
            this.textBox4_Lend.Size = new System.Drawing.Size(180, 21);
            this.textBox4_Lend.TabIndex = 6;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(75, 240);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 7;
            this.button1_ok.Text = "保  存";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_cancle.Location = new System.Drawing.Point(175, 240);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 8;
            this.button2_cancle.Text = "取  消";
            // 
            // frmSystemSet
            // 
            this.CancelButton = this.button2_cancle;
            this.ClientSize = new System.Drawing.Size(320, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_BackImage);
            this.Controls.Add(this.checkBox1_AutoLock);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_LockTime);
            this.Controls.Add(this.checkBox2_AutoYuJing);
            this.Controls.Add(this.checkBox3_AutoJGYuJing);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_Borrow);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_Lend);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSystemSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmSystemSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_BackImage;
        private System.Windows.Forms.CheckBox checkBox1_AutoLock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_LockTime;
        private System.Windows.Forms.CheckBox checkBox2_AutoYuJing;
        private System.Windows.Forms.CheckBox checkBox3_AutoJGYuJing;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_Borrow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_Lend;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
