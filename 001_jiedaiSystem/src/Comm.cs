/*
 * Loads business objects from the database by copying a reader row into same-named properties by
 * reflection. On top of those objects it looks up contract-template marks, checks customers for
 * eligibility, and fills combo boxes. Each reader obtained here is closed before the method
 * returns on the normal path, and only the first row goes into an object. On a missing record some
 * lookups return the object as constructed and others return null, as each summary states.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using CommFunctions;
using DataUsing;
using jiedaiSystem.BasicInfo;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.LendBusiness;

namespace jiedaiSystem
{
    /// <summary>
    /// 业务公共方法：按编号取出数据对象、合同标记取值、业务检查、下拉框填充。
    /// </summary>
    public class Comm
    {
        /// <summary>
        /// 把读取器当前行的各列写入对象中同名（不分大小写）的属性；空值列、图像列不写，同名列取第一个。
        /// </summary>
        private static void Fill(object obj, SqlDataReader dr)
        {
            for (int i = 0; i < dr.FieldCount; i++)
            {
                PropertyInfo p = obj.GetType().GetProperty(dr.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object v = dr.GetValue(i);
                // Example: for columns id, name, id, the third column has GetOrdinal 0 rather than
                // 2, so only the first id is copied.
                if (p == null || !p.CanWrite || v == DBNull.Value || v is byte[] || dr.GetOrdinal(dr.GetName(i)) != i)
                    continue;
                // A string property gets the value's ToString; any other type goes through
                // Convert.ChangeType, which throws when the value cannot be converted, for example
                // text into an int property.
                p.SetValue(obj, p.PropertyType == typeof(string) ? v.ToString() : Convert.ChangeType(v, p.PropertyType), null);
            }
        }

        /// <summary>
        /// 读出第一行填入 obj；没有记录时返回 false。
        /// </summary>
        private static bool ReadOne(object obj, SqlDataReader dr)
        {
            // Only the first row is read, and the reader is closed whether or not a row was found.
            bool found = dr.Read();
            if (found)
                Fill(obj, dr);
            dr.Close();
            return found;
        }

        /// <summary>
        /// Reports whether at least one row exists without reading any column, then closes the
        /// reader.
        /// </summary>
        private static bool HasRow(SqlDataReader dr)
        {
            bool found = dr.Read();
            dr.Close();
            return found;
        }

        #region 数据对象
        /// <summary>
        /// 自然人客户；没有该客户时各项为空。
        /// </summary>
        public Customer GetCustomer(string customerid)
        {
            Customer cu = new Customer();
            // The result of ReadOne is ignored, so a missing customer yields the freshly
            // constructed object.
            ReadOne(cu, DbManageSql.CustomerInfo_select_byCustomerId(customerid));
            return cu;
        }

        /// <summary>
        /// 合同打印用的自然人客户；没有该客户时返回 null。
        /// </summary>
        public Customer GetObjCustomer(string customerid)
        {
            Customer cu = new Customer();
            return ReadOne(cu, DbManageSql.CustomerInfo_select_byCustomerId(customerid)) ? cu : null;
        }

        public string GetCustomerMarryState(string customerid)
        {
            // Goes through GetCustomer, so a missing customer gives whatever Marrystate a new
            // Customer holds.
            return GetCustomer(customerid).Marrystate;
        }

        /// <summary>
        /// 企业客户；没有该客户时返回 null。
        /// </summary>
        public ComCustomer GetObjComCustomer(string comcustomerid)
        {
            ComCustomer com = new ComCustomer();
            return ReadOne(com, DbManageSql.CustomerInfoCom_select_byCustomerId(comcustomerid)) ? com : null;
        }

        /// <summary>
        /// 借款开户信息，利率取自其利率设置；没有该合同时返回 null。
        /// </summary>
        public JieKuanKH GetJieKuanKH(string borrowhtid)
        {
            JieKuanKH jk = new JieKuanKH();
            if (!ReadOne(jk, DbManageSql.borrowkaihu_select_byborrowhtid(borrowhtid)))
                return null;
            // A null Rateid is queried as an empty string. The two rate fields are then
            // overwritten with the rate set's values as text, replacing anything read from the
            // contract row.
            RateSet rs = GetRateSetByRateid(jk.Rateid ?? "");
            jk.Borrowmouthrate = rs.Rate.ToString();
            jk.Yuqimouthrate = rs.Yuqirate.ToString();
            return jk;
        }

        public Borrow GetObjBorrow(string borrowhtid)
        {
            // The JieKuanKH is returned where a Borrow is expected, so it carries the same rate
            // overwrite and the same null for a missing contract.
            return GetJieKuanKH(borrowhtid);
        }

        /// <summary>
        /// 融资登记信息，利率取自其利率设置；没有该合同时返回 null。
        /// </summary>
        public Lend GetObjLend(string lendhtid)
        {
            Lend ld = new Lend();
            if (!ReadOne(ld, DbManageSql.lenddengji_select_bylendhtid(lendhtid)))
                return null;
            RateSet rs = GetRateSetByRateid(ld.Rateid ?? "");
            ld.Borrowmouthrate = rs.Rate.ToString();
            ld.Yuqimouthrate = rs.Yuqirate.ToString();
            return ld;
        }

        /// <summary>
        /// 来访登记；编号为空或没有登记时各项为 null。
        /// </summary>
        public LaiFang GetLaiFang(string lfdjid)
        {
            LaiFang lf = new LaiFang();
            // A null or empty id skips the query entirely.
            if (!string.IsNullOrEmpty(lfdjid))
                ReadOne(lf, DbManageSql.laifangdj_select_dr(lfdjid));
            return lf;
        }

        public KemuKind GetKemuKind(string id)
        {
            KemuKind kk = new KemuKind();
            int kemuid;
            // Only an id that parses as an integer is queried; for example "12" reads record 12,
            // while "A1" returns the unfilled object.
            if (int.TryParse(id, out kemuid))
                ReadOne(kk, DbManageSql.kemukind_select_byid(kemuid));
            return kk;
        }

        public RateSet GetRateSetByRateid(string rateid)
        {
            RateSet rs = new RateSet();
            ReadOne(rs, DbManageSql.rateset_select_byid(rateid));
            return rs;
        }

        public RiskSet GetRiskSet()
        {
            RiskSet rs = new RiskSet();
            // Only the first row of the settings query is used.
            ReadOne(rs, DbManageSql.riskkind_select());
            return rs;
        }

        public WarmingSet GetWarmingSet()
        {
            WarmingSet ws = new WarmingSet();
            ReadOne(ws, DbManageSql.businessset_select_dr());
            return ws;
        }
        #endregion

        #region 合同标记
        /// <summary>
        /// 合同模板中的标记写作 {属性名}（如 {customername}、{borrowhtid}），取对象同名属性的值；
        /// 对象为空或没有该属性时返回 "null"。
        /// </summary>
        private static string MarkValue(string htmark, object obj)
        {
            // A mark shorter than three characters, such as "{}", or one not wrapped in braces
            // returns the text "null".
            if (obj == null || htmark.Length < 3 || !htmark.StartsWith("{") || !htmark.EndsWith("}"))
                return "null";
            // For "{borrowhtid}" (length 12) the name is Substring(1, 10), "borrowhtid", matched
            // to a property without regard to case.
            PropertyInfo p = obj.GetType().GetProperty(htmark.Substring(1, htmark.Length - 2), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (p == null)
                return "null";
            object v = p.GetValue(obj, null);
            // A property whose value is null gives an empty string, which stays distinct from the
            // "null" returned for a missing property.
            return v == null ? "" : v.ToString();
        }

        public string GetHtMarkValueFromCustomer(string htmark, Customer obj)
        {
            return MarkValue(htmark, obj);
        }

        public string GetHtMarkValueFromComCustomer(string htmark, ComCustomer obj)
        {
            return MarkValue(htmark, obj);
        }

        public string GetHtMarkValueFromBorrow(string htmark, Borrow obj)
        {
            return MarkValue(htmark, obj);
        }

        public string GetHtMarkValueFromLend(string htmark, Lend obj)
        {
            return MarkValue(htmark, obj);
        }
        #endregion

        #region 检查
        /// <summary>
        /// 客户应签收的资料（按客户类别、性质设置）是否都已签收足数；
        /// 名称含“配偶”或“结婚”的资料只对已婚客户要求。
        /// </summary>
        public bool ZiliaoIsOK(string csid, string marrystate, string kind, string xingzhi)
        {
            // Signed counts are summed per item name, so two rows of 1 for the same item count as
            // 2.
            System.Collections.Generic.Dictionary<string, int> signed = new System.Collections.Generic.Dictionary<string, int>();
            SqlDataReader dr = DbManageSql.csziliaolist_select_bycsid(csid);
            while (dr.Read())
            {
                string name = dr["ziliaoname"].ToString();
                int num = dr["num"] == DBNull.Value ? 0 : Convert.ToInt32(dr["num"]);
                signed[name] = (signed.ContainsKey(name) ? signed[name] : 0) + num;
            }
            dr.Close();

            bool ok = true;
            dr = DbManageSql.ziliaoset_select_bycskindxingzhi_dr(kind, xingzhi);
            while (dr.Read())
            {
                string name = dr["ziliaoname"].ToString();
                int num = dr["num"] == DBNull.Value ? 0 : Convert.ToInt32(dr["num"]);
                // For a customer whose marrystate is not exactly "已婚", items whose names contain
                // 配偶 or 结婚 are not required.
                if (marrystate != "已婚" && (name.Contains("配偶") || name.Contains("结婚")))
                    continue;
                // An item fails when no signed row has its name or the summed count is below the
                // required num; for example, required 2 and signed 1 fails. The loop keeps reading
                // after a failure, and with no required items the result stays true.
                if (!signed.ContainsKey(name) || signed[name] < num)
                    ok = false;
            }
            dr.Close();
            return ok;
        }

        /// <summary>
        /// 借款客户有当天到期的业务
        /// </summary>
        public bool CSHaveDantian(string csid)
        {
            return HasRow(DbManageSql.customer_dangtian_dr(csid));
        }

        /// <summary>
        /// 借款客户有逾期的业务
        /// </summary>
        public bool CSHaveYuqi(string csid)
        {
            return HasRow(DbManageSql.customer_yuqi_dr(csid));
        }

        /// <summary>
        /// 客户授信审批已通过
        /// </summary>
        public bool CSIsShouXin(string csid)
        {
            workflowctrl wf = new workflowctrl();
            string xmid = wf.getxmidbyinfoid(CommDefine.csshouxin, csid);
            // An empty item id is treated as not approved without calling getresult; otherwise the
            // result must equal 审核通过 exactly.
            return xmid != "" && wf.getresult(xmid) == "审核通过";
        }

        /// <summary>
        /// 该用户已取得最新的合同模板（模板更新时 tb_htmobanupdate 清空，用户更新本地数据后记下自己）。
        /// </summary>
        public bool HTMBIsUpdate(string updateuserid)
        {
            return HasRow(DbManageSql.htmobanupdate_select_dr(updateuserid));
        }

        /// <summary>
        /// 业务设置中要求验证咨询费缴费
        /// </summary>
        public static bool Bzxfyzh()
        {
            SqlDataReader dr = DbManageSql.businessset_select_dr();
            // Only the first settings row is checked; a missing row, a null column or any value
            // other than 1 gives false.
            bool yzh = dr.Read() && dr["bzxfyzh"] != DBNull.Value && Convert.ToInt32(dr["bzxfyzh"]) == 1;
            dr.Close();
            return yzh;
        }
        #endregion

        #region 下拉框
        private static void FillCombo(ComboBox cb, SqlDataReader dr, string column)
        {
            // Existing items are cleared first, so repeated calls do not pile up entries, while
            // duplicate values from the query are all added.
            cb.Items.Clear();
            while (dr.Read())
                cb.Items.Add(dr[column].ToString());
            dr.Close();
        }

        /// <summary>
        /// 保存业务 djid 的借据：业务已有借据时按原借据编号修改其余各项，没有时添加。返回更改的记录数。
        /// </summary>
        public static int SaveJieju(string djid, string jiejueid, string chujudate, string jiandu, string khjli, string fuhe, string caozuoyuan)
        {
            string oldid = "";
            SqlDataReader dr = DbManageSql.jieju_select_bydjid(djid);
            // If several jieju rows exist, the last one's number is kept.
            while (dr.Read())
                oldid = dr["jiejueid"].ToString();
            dr.Close();
            if (oldid != "")
                return DbManageSql.jiejulist_update(djid, oldid, chujudate, jiandu, khjli, fuhe, caozuoyuan);
            return DbManageSql.jiejulist_add(djid, jiejueid, chujudate, jiandu, khjli, fuhe, caozuoyuan);
        }

        public static void GetCustomerKind(ComboBox cb)
        {
            FillCombo(cb, DbManageSql.customerkind_select(), "customerkind");
        }

        public static void GetPaidWay(ComboBox cb)
        {
            FillCombo(cb, DbManageSql.paidway_select_dr(), "paidway");
        }

        public static void GetYongtu(ComboBox cb)
        {
            FillCombo(cb, DbManageSql.yongtu_select_dr(), "yongtu");
        }

        /// <summary>
        /// 借款列表查询项（Search.borrow 的列标题）对应的列；未知的查询项返回 ''。
        /// </summary>
        public static string GetBorrowKeys(string key)
        {
            // Keys are compared exactly, with no trimming or case folding.
            switch (key)
            {
                case "借款合同编号": return "tb_borrowkaihu.borrowhtid";
                case "客户编号": return "tb_borrowkaihu.csjieruid";
                case "客户名称": return "view_csborrowjieru.借款客户";
                case "科目类别": return "tb_kemukind.kemukind";
                case "利率名称": return "tb_rateset.ratename";
                case "借款利率": return "tb_rateset.rate";
                case "逾期利率": return "tb_rateset.yuqirate";
                case "期限分类": return "tb_rateset.ratekind";
                case "还款方式": return "tb_borrowkaihu.backway";
                case "借款日期": return "tb_borrowkaihu.borrowdate";
                case "截止日期": return "tb_borrowkaihu.enddate";
                case "借款总额": return "tb_borrowkaihu.borrowsum";
                case "借款用途": return "tb_borrowkaihu.borrowytu";
                case "操作员": return "tb_borrowkaihu.caozuoren";
                case "业务状态": return "tb_borrowkaihu.borrowstate";
                case "五级分类": return "tb_borrowkaihu.fivefx";
                case "四级分类": return "tb_borrowkaihu.fourfx";
                case "登记日期": return "tb_borrowkaihu.kaihudate";
                case "备注": return "tb_borrowkaihu.remark";
                // Unknown keys return the two-character text '' (two single quotes).
                default: return "''";
            }
        }
        #endregion
    }
}
