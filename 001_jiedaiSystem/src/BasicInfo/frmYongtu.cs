/*
 * Reuses the payment-method list form, passing its title and the tb_yongtu select, add and delete
 * methods.
 */
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 借款用途（tb_yongtu）：与支付方式一样的单列列表，只换表的方法。
    /// </summary>
    public partial class frmYongtu : frmPaidWay
    {
        public frmYongtu()
            : base("借款用途", DbManageSql.yongtu_select, DbManageSql.yongtu_add, DbManageSql.yongtu_delete)
        {
        }
    }
}
