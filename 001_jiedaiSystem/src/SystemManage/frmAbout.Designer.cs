namespace jiedaiSystem.SystemManage
{
    partial class frmAbout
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
            this.label2_version = new System.Windows.Forms.Label();
            this.label3_danwei = new System.Windows.Forms.Label();
            this.button1_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Text = "借贷管理系统";
            // 
            // label2_version
            // 
            this.label2_version.AutoSize = true;
            this.label2_version.Location = new System.Drawing.Point(30, 55);
            this.label2_version.Name = "label2_version";
            this.label2_version.Text = "";
            // 
            // label3_danwei
            // 
            this.label3_danwei.AutoSize = true;
            this.label3_danwei.Location = new System.Drawing.Point(30, 85);
            this.label3_danwei.Name = "label3_danwei";
            this.label3_danwei.Text = "";
            // 
            // button1_ok
            // 
            this.button1_ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1_ok.Location = new System.Drawing.Point(135, 120);
            this.button1_ok.Name = "button1_ok";
            this.button1_ok.Size = new System.Drawing.Size(75, 23);
            this.button1_ok.TabIndex = 0;
            this.button1_ok.Text = "确  定";
            // 
            // frmAbout
            // 
            this.AcceptButton = this.button1_ok;
            this.CancelButton = this.button1_ok;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2_version);
            this.Controls.Add(this.label3_danwei);
            this.Controls.Add(this.button1_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于我们";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2_version;
        private System.Windows.Forms.Label label3_danwei;
        private System.Windows.Forms.Button button1_ok;
    }
}
