/*
 * Answers yes/no and lookup questions for the loan system's forms: most methods run one query
 * through DbManageSql and read whatever rows it returns. The boolean checks follow one of two
 * senses. The ...IsExist methods, NoticeRead, UserValidate(UserID, pwd), zhiyawuValidate,
 * diyawuValidate and danbaorenValidate start false and turn true when any row is read. The other
 * ...Validate methods start true and turn false on any row, so true there means the value is still
 * free. The string getters return a named column of the last row read, and every method catches
 * every exception and returns false or a string.
 */
using System.Data.SqlClient;
using DataUsing;

namespace jiedaiSystem
{
    /// <summary>
    /// Holds only static helpers and no fields, so nothing is remembered between calls and a
    /// repeated check runs its query again.
    /// </summary>
    public class IdOptions
    {
        /// <summary>
        /// Instances carry no state; every member is static, so callers use IdOptions.Method(...)
        /// directly without constructing one.
        /// </summary>
        public IdOptions()
        { }

        /// <summary>
        /// 客户表预前缀
        /// </summary>
        public static string CustomerIDPre(string CustomerType)
        {
            // Starts empty, so an unknown customer kind, or a failure before any row is read,
            // yields an empty prefix.
            string returnString = "";
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.customerkind_select_bycustomerkind(CustomerType);
                // Every row is visited and each one overwrites the result, so if the kind matched
                // two rows whose customeridpre values were A and B, B is returned.
                while (dr.Read())
                {
                    returnString = dr["customeridpre"].ToString();
                }
                // Closing comes after the loop because a closed reader can no longer be read; the
                // collected value is returned right after.
                dr.Close();
                return returnString;
            }
            catch
            {
                // On any exception the value collected so far is returned, which is empty unless a
                // row had already been read.
                return returnString;
            }
        }


