namespace jiedaiSystem.SystemManage
{
    partial class frmChangePassword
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
            this.textBox1_oldpwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_newpwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_newpwd2 = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Text = "原 密 码：";
            // 
            // textBox1_oldpwd
            // 
            this.textBox1_oldpwd.Location = new System.Drawing.Point(105, 22);
            this.textBox1_oldpwd.Name = "textBox1_oldpwd";
            this.textBox1_oldpwd.PasswordChar = '*';
            this.textBox1_oldpwd.Size = new System.Drawing.Size(150, 21);
            this.textBox1_oldpwd.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 58);
            this.label2.Name = "label2";
            this.label2.Text = "新 密 码：";
            // 
            // textBox2_newpwd
            // 
            this.textBox2_newpwd.Location = new System.Drawing.Point(105, 55);
            this.textBox2_newpwd.Name = "textBox2_newpwd";
            this.textBox2_newpwd.PasswordChar = '*';
            this.textBox2_newpwd.Size = new System.Drawing.Size(150, 21);
            this.textBox2_newpwd.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 91);
            this.label3.Name = "label3";
            this.label3.Text = "确认密码：";
            // 
            // textBox3_newpwd2
            // 
            this.textBox3_newpwd2.Location = new System.Drawing.Point(105, 88);
            this.textBox3_newpwd2.Name = "textBox3_newpwd2";
            this.textBox3_newpwd2.PasswordChar = '*';
            this.textBox3_newpwd2.Size = new System.Drawing.Size(150, 21);
            this.textBox3_newpwd2.TabIndex = 2;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(75, 125);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 3;
            this.button1_ok.Text = "确  定";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_cancle.Location = new System.Drawing.Point(170, 125);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 4;
            this.button2_cancle.Text = "取  消";
            // 
            // frmChangePassword
            // 
            this.AcceptButton = this.button1_ok;
            this.CancelButton = this.button2_cancle;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_oldpwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_newpwd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_newpwd2);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_oldpwd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_newpwd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_newpwd2;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
