namespace jiedaiSystem.SystemManage
{
    partial class frmOnlinePep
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1_count = new System.Windows.Forms.Label();
            this.button1_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(460, 250);
            this.dataGridView1.TabIndex = 0;
            // 
            // label1_count
            // 
            this.label1_count.AutoSize = true;
            this.label1_count.Location = new System.Drawing.Point(12, 275);
            this.label1_count.Name = "label1_count";
            this.label1_count.Text = "";
            // 
            // button1_close
            // 
            this.button1_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1_close.Location = new System.Drawing.Point(397, 270);
            this.button1_close.Name = "button1_close";
            this.button1_close.Size = new System.Drawing.Size(75, 23);
            this.button1_close.TabIndex = 1;
            this.button1_close.Text = "关  闭";
            // 
            // frmOnlinePep
            // 
            this.CancelButton = this.button1_close;
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1_count);
            this.Controls.Add(this.button1_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOnlinePep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线人员";
            this.Load += new System.EventHandler(this.frmOnlinePep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1_count;
        private System.Windows.Forms.Button button1_close;
    }
}
