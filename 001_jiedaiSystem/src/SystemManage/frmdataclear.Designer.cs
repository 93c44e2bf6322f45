namespace jiedaiSystem.SystemManage
{
    partial class frmdataclear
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
            this.checkedListBox1_data = new System.Windows.Forms.CheckedListBox();
            this.button1_clear = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "选择要清除的数据：";
            // 
            // checkedListBox1_data
            // 
            this.checkedListBox1_data.CheckOnClick = true;
            this.checkedListBox1_data.Location = new System.Drawing.Point(12, 32);
            this.checkedListBox1_data.Name = "checkedListBox1_data";
            this.checkedListBox1_data.Size = new System.Drawing.Size(300, 340);
            this.checkedListBox1_data.TabIndex = 0;
            // 
            // button1_clear
            // 
            this.button1_clear.Location = new System.Drawing.Point(75, 385);
            this.button1_clear.Name = "button1_clear";
            this.button1_clear.Size = new System.Drawing.Size(75, 23);
            this.button1_clear.TabIndex = 1;
            this.button1_clear.Text = "清  除";
            this.button1_clear.Click += new System.EventHandler(this.button1_clear_Click);
            // 
            // button2_close
            // 
            this.button2_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2_close.Location = new System.Drawing.Point(170, 385);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 2;
            this.button2_close.Text = "关  闭";
            // 
            // frmdataclear
            // 
            this.CancelButton = this.button2_close;
            this.ClientSize = new System.Drawing.Size(325, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox1_data);
            this.Controls.Add(this.button1_clear);
            this.Controls.Add(this.button2_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdataclear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据清除";
            this.Load += new System.EventHandler(this.frmdataclear_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checkedListBox1_data;
        private System.Windows.Forms.Button button1_clear;
        private System.Windows.Forms.Button button2_close;
    }
}
