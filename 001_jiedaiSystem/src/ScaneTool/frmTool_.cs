/*
 * Scans like the base form, then writes the saved file's path into one of three scan text boxes on
 * the customer form. Which box is chosen by CurrentFormName.
 */
using jiedaiSystem.CustomerManage;

namespace ScaneTool_
{
    /// <summary>
    /// 企业客户的扫描件扫描：扫描后把文件路径填入调用窗体中 CurrentFormName 指定的扫描件框
    /// （frmCustomerCom_zhch 公司章程、frmCustomerCom_gdjy 股东会决议、frmCustomerCom_dshjy 董事会决议）。
    /// </summary>
    public class frmTool_ : ScaneTool.frmTool
    {
        public frmCustomerCom ObjfrmCustomerCom { get; set; }

        public string CurrentFormName { get; set; }

        public override string Scane()
        {
            string path = base.Scane();
            // A null or unmatched name leaves the customer form unchanged, but the file is still
            // saved. For the three matching names, ObjfrmCustomerCom must be set before scanning;
            // otherwise a NullReferenceException is thrown after the file is already on disk.
            switch (CurrentFormName)
            {
                case "frmCustomerCom_zhch":
                    ObjfrmCustomerCom.textBox24_zhchscane.Text = path;
                    break;
                case "frmCustomerCom_gdjy":
                    ObjfrmCustomerCom.textBox25_gdjueyiscane.Text = path;
                    break;
                case "frmCustomerCom_dshjy":
                    ObjfrmCustomerCom.textBox26_dshjueyiscane.Text = path;
                    break;
            }
            return path;
        }
    }
}
