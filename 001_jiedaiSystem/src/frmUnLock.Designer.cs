namespace jiedaiSystem
{
    partial class frmUnLock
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
            this.textBox1_pwd = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Text = "请输入密码：";
            // 
            // textBox1_pwd
            // 
            this.textBox1_pwd.Location = new System.Drawing.Point(100, 22);
            this.textBox1_pwd.Name = "textBox1_pwd";
            this.textBox1_pwd.PasswordChar = '*';
            this.textBox1_pwd.Size = new System.Drawing.Size(150, 21);
            this.textBox1_pwd.TabIndex = 0;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(70, 62);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 1;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.Location = new System.Drawing.Point(165, 62);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 2;
            this.button2_cancle.Text = "取  消";
            this.button2_cancle.Click += new System.EventHandler(this.button2_cancle_Click);
            // 
            // frmUnLock
            // 
            this.AcceptButton = this.button1_ok;
            this.CancelButton = this.button2_cancle;
            this.ClientSize = new System.Drawing.Size(290, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_pwd);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnLock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "解除锁定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_pwd;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
