using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 桌面菜单：主窗口中最大化的 MDI 子窗口，承载桌面 frmdesk。
    /// </summary>
    public partial class frmMenu : Form
    {
        public frmMain ObjfrmMain { get; set; }

        private jiedaiSystem.Menu.frmdesk mydesk;
        public jiedaiSystem.Menu.frmdesk desk
        {
            get { return mydesk; }
        }

        public frmMenu()
        {
            InitializeComponent();
            mydesk = new jiedaiSystem.Menu.frmdesk();
            // A Form must be made non-top-level before it can go into Controls; otherwise
            // Controls.Add throws.
            mydesk.TopLevel = false;
            mydesk.FormBorderStyle = FormBorderStyle.None;
            mydesk.Dock = DockStyle.Fill;
            this.Controls.Add(mydesk);
            mydesk.Show();
        }

        private void frmMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            //主窗口据此把按钮改为“显示导航”，并在再次显示时重新创建菜单窗口
            frmMain.MenuClosed = true;
            // ObjfrmMain may never have been set, so this check keeps closing from throwing.
            if (ObjfrmMain != null)
            {
                ObjfrmMain.myfrmMenu = null;
            }
        }
    }
}
