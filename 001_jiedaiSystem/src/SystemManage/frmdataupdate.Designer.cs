namespace jiedaiSystem.SystemManage
{
    partial class frmdataupdate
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
            this.label2_msg = new System.Windows.Forms.Label();
            this.button1_update = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "按风险分类设置重新计算全部业务的风险状态（与系统自动计帐相同），并更新本地合同模板。";
            // 
            // label2_msg
            // 
            this.label2_msg.AutoSize = true;
            this.label2_msg.Location = new System.Drawing.Point(20, 50);
            this.label2_msg.Name = "label2_msg";
            this.label2_msg.Text = "";
            // 
            // button1_update
            // 
            this.button1_update.Location = new System.Drawing.Point(120, 80);
            this.button1_update.Name = "button1_update";
            this.button1_update.Size = new System.Drawing.Size(75, 23);
            this.button1_update.TabIndex = 0;
            this.button1_update.Text = "开始更新";
            this.button1_update.Click += new System.EventHandler(this.button1_update_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(215, 80);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 1;
            this.button2_close.Text = "关  闭";
            // 
            // frmdataupdate
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2_msg);
            this.Controls.Add(this.button1_update);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdataupdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据更新";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2_msg;
        private System.Windows.Forms.Button button1_update;
        private System.Windows.Forms.Button button2_close;
    }
}
