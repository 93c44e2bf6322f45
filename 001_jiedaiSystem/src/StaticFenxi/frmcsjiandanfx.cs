/*
 * Reuses the monthly count form with a query that collects visit dates for records in both
 * customer tables.
 */
namespace jiedaiSystem.StaticFenxi
{
    /// <summary>
    /// 客户建档分析：所选年份各月建档的客户数。客户表没有建档日期，按客户档案所关联的来访登记（lfdjid）的来访日期计。
    /// </summary>
    public partial class frmcsjiandanfx : frmcslaifangfx
    {
        /// <summary>
        /// Union all keeps one row per customer record. A plain union would merge records that
        /// share the same visit date and undercount.
        /// </summary>
        public frmcsjiandanfx()
            : base("客户建档分析",
                  "select tb_laifangdj.lfdate from tb_customerinfo inner join tb_laifangdj on tb_customerinfo.lfdjid=tb_laifangdj.lfdjid " +
                  "union all select tb_laifangdj.lfdate from tb_customerinfocom inner join tb_laifangdj on tb_customerinfocom.lfdjid=tb_laifangdj.lfdjid",
                  "建档客户数")
        {
        }
    }
}
