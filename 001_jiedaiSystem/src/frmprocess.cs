using System;
using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 业务处理 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmprocess : Form
    {


        public frmprocess()
        {
            this.Text = "业务处理";
            this.Name = "frmprocess";
        }
    }
}
