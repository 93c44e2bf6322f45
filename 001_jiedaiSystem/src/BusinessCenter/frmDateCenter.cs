/*
 * Opens a fixed 780×440 window whose only content is a docked, centered label; no page data is
 * loaded.
 */
using System;
using System.Windows.Forms;

namespace jiedaiSystem.BusinessCenter
{
    /// <summary>
    /// 信息中心：网络商务平台的页面。平台的服务器无法连接，窗体只说明它所代表的页面。
    /// </summary>
    public partial class frmDateCenter : Form
    {
        public frmDateCenter()
        {
            InitializeComponent();
        }
    }
}
