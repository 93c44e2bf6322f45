using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信用评定标准 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbzhxinyong : Form
    {
        public frmbzhxinyong()
        {
            this.Text = "信用评定标准";
        }
    }
}
