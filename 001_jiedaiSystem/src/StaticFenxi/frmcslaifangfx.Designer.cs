namespace jiedaiSystem.StaticFenxi
{
    partial class frmcslaifangfx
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
            this.panel1_top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1_year = new System.Windows.Forms.NumericUpDown();
            this.button1_tongji = new System.Windows.Forms.Button();
            this.button2_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            // 
            // panel1_top
            // 
            this.panel1_top.Name = "panel1_top";
            this.panel1_top.Size = new System.Drawing.Size(600, 36);
            this.panel1_top.TabIndex = 1;
            this.panel1_top.Controls.Add(this.label1);
            this.panel1_top.Controls.Add(this.numericUpDown1_year);
            this.panel1_top.Controls.Add(this.button1_tongji);
            this.panel1_top.Controls.Add(this.button2_close);
            this.panel1_top.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Text = "年份：";
            // 
            // numericUpDown1_year
            // 
            this.numericUpDown1_year.Location = new System.Drawing.Point(60, 7);
            this.numericUpDown1_year.Name = "numericUpDown1_year";
            this.numericUpDown1_year.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown1_year.TabIndex = 2;
            this.numericUpDown1_year.Maximum = new decimal(new int[] {2100, 0, 0, 0});
            this.numericUpDown1_year.Minimum = new decimal(new int[] {1990, 0, 0, 0});
            this.numericUpDown1_year.Value = new decimal(new int[] {2000, 0, 0, 0});
            // 
            // button1_tongji
            // 
            this.button1_tongji.Location = new System.Drawing.Point(150, 6);
            this.button1_tongji.Name = "button1_tongji";
            this.button1_tongji.Size = new System.Drawing.Size(70, 23);
            this.button1_tongji.TabIndex = 3;
            this.button1_tongji.Text = "统  计";
            this.button1_tongji.Click += new System.EventHandler(this.button1_tongji_Click);
            // 
            // button2_close
            // 
            this.button2_close.Location = new System.Drawing.Point(226, 6);
            this.button2_close.Name = "button2_close";
            this.button2_close.Size = new System.Drawing.Size(70, 23);
            this.button2_close.TabIndex = 4;
            this.button2_close.Text = "关  闭";
            this.button2_close.Click += new System.EventHandler(this.button2_close_Click);
            // 
            // frmcslaifangfx
            // 
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1_top);
            this.Name = "frmcslaifangfx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户来访分析";
            this.Load += new System.EventHandler(this.frmcslaifangfx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1_top;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1_year;
        private System.Windows.Forms.Button button1_tongji;
        private System.Windows.Forms.Button button2_close;
    }
}
