using System.Windows.Forms;

namespace jiedaiSystem
{
    /// <summary>
    /// 请稍候
    /// </summary>
    public partial class frmWaiting : Form
    {
        public frmWaiting()
        {
            InitializeComponent();
        }
    }
}
