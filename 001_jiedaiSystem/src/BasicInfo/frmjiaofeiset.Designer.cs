namespace jiedaiSystem.BasicInfo
{
    partial class frmjiaofeiset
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
            this.textBox1_zixun = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2_shouxu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3_fuwu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4_danbao = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "咨询费费率（%）：";
            // 
            // textBox1_zixun
            // 
            this.textBox1_zixun.Location = new System.Drawing.Point(120, 15);
            this.textBox1_zixun.Name = "textBox1_zixun";
            this.textBox1_zixun.Size = new System.Drawing.Size(120, 21);
            this.textBox1_zixun.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "手续费费率（%）：";
            // 
            // textBox2_shouxu
            // 
            this.textBox2_shouxu.Location = new System.Drawing.Point(120, 45);
            this.textBox2_shouxu.Name = "textBox2_shouxu";
            this.textBox2_shouxu.Size = new System.Drawing.Size(120, 21);
            this.textBox2_shouxu.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Text = "服务费费率（%）：";
            // 
            // textBox3_fuwu
            // 
            this.textBox3_fuwu.Location = new System.Drawing.Point(120, 75);
            this.textBox3_fuwu.Name = "textBox3_fuwu";
            this.textBox3_fuwu.Size = new System.Drawing.Size(120, 21);
            this.textBox3_fuwu.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "担保费费率（%）：";
            // 
            // textBox4_danbao
            // 
            this.textBox4_danbao.Location = new System.Drawing.Point(120, 105);
            this.textBox4_danbao.Name = "textBox4_danbao";
            this.textBox4_danbao.Size = new System.Drawing.Size(120, 21);
            this.textBox4_danbao.TabIndex = 3;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(40, 140);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 4;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(140, 140);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 5;
            this.button2_close.Text = "关  闭";
            // 
            // frmjiaofeiset
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(260, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_zixun);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2_shouxu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3_fuwu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4_danbao);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmjiaofeiset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴费费率设置";
            this.Load += new System.EventHandler(this.frmjiaofeiset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_zixun;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2_shouxu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3_fuwu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4_danbao;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