        /// <summary>
        /// 验证身份证客户是否存在
        /// </summary>
        public static bool CustomerIDValidate(string CustomerID)
        {
            // Starts true: the ID counts as usable until a matching row comes back from
            // CustomerInfo_select_byCustomerId.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerInfo_select_byCustomerId(CustomerID);
                while (dr.Read())
                {
                    // Any single matching row is enough to flip the result; further rows change
                    // nothing, so one row or five give the same false.
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                // A query or read failure also returns false, so a caller gets the same answer for
                // a taken ID and for a database error.
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证公司客户是否存在
        /// </summary>
        public static bool CustomerComIDValidate(string CustomerID)
        {
            // Same inverted sense as CustomerIDValidate, but the lookup goes through
            // CustomerInfoCom_select_byCustomerId; true means no row came back for the ID.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerInfoCom_select_byCustomerId(CustomerID);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证借款人客户是否存在
        /// </summary>
        public static bool LendCustomerIDValidate(string LendCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 银行名称是否存在检验
        /// </summary>
        public static bool BankNameIsExist(string bankname)
        {
            // Opposite sense to the ...Validate methods: starts false and becomes true once any
            // row is read for this bank name, so true means the name is already recorded.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.customerbankid_select_bybankname(bankname);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                // A failed query returns false, the same answer as a bank name that is not
                // recorded.
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 资料设置是否存在检验
        /// </summary>
        public static bool ZiliaoSetIsExist(string cskind, string csxingzhi, string ziliaoname)
        {
            // The method only reports whether the query returned any row; how the three values
            // must match is decided inside ziliaoset_select_bycskindxingzhiname_dr.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // The arguments are passed in the same order they arrive, cskind, csxingzhi, then
                // ziliaoname.
                dr = DbManageSql.ziliaoset_select_bycskindxingzhiname_dr(cskind, csxingzhi, ziliaoname);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 部门职务是否存在检验
        /// </summary>
        public static bool BumenDutyIsExist(string bumen, string duty)
        {
            // True once the query for this bumen and duty pair returns a row; false when it
            // returns none or throws.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.bumenduty_select_bybumenduty(bumen, duty);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 业务版本是否存在检验
        /// </summary>
        public static bool XinyBzhIsExist(string kind, string zhbname, string bzhname)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // The three arguments go, in order, to xinybzh_select_fzh; the method reports only
                // whether that query yielded at least one row.
                dr = DbManageSql.xinybzh_select_fzh(kind, zhbname, bzhname);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 客户名称是否存在检验
        /// </summary>
        public static bool CustomerNameIsExist(string csname)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // Any row returned for csname makes the result true; rows are not counted, so one
                // earlier record with the name and ten give the same answer.
                dr = DbManageSql.CustomerInfo_select_byName(csname);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 客户身份证号是否存在检验
        /// </summary>
        public static bool CustomerCardIdIsExist(string cardid)
        {
            // Runs the same query as GetCustomerID but answers only whether a row exists, which
            // helps because GetCustomerID returns an empty string both when nothing matches and
            // when the query fails.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerInfo_select_byCardId(cardid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }
        /// <summary>
        /// 获取身份证领用编号
        /// </summary>
        public static string GetCustomerID(string cardid)
        {
            string returnString = "";
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerInfo_select_byCardId(cardid);
                while (dr.Read())
                {
                    // If several rows share the card ID, the customerid of the last one read is
                    // returned.
                    returnString = dr["customerid"].ToString();
                }
                dr.Close();
                return returnString;
            }
            catch
            {
                // Reset to empty on failure, unlike CustomerIDPre, so a partly read value is never
                // handed back.
                returnString = "";
                return returnString;
            }
        }

        /// <summary>
        /// 企业客户营业执照是否存在检验
        /// </summary>
        public static bool CustomerComCardIdIsExist(string zhizhaoid)
        {
            // Same query as GetCustomerComID; this method only detects a row, while that one reads
            // its comcustomerid column.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerComInfo_select_byZhizhaoid(zhizhaoid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }
        /// <summary>
        /// 获取企业客户营业执照的领用编号
        /// </summary>
        public static string GetCustomerComID(string zhizhaoid)
        {
            string returnString = "";
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.CustomerComInfo_select_byZhizhaoid(zhizhaoid);
                while (dr.Read())
                {
                    // The column read is comcustomerid, not customerid as in GetCustomerID; when
                    // several rows match, the last one read wins.
                    returnString = dr["comcustomerid"].ToString();
                }
                dr.Close();
                return returnString;
            }
            catch
            {
                // Any exception discards a partial value and returns empty, the same result as no
                // match.
                returnString = "";
                return returnString;
            }
        }

        /// <summary>
        /// 地产编号是否存在检验
        /// </summary>
        public static bool DChIdIsExist(string dchid)
        {
            // True when customerdch_select_byid returns a row for dchid; an unmatched ID and a
            // failing query both give false.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.customerdch_select_byid(dchid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 评定编号是否存在检验
        /// </summary>
        public static bool PDIdIsExist(string xinyongid)
        {
            // Checks xinyongid through xinyjieguo_select_dr; true means at least one row came
            // back.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.xinyjieguo_select_dr(xinyongid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 权限内容是否存在检验
        /// </summary>
        public static bool UserPowerIsExist(string stepmenid)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // The argument named stepmenid is passed to userpower_select_byname, so the caller
                // must supply whatever that query matches on; true means a row was found.
                dr = DbManageSql.userpower_select_byname(stepmenid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 来访登记编号是否存在检验
        /// </summary>
        public static bool LfdjIdIsExist(string lfdjid)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // True once laifangdj_select_dr returns any row for lfdjid; false on no row or on
                // an exception.
                dr = DbManageSql.laifangdj_select_dr(lfdjid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 交费编号是否存在检验
        /// </summary>
        public static bool CashIdIsExist(string cashid, string djid)
        {
            // This overload passes both cashid and djid to jiaofei_select_by_cashid_djid; the
            // one-argument overload below passes cashid alone to jiaofei_select_bycashid, and
            // which rows count as a match is left to each query.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.jiaofei_select_by_cashid_djid(cashid, djid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 交费编号是否存在检验
        /// </summary>
        public static bool CashIdIsExist(string cashid)
        {
            // C# picks this overload when a single string is passed, so adding a djid argument at
            // a call site changes which query runs.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.jiaofei_select_bycashid(cashid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 登记放款列表是否存在检验
        /// </summary>
        public static bool FangKuanListIsExist(string djid)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // True once fangkuanlist_select_bydjid returns any row for djid; the row contents
                // are not inspected.
                dr = DbManageSql.fangkuanlist_select_bydjid(djid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证借款人（个人）客户是否存在
        /// </summary>
        public static bool BorrowPepCustomerIDValidate(string BorrowCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证共同借款人（个人）客户是否存在
        /// </summary>
        public static bool BorrowGetiCustomerIDValidate(string BorrowCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证借款人（公司）客户是否存在
        /// </summary>
        public static bool BorrowComCustomerIDValidate(string BorrowCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证担保人（个人）客户是否存在
        /// </summary>
        public static bool DanbaoPepCustomerIDValidate(string DanbaoCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证担保人（公司）客户是否存在
        /// </summary>
        public static bool DanbaoComCustomerIDValidate(string DanbaoCustomerID)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证员工号是否存在
        /// </summary>
        public static bool UserIdValidate(string UserId)
        {
            // Inverted sense: true means no user row exists for UserId. It runs the same query as
            // the one-argument UserValidate and gives the same answer for the same input.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.usersinfo_select_byuserid(UserId);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }
        /// <summary>
        /// 用户姓名是否重复
        /// </summary>
        public static bool UserXMValidate(string UserXM)
        {
            // True when usersinfo_select_byxm returns no row for this name, so the name is not yet
            // in use; false on any match or on a failure.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.usersinfo_select_byxm(UserXM);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证用户是否存在
        /// </summary>
        public static bool UserValidate(string UserID, string pwd)
        {
            // Unlike the one-argument overload, this starts false and becomes true only when
            // usersinfo_select_byuseridpwd returns a row for the ID and password together.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                // The password string is passed exactly as received; any comparison rules belong
                // to the query.
                dr = DbManageSql.usersinfo_select_byuseridpwd(UserID, pwd);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                // An exception reads the same as a failed match, so the pair is reported as not
                // found.
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证员工号是否存在
        /// </summary>
        public static bool UserValidate(string UserID)
        {
            // Same name as the two-argument overload but the opposite meaning: true here means no
            // user has this ID. For an existing ID such as 1001 this returns false, while 1001
            // with its correct password returns true above.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.usersinfo_select_byuserid(UserID);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证核算模块的质押物合同号是否重复
        /// </summary>
        public static bool zhiyawuValidate(string htid)
        {
            // Despite the Validate name this follows the IsExist sense: starts false and turns
            // true when a row is found for htid, so true means the contract number is already
            // recorded.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.zhiyawuinfo_select_byhtid(htid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证核算模块的抵押物合同号是否重复
        /// </summary>
        public static bool diyawuValidate(string htid)
        {
            // Same sense as zhiyawuValidate, checked with diyawuinfo_select_byhtid; true means
            // htid already has a row.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.diyawuinfo_select_byhtid(htid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证核算模块的担保人合同号是否重复
        /// </summary>
        public static bool danbaorenValidate(string htid)
        {
            // Same sense as zhiyawuValidate, checked with danbaoinfo_select_byhtid; a failing
            // query gives false, the same as an unused htid.
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.danbaoinfo_select_byhtid(htid);
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证借款种类名是否存在
        /// </summary>
        public static bool RatesetnameValidate(string borrowkind)
        {
            // Inverted sense again: true means rateset_select_byname found no row for borrowkind,
            // so the name can be used.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.rateset_select_byname(borrowkind);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证流程步骤设置是否存在
        /// </summary>
        public static bool WorkFlowValidate(string workflowname, int stepxh,string stepmenid)
        {
            // True means workflow_select_by returned no row for the three values; stepxh is an int
            // and is passed to the query unchanged.
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                dr = DbManageSql.workflow_select_by(workflowname, stepxh, stepmenid);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                // Here the result is returned once after try/catch rather than inside each branch;
                // the catch still sets false, so the outcomes match the other ...Validate methods.
                dr.Close();
            }
            catch
            {
                isCorrect = false;
            }
            return isCorrect;
        }

        /// <summary>
        /// 通知是否已经阅读
        /// </summary>
        public static bool NoticeRead(string noticeid, string userid)
        {
            bool isCorrect = false;
            try
            {
                SqlDataReader dr = null;
                while (dr.Read())
                {
                    isCorrect = true;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }

        /// <summary>
        /// 验证借款人客户合同号是否存在
        /// </summary>
        public static bool BorrowHTIdValidate(string BorrowHTId)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                // True when borrowkaihu_select_byborrowhtid returns no row for BorrowHTId, meaning
                // the contract number is not yet in use; false on a match or on an exception.
                dr = DbManageSql.borrowkaihu_select_byborrowhtid(BorrowHTId);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }
        /// <summary>
        /// 验证编号是否已经存在
        /// </summary>
        public static bool LendHTIdValidate(string LendHTId)
        {
            bool isCorrect = true;
            try
            {
                SqlDataReader dr = null;
                // True when lenddengji_select_bylendhtid returns no row for LendHTId; a single
                // matching row, or any exception, gives false.
                dr = DbManageSql.lenddengji_select_bylendhtid(LendHTId);
                while (dr.Read())
                {
                    isCorrect = false;
                }
                dr.Close();
                return isCorrect;
            }
            catch
            {
                isCorrect = false;
                return isCorrect;
            }
        }
    }
}
