namespace jiedaiSystem.SystemManage
{
    partial class frmServerSet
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
            this.textBox1_ServerIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_ServerPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_DataBase = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_DBUser = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5_DBPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6_FileServerIP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox7_ClientReceivePort = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox8_ServerRequestDownloadPort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9_ServerUploadFilePort = new System.Windows.Forms.TextBox();
            this.button1_ok = new System.Windows.Forms.Button();
            this.button2_cancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "数据库服务器：";
            // 
            // textBox1_ServerIP
            // 
            this.textBox1_ServerIP.Location = new System.Drawing.Point(125, 20);
            this.textBox1_ServerIP.Name = "textBox1_ServerIP";
            this.textBox1_ServerIP.Size = new System.Drawing.Size(170, 21);
            this.textBox1_ServerIP.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 53);
            this.label2.Name = "label2";
            this.label2.Text = "数据库端口：";
            // 
            // textBox2_ServerPort
            // 
            this.textBox2_ServerPort.Location = new System.Drawing.Point(125, 50);
            this.textBox2_ServerPort.Name = "textBox2_ServerPort";
            this.textBox2_ServerPort.Size = new System.Drawing.Size(170, 21);
            this.textBox2_ServerPort.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 83);
            this.label3.Name = "label3";
            this.label3.Text = "数据库名称：";
            // 
            // textBox3_DataBase
            // 
            this.textBox3_DataBase.Location = new System.Drawing.Point(125, 80);
            this.textBox3_DataBase.Name = "textBox3_DataBase";
            this.textBox3_DataBase.Size = new System.Drawing.Size(170, 21);
            this.textBox3_DataBase.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Text = "数据库用户：";
            // 
            // textBox4_DBUser
            // 
            this.textBox4_DBUser.Location = new System.Drawing.Point(125, 110);
            this.textBox4_DBUser.Name = "textBox4_DBUser";
            this.textBox4_DBUser.Size = new System.Drawing.Size(170, 21);
            this.textBox4_DBUser.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 143);
            this.label5.Name = "label5";
            this.label5.Text = "数据库密码：";
            // 
            // textBox5_DBPassword
            // 
            this.textBox5_DBPassword.Location = new System.Drawing.Point(125, 140);
            this.textBox5_DBPassword.Name = "textBox5_DBPassword";
            this.textBox5_DBPassword.PasswordChar = '*';
            this.textBox5_DBPassword.Size = new System.Drawing.Size(170, 21);
            this.textBox5_DBPassword.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 173);
            this.label6.Name = "label6";
            this.label6.Text = "文件服务器：";
            // 
            // textBox6_FileServerIP
            // 
            this.textBox6_FileServerIP.Location = new System.Drawing.Point(125, 170);
            this.textBox6_FileServerIP.Name = "textBox6_FileServerIP";
            this.textBox6_FileServerIP.Size = new System.Drawing.Size(170, 21);
            this.textBox6_FileServerIP.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 203);
            this.label7.Name = "label7";
            this.label7.Text = "客户端接收端口：";
            // 
            // textBox7_ClientReceivePort
            // 
            this.textBox7_ClientReceivePort.Location = new System.Drawing.Point(125, 200);
            this.textBox7_ClientReceivePort.Name = "textBox7_ClientReceivePort";
            this.textBox7_ClientReceivePort.Size = new System.Drawing.Size(170, 21);
            this.textBox7_ClientReceivePort.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 233);
            this.label8.Name = "label8";
            this.label8.Text = "文件下载端口：";
            // 
            // textBox8_ServerRequestDownloadPort
            // 
            this.textBox8_ServerRequestDownloadPort.Location = new System.Drawing.Point(125, 230);
            this.textBox8_ServerRequestDownloadPort.Name = "textBox8_ServerRequestDownloadPort";
            this.textBox8_ServerRequestDownloadPort.Size = new System.Drawing.Size(170, 21);
            this.textBox8_ServerRequestDownloadPort.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 263);
            this.label9.Name = "label9";
            this.label9.Text = "文件上传端口：";
            // 
            // textBox9_ServerUploadFilePort
            // 
            this.textBox9_ServerUploadFilePort.Location = new System.Drawing.Point(125, 260);
            this.textBox9_ServerUploadFilePort.Name = "textBox9_ServerUploadFilePort";
            this.textBox9_ServerUploadFilePort.Size = new System.Drawing.Size(170, 21);
            this.textBox9_ServerUploadFilePort.TabIndex = 8;
            // 
            // button1_ok
            // 
            this.button1_ok.Location = new System.Drawing.Point(75, 300);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 9;
            this.button1_ok.Text = "保  存";
            this.button1_ok.Click += new System.EventHandler(this.button1_ok_Click);
            // 
            // button2_cancle
            // 
            this.button2_cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_cancle.Location = new System.Drawing.Point(175, 300);
            this.button2_cancle.Name = "button2_cancle";
            this.button2_cancle.Size = new System.Drawing.Size(75, 23);
            this.button2_cancle.TabIndex = 10;
            this.button2_cancle.Text = "取  消";
            // 
            // frmServerSet
            // 
            this.CancelButton = this.button2_cancle;
            this.ClientSize = new System.Drawing.Size(320, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_ServerIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_ServerPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_DataBase);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_DBUser);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5_DBPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6_FileServerIP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox7_ClientReceivePort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox8_ServerRequestDownloadPort);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox9_ServerUploadFilePort);
            this.Controls.Add(this.button1_ok);
            this.Controls.Add(this.button2_cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServerSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络连接";
            this.Load += new System.EventHandler(this.frmServerSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_ServerIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_ServerPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_DataBase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_DBUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5_DBPassword;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6_FileServerIP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7_ClientReceivePort;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox8_ServerRequestDownloadPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9_ServerUploadFilePort;
        private System.Windows.Forms.Button button1_ok;
        private System.Windows.Forms.Button button2_cancle;
    }
}
