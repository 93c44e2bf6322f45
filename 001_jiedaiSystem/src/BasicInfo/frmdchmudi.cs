using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 调查目的 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmdchmudi : Form
    {
        public frmdchmudi()
        {
            this.Text = "调查目的";
        }
    }
}
