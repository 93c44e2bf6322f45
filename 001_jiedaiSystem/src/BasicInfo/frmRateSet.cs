using System;
using System.Windows.Forms;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 利率设置 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmRateSet : Form
    {
        public string OptionType { get; set; }
        public string DataType { get; set; }
        public string CurrentFormName { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }

        public frmRateSet()
        {
            this.Text = "利率设置";
        }
    }
}
