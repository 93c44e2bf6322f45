using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信誉评定标准 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmbzhxinyu : Form
    {
        public frmbzhxinyu()
        {
            this.Text = "信誉评定标准";
        }
    }
}
