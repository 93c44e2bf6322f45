/*
 * Defines the prepayment penalty settings window as a subclass of the overdue penalty form. It
 * keeps that form's grid, load and save logic, and supplies nine amount bands plus its own read
 * and update calls for the principal and interest tables.
 */
using System;
using System.Data.SqlClient;
using DataUsing;

namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 提前还款违约金设置：本金（tb_btiqianweiyue）和利息（tb_ltiqianweiyue）按提前还款金额分档的违约金率，
    /// 与逾期违约金设置同一窗体。
    /// </summary>
    public partial class frmtiqianwy : frmyuqiwy
    {
        /// <summary>
        /// Bands pair by position: columns[c] fills the grid column headed headers[c] and becomes
        /// v[c]. Each update reads v[0] to v[8], so both arrays need exactly nine entries in this
        /// order. Index 0 of selects and updates is the principal row and index 1 is the interest
        /// row.
        /// </summary>
        public frmtiqianwy()
            : base("提前还款违约金设置",
                new string[] { "five", "ten", "twenty", "fifyty", "hun", "fivehun", "tenhun", "twentyhun", "morettyhun" },
                new string[] { "5万元以内", "10万元以内", "20万元以内", "50万元以内", "100万元以内", "500万元以内", "1000万元以内", "2000万元以内", "2000万元以上" },
                new Func<SqlDataReader>[] { DbManageSql.btiqianweiyue_select_dr, DbManageSql.ltiqianweiyue_select_dr },
                new Func<double[], int>[] {
                    v => DbManageSql.btiqianweiyue_update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]),
                    v => DbManageSql.ltiqianweiyue_update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]) })
        {
        }
    }
}
