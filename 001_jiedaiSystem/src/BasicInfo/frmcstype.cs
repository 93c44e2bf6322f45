/*
 * Reuses the payment-method list form, passing its title and the tb_cstype select, add and delete
 * methods.
 */
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 客户类别（tb_cstype）：与支付方式一样的单列列表，只换表的方法。
    /// </summary>
    public partial class frmcstype : frmPaidWay
    {
        public frmcstype()
            : base("客户类别", DbManageSql.cstype_select, DbManageSql.cstype_add, DbManageSql.cstype_delete)
        {
        }
    }
}
