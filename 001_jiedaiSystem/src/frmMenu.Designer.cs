namespace jiedaiSystem
{
    partial class frmMenu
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
            this.SuspendLayout();
            // 
            // frmMenu
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "frmMenu";
            this.ShowInTaskbar = false;
            this.Text = "桌面";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMenu_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
