namespace ScaneTool
{
    partial class frmTool
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1_scane;
        private System.Windows.Forms.Label label1_path;
        private System.Windows.Forms.PictureBox pictureBox1;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1_scane = new System.Windows.Forms.Button();
            this.label1_path = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1_scane);
            this.panel1.Controls.Add(this.label1_path);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 36);
            // 
            // button1_scane
            // 
            this.button1_scane.Location = new System.Drawing.Point(8, 6);
            this.button1_scane.Name = "button1_scane";
            this.button1_scane.Size = new System.Drawing.Size(75, 23);
            this.button1_scane.TabIndex = 0;
            this.button1_scane.Text = "扫  描";
            this.button1_scane.Click += new System.EventHandler(this.button1_scane_Click);
            // 
            // label1_path
            // 
            this.label1_path.AutoSize = true;
            this.label1_path.Location = new System.Drawing.Point(96, 11);
            this.label1_path.Name = "label1_path";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // frmTool
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmTool";
            this.Text = "图片扫描器";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
