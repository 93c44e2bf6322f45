/*
 * Lists saved credit or reputation ratings of one kind by supplying the shared list form's table,
 * base filter, detail form and delete step through overrides.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataUsing;

namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 信用评定 / 信誉评定结果列表（tb_xinyjieguo，Kind 为“信用评定”或“信誉评定”）。列表的筛选、选择客户和业务都在 frmCustomerDiaochalist 中；
    /// 新增、修改打开 frmCustomerXinY。
    /// </summary>
    public partial class frmCustomerXinYlist : frmCustomerDiaochalist
    {
        /// <summary>
        /// The left join keeps ratings whose customer is missing from view_customer, shown with an
        /// empty name; the newest rows come first.
        /// </summary>
        private const string XinYSql = "select xinyongid as 评定编号,tb_xinyjieguo.kind as 评定类型,djid as 业务编号,customerid as 客户编号,客户名称,ftotal as 总分,dengji as 等级,pdren as 评定人,pdtime as 评定时间,remark as 备注 from tb_xinyjieguo left join view_customer on tb_xinyjieguo.customerid=view_customer.客户编号 order by tb_xinyjieguo.id desc";

        private string kind = "信用评定";

        public string Kind
        {
            set
            {
                kind = value;
                this.Text = value;
            }
        }

        public frmCustomerXinYlist()
        {
            this.Text = kind;
        }

        protected override DataTable GetTable()
        {
            return DbManageSql.SearchData(XinYSql).Tables[0];
        }

        /// <summary>
        /// Limits the list to the kind set through Kind, which is also shown as the title.
        /// </summary>
        protected override string BaseFilter()
        {
            return Search.Equal("评定类型", kind);
        }

        /// <summary>
        /// The detail form gets the list's current customer and business ids and this list as
        /// ObjfrmList, so saving there refreshes this list.
        /// </summary>
        protected override Form DetailForm(string optionType, string id)
        {
            frmCustomerXinY f = new frmCustomerXinY();
            f.OptionType = optionType;
            f.XinyongId = id;
            f.Kind = kind;
            f.CustomerId = textBox1_csid.Text;
            f.CustomerName = textBox2_csname.Text;
            f.DjId = textBox3_djid.Text;
            f.ObjfrmList = this;
            return f;
        }

        protected override int DeleteRecord(string id)
        {
            // Item rows are deleted first; the returned count comes from the rating row delete
            // only.
            DbManageSql.xinyjieguolist_delete(id);
            return DbManageSql.xinyjieguo_delete(id);
        }
    }
}
