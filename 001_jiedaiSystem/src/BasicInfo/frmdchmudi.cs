/*
 * Reuses the payment-method list form, passing its title and the tb_dchmudi select, add and delete
 * methods.
 */
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 调查目的（tb_dchmudi）：与支付方式一样的单列列表，只换表的方法。
    /// </summary>
    public partial class frmdchmudi : frmPaidWay
    {
        public frmdchmudi()
            : base("调查目的", DbManageSql.dchmudi_select, DbManageSql.dchmudi_add, DbManageSql.dchmudi_delete)
        {
        }
    }
}
