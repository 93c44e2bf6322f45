namespace jiedaiSystem
{
    partial class frmapply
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1_view = new System.Windows.Forms.Button();
            this.button3_cancel = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1_view);
            this.panel1.Controls.Add(this.button3_cancel);
            this.panel1.Controls.Add(this.button2_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            // 
            // button1_view
            // 
            this.button1_view.Location = new System.Drawing.Point(12, 7);
            this.button1_view.Name = "button1_view";
            this.button1_view.Size = new System.Drawing.Size(75, 23);
            this.button1_view.TabIndex = 0;
            this.button1_view.Text = "查 看";
            this.button1_view.Click += new System.EventHandler(this.button1_view_Click);
            // 
            // button3_cancel
            // 
            this.button3_cancel.Location = new System.Drawing.Point(92, 7);
            this.button3_cancel.Name = "button3_cancel";
            this.button3_cancel.Size = new System.Drawing.Size(75, 23);
            this.button3_cancel.TabIndex = 1;
            this.button3_cancel.Text = "撤消送审";
            this.button3_cancel.Click += new System.EventHandler(this.button3_cancel_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(172, 7);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(75, 23);
            this.button2_close.TabIndex = 2;
            this.button2_close.Text = "关 闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // frmapply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "frmapply";
            this.Text = "我的申请";
            this.Load += new System.EventHandler(this.frmapply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1_view;
        private System.Windows.Forms.Button button3_cancel;
        private System.Windows.Forms.Button button2_close;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
