using System;
using System.Windows.Forms;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 缴费验证 (screen still to fill: it holds only the members its callers use)
    /// </summary>
    public partial class frmJiaoFeiValidate : Form
    {
        public TextBox textBox1_id = new TextBox();
        public Label label1_id = new Label();
        public jiedaiSystem.BorrowBusiness.frmJieKuanKH ObjfrmJieKuanKH { get; set; }
        public jiedaiSystem.LendBusiness.frmLenddj ObjfrmLenddj { get; set; }
        public string CurFormName { get; set; }
        public string CusTomerId { get; set; }

        public frmJiaoFeiValidate()
        {
            this.Text = "缴费验证";
            this.Controls.Add(this.textBox1_id);
            this.Controls.Add(this.label1_id);
        }
    }
}
