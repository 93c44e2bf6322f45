namespace jiedaiSystem.BasicInfo
{
    partial class frmsuodeshui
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
            this.textBox1_suodeshui = new System.Windows.Forms.TextBox();
            this.button1_save = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Text = "利息所得税率（%）：";
            // 
            // textBox1_suodeshui
            // 
            this.textBox1_suodeshui.Location = new System.Drawing.Point(140, 20);
            this.textBox1_suodeshui.Name = "textBox1_suodeshui";
            this.textBox1_suodeshui.Size = new System.Drawing.Size(110, 21);
            this.textBox1_suodeshui.TabIndex = 0;
            // 
            // button1_save
            // 
            this.button1_save.Location = new System.Drawing.Point(40, 60);
            this.button1_save.Name = "button1_save";
            this.button1_save.Size = new System.Drawing.Size(75, 23);
            this.button1_save.TabIndex = 1;
            this.button1_save.Text = "保  存";
            this.button1_save.Click += new System.EventHandler(this.button1_save_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(140, 60);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 2;
            this.button2_close.Text = "关  闭";
            // 
            // frmsuodeshui
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(270, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1_suodeshui);
            this.Controls.Add(this.button1_save);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmsuodeshui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "所得税设置";
            this.Load += new System.EventHandler(this.frmsuodeshui_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_suodeshui;
        private System.Windows.Forms.Button button1_save;
        private System.Windows.Forms.Button button2_close;
    }
}
