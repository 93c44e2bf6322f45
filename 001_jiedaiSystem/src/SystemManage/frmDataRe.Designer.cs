namespace jiedaiSystem.SystemManage
{
    partial class frmDataRe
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
            this.textBox1_file = new System.Windows.Forms.TextBox();
            this.button1_file = new System.Windows.Forms.Button();
            this.button2_back = new System.Windows.Forms.Button();
            this.button3_re = new System.Windows.Forms.Button();
            this.button4_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.Text = "备份文件：";
            // 
            // textBox1_file
            // 
            this.textBox1_file.Location = new System.Drawing.Point(80, 25);
            this.textBox1_file.Name = "textBox1_file";
            this.textBox1_file.Size = new System.Drawing.Size(260, 21);
            this.textBox1_file.TabIndex = 0;
            // 
            // button1_file
            // 
            this.button1_file.Location = new System.Drawing.Point(350, 24);
            this.button1_file.Name = "button1_file";
            this.button1_file.Size = new System.Drawing.Size(60, 23);
            this.button1_file.TabIndex = 1;
            this.button1_file.Text = "浏览...";
            this.button1_file.Click += new System.EventHandler(this.button1_file_Click);
            // 
            // button2_back
            // 
            this.button2_back.Location = new System.Drawing.Point(130, 65);
            this.button2_back.Name = "button2_back";
            this.button2_back.Size = new System.Drawing.Size(75, 23);
            this.button2_back.TabIndex = 2;
            this.button2_back.Text = "备  份";
            this.button2_back.Click += new System.EventHandler(this.button2_back_Click);
            // 
            // button3_re
            // 
            this.button3_re.Location = new System.Drawing.Point(130, 65);
            this.button3_re.Name = "button3_re";
            this.button3_re.Size = new System.Drawing.Size(75, 23);
            this.button3_re.TabIndex = 3;
            this.button3_re.Text = "恢  复";
            this.button3_re.Click += new System.EventHandler(this.button3_re_Click);
            // 
            // button4_close
            // 
            this.button4_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4_close.Location = new System.Drawing.Point(225, 65);
            this.button4_close.Name = "button4_close";
            this.button4_close.Size = new System.Drawing.Size(75, 23);
            this.button4_close.TabIndex = 4;
            this.button4_close.Text = "关  闭";
            // 
            // frmDataRe
            // 
            this.CancelButton = this.button4_close;
            this.ClientSize = new System.Drawing.Size(430, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_file);
            this.Controls.Add(this.button1_file);
            this.Controls.Add(this.button2_back);
            this.Controls.Add(this.button3_re);
            this.Controls.Add(this.button4_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataRe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据恢复";
            this.Load += new System.EventHandler(this.frmDataRe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_file;
        private System.Windows.Forms.Button button1_file;
        private System.Windows.Forms.Button button2_back;
        private System.Windows.Forms.Button button3_re;
        private System.Windows.Forms.Button button4_close;
    }
}
