using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 延期还款申请 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbyanqi : Form
    {
        public string LoadDataType { get; set; }

        public frmbyanqi()
        {
            this.Text = "延期还款申请";
        }
    }
}
