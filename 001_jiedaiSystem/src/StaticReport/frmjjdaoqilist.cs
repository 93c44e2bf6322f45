/*
 * Shows businesses that are soon due. The Business method is chosen by IsLend, and its DataSet is
 * displayed as returned.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 即将到期信息：Business.havebjijiangdaoqi（LoadDataType 为 Borrow）/ haveljijiangdaoqi（Lend）
    /// </summary>
    public partial class frmjjdaoqilist : frmlistbase
    {
        public frmjjdaoqilist()
        {
            this.Text = "即将到期信息";
        }

        protected override DataSet LoadData()
        {
            Business mybus = new Business();
            return IsLend ? mybus.haveljijiangdaoqi() : mybus.havebjijiangdaoqi();
        }
    }
}
