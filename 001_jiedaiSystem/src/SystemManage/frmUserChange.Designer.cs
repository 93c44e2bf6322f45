namespace jiedaiSystem.SystemManage
{
    partial class frmUserChange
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
            this.textBox1_userid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_pwd = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // textBox1_userid
            // 
            this.textBox1_userid.Location = new System.Drawing.Point(95, 22);
            this.textBox1_userid.Name = "textBox1_userid";
            this.textBox1_userid.Size = new System.Drawing.Size(150, 21);
            this.textBox1_userid.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 58);
            this.label2.Name = "label2";
            this.label2.Text = "密  码：";
            // 
            // textBox2_pwd
            // 
            this.textBox2_pwd.Location = new System.Drawing.Point(95, 55);
            this.textBox2_pwd.Name = "textBox2_pwd";
            this.textBox2_pwd.PasswordChar = '*';
            this.textBox2_pwd.Size = new System.Drawing.Size(150, 21);
            this.textBox2_pwd.TabIndex = 1;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(70, 95);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 2;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_cancle.Location = new System.Drawing.Point(165, 95);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 3;
            this.button2_cancle.Text = "取  消";
            // 
            // frmUserChange
            // 
            this.AcceptButton = this.button1_ok;
            this.CancelButton = this.button2_cancle;
            this.ClientSize = new System.Drawing.Size(290, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_userid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_pwd);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户切换";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_userid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_pwd;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
