namespace jiedaiSystem
{
    partial class frmJianGuan
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toolStripButton5_jgok = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.Insert(4, this.toolStripButton5_jgok);
            this.toolStripButton5_jgok.Name = "toolStripButton5_jgok";
            this.toolStripButton5_jgok.Text = "监管确认";
            this.toolStripButton5_jgok.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5_jgok.Click += new System.EventHandler(this.toolStripButton5_jgok_Click);
            // 
            // frmJianGuan
            // 
            this.Name = "frmJianGuan";
            this.Text = "事后监管";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton toolStripButton5_jgok;
    }
}
