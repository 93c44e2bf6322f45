/*
 * Overdue-records list that feeds frmlistbase with overdue data from Business, choosing the lend
 * or borrow query by IsLend.
 */
using System;
using System.Data;

namespace jiedaiSystem.StaticReport
{
    /// <summary>
    /// 逾期信息：Business.havebyuqi（LoadDataType 为 Borrow）/ havelyuqi（Lend）
    /// </summary>
    public partial class frmyuqilist : frmlistbase
    {
        public frmyuqilist()
        {
            this.Text = "逾期信息";
        }

        protected override DataSet LoadData()
        {
            Business mybus = new Business();
            // IsLend is read when the form loads, so LoadDataType or OptionType must be set before
            // it is shown.
            return IsLend ? mybus.havelyuqi() : mybus.havebyuqi();
        }
    }
}
