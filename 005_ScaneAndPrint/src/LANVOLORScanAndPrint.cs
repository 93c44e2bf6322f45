using System;
using System.Windows.Forms;

namespace ScaneAndPrint
{
    /// <summary>
    /// Binary serialization writes private field names, not property names. Renaming a field, such
    /// as fzRen behind ResponsiblePerson, breaks reading back any instance serialized before the
    /// rename. Adding a field leaves it null in such older data.
    /// </summary>
    [System.Serializable]
    public class PLenddj
    {
        /// <summary>
        /// Every field starts null and every setter accepts null or any length. Column widths in
        /// these comments, such as VARCHAR2(18) for CUSTOMERID, are not enforced here. An
        /// over-length value fails only when the database rejects it.
        /// </summary>
        private string formtitle;// FORMTITLE VARCHAR2(255)    表型名称   
        private string customerId;// CUSTOMERID VARCHAR2(18)    客户ID   
        private string customerName;// CUSTOMERNAME VARCHAR2(255)    客户姓名   
        private string customerLb;// CUSTOMERLB VARCHAR2(20)    客户类别   
        private string fzRen;// FZREN VARCHAR2(20)    负责人代码   
        private string minzu;// MINZU VARCHAR2(255)    民族   
        private string sex;// SEX VARCHAR2(18)    性别   
        private string zjName;// ZJNAME VARCHAR2(18)    证件名称   
        /// <summary>
        /// The field is zjId, but the column is ZJNUM and the property is IdDocumentNumber. Map by
        /// the column name, not by the field name. BorrowerCustomer names the same column ZJNUMBER.
        /// </summary>
        private string zjId;// ZJNUM VARCHAR2(18)    证件代码   
        private string marrystate;// MARRYSTATE VARCHAR2(18)    婚姻状况   
        private string pname;// PNAME VARCHAR2(255)    出生地代码   
        private string linkTel;// LINKTEL VARCHAR2(255)    固定电话   
        private string moveTel;// MOVETEL VARCHAR2(255)    手机   
        private string email;// EMAIL VARCHAR2(255)    EMAIL   
        private string address;// ADDRESS VARCHAR2(255)    地址   
        private string postId;// POSTID VARCHAR2(255)    邮政编码   
        private string lendhtid;// LENDHTID VARCHAR2(255)    内部合同编号   
        /// <summary>
        /// A three-character code shared with BorrowerCustomer.Borrowkind. Keep the code set
        /// identical when copying between the classes.
        /// </summary>
        private string borrowkind;// BORROWKIND VARCHAR2(3)    业务品种（付息方式）   
        /// <summary>
        /// Rates are percentage text, not fractions. "1.5" here means 1.5 percent per month, so
        /// 0.015 as a multiplier. Twelve such months come to 18 percent before any compounding.
        /// </summary>
        private string yuelilv;// YUELILV VARCHAR2(18)    月利率（%）   
        private string yuqililv;// YUQILILV VARCHAR2(18)    逾期利率（%）   
        private string fulililv;// FULILILV VARCHAR2(18)    复利率（%）   
        /// <summary>
        /// In this class BORROWSUM holds the court-judged amount, while the loan amount is in
        /// LENDSUM. In BorrowerCustomer the same column name holds the loan amount. Check which
        /// class a value comes from before treating Borrowsum as the principal.
        /// </summary>
        private string borrowsum;// BORROWSUM NUMBER(18)    法院判定金额   
        /// <summary>
        /// ENDDAT1 is the risk end term. ENDDATE2 is the actual repayment date and BORROWENDDATE is
        /// the loan due date. These are three distinct dates and should not be merged.
        /// </summary>
        private string enddat1;// ENDDAT1 VARCHAR2(10)    风险终止期限   
        /// <summary>
        /// CAOZUOREN1 is the entry operator, CAOZUOREN2 the risk-handling operator, and CAOZUOREN a
        /// general operator, at width 255 rather than 20. Each pairs with its own remark field:
        /// REMARK1, REMARK2 and REMARK.
        /// </summary>
        private string caozuoren1;// CAOZUOREN1 VARCHAR2(20)    录入操作人   
        private string state;// STATE VARCHAR2(255)    状态   
        private string remark1;// REMARK1 VARCHAR2(255)    录入备注   
        private string shqdat;// SHQDAT VARCHAR2(10)    审核日期   
        private string enddate2;// ENDDATE2 VARCHAR2(10)    实际还款日期   
        private string caozuoren2;// CAOZUOREN2 VARCHAR2(20)    风险处置操作人   
        private string remark2;// REMARK2 VARCHAR2(255)    审核备注   
        private string busnessid;// BUSNESSID VARCHAR2(3)    业务品种   
        private string backway;// BACKWAY VARCHAR2(3)    结息方式   
        private string laiyuan;// LAIYUAN VARCHAR2(20)    业务来源   
        private string startdate;// STARTDATE VARCHAR2(20)    起始日期   
        /// <summary>
        /// NUMBER columns are kept as text, so nothing here checks digits or sign. The text
        /// "12000.50" is stored unchanged. Parsing and range checks against NUMBER(16) must happen
        /// wherever the value is written to or read from the column.
        /// </summary>
        private string lendsum;// LENDSUM NUMBER(16)    借款金额   
        /// <summary>
        /// The issue count is NUMBER(8), so at most 8 digits. It is kept as text like the other
        /// numeric columns.
        /// </summary>
        private string fafangnum;// FAFANGNUM   NUMBER(8)    发放次数   
        private string jiexiway;// JIEXIWAY VARCHAR2(10)    本息偿还方式   
        private string qixiankind;// QIXIANKIND VARCHAR2(10)    期限类型   
        private string shenheren;// SHENHEREN   VARCHAR2(20)    审核人   
        /// <summary>
        /// Width 8 here, against 10 for ENDDAT1, SHQDAT and ENDDATE2. A year-month-day value fits
        /// in 8 characters only without separators (4+2+2), and in 10 only with two separators. The
        /// two date shapes are not interchangeable between these columns.
        /// </summary>
        private string borrowenddate;// BORROWENDDATE VARCHAR2(8)    借款到期日期   
        private string caozuoren;// CAOZUOREN VARCHAR2(255)    操作人   
        private string remark;// REMARK VARCHAR2(255)    备注   
        /// <summary>
        /// FORMTITLE VARCHAR2(255)    表型名称       
        /// </summary>
        public string Formtitle
        {
            // A plain pass-through with no trimming or validation. The other properties in both
            // classes follow the same pattern.
            set { formtitle = value; }
            get { return formtitle; }
        }
        /// <summary>
        /// CUSTOMERID VARCHAR2(18)    客户ID       
        /// </summary>
        public string CustomerId
        {
            set { customerId = value; }
            get { return customerId; }
        }
        /// <summary>
        /// CUSTOMERNAME VARCHAR2(255)    客户姓名       
        /// </summary>
        public string CustomerName
        {
            set { customerName = value; }
            get { return customerName; }
        }
        /// <summary>
        /// CUSTOMERLB VARCHAR2(20)    客户类别       
        /// </summary>
        public string CustomerLb
        {
            set { customerLb = value; }
            get { return customerLb; }
        }
        /// <summary>
        /// FZREN VARCHAR2(20)    负责人代码       
        /// </summary>
        public string ResponsiblePerson
        {
            set { fzRen = value; }
            get { return fzRen; }
        }
        /// <summary>
        /// MINZU VARCHAR2(255)    民族       
        /// </summary>
        public string Ethnicity
        {
            set { minzu = value; }
            get { return minzu; }
        }
        /// <summary>
        /// SEX VARCHAR2(18)    性别       
        /// </summary>
        public string Sex
        {
            set { sex = value; }
            get { return sex; }
        }
        /// <summary>
        /// ZJNAME VARCHAR2(18)    证件名称       
        /// </summary>
        public string ZjName
        {
            set { zjName = value; }
            get { return zjName; }
        }
        /// <summary>
        /// ZJNUM VARCHAR2(18)    证件代码       
        /// </summary>
        public string IdDocumentNumber
        {
            set { zjId = value; }
            get { return zjId; }
        }
        /// <summary>
        /// MARRYSTATE VARCHAR2(18)    婚姻状况       
        /// </summary>
        public string Marrystate
        {
            set { marrystate = value; }
            get { return marrystate; }
        }
        /// <summary>
        /// PNAME VARCHAR2(255)    出生地代码       
        /// </summary>
        public string Pname
        {
            set { pname = value; }
            get { return pname; }
        }
        /// <summary>
        /// LINKTEL VARCHAR2(255)    固定电话       
        /// </summary>
        public string LinkTel
        {
            set { linkTel = value; }
            get { return linkTel; }
        }
        /// <summary>
        /// MOVETEL VARCHAR2(255)    手机       
        /// </summary>
        public string MoveTel
        {
            set { moveTel = value; }
            get { return moveTel; }
        }
        /// <summary>
        /// EMAIL VARCHAR2(255)    EMAIL       
        /// </summary>
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        /// <summary>
        /// ADDRESS VARCHAR2(255)    地址       
        /// </summary>
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        /// <summary>
        /// POSTID VARCHAR2(255)    邮政编码       
        /// </summary>
        public string PostId
        {
            set { postId = value; }
            get { return postId; }
        }
        /// <summary>
        /// LENDHTID VARCHAR2(255)    内部合同编号       
        /// </summary>
        public string Lendhtid
        {
            set { lendhtid = value; }
            get { return lendhtid; }
        }
        /// <summary>
        /// BORROWKIND VARCHAR2(3)    业务品种（付息方式）       
        /// </summary>
        public string Borrowkind
        {
            set { borrowkind = value; }
            get { return borrowkind; }
        }
        /// <summary>
        /// YUELILV VARCHAR2(18)    月利率（%）       
        /// </summary>
        public string MonthlyInterestRate
        {
            set { yuelilv = value; }
            get { return yuelilv; }
        }
        /// <summary>
        /// YUQILILV VARCHAR2(18)    逾期利率（%）       
        /// </summary>
        public string OverdueInterestRate
        {
            set { yuqililv = value; }
            get { return yuqililv; }
        }
        /// <summary>
        /// FULILILV VARCHAR2(18)    复利率（%）       
        /// </summary>
        public string Fulililv
        {
            set { fulililv = value; }
            get { return fulililv; }
        }
        /// <summary>
        /// BORROWSUM NUMBER(18)    法院判定金额       
        /// </summary>
        public string Borrowsum
        {
            set { borrowsum = value; }
            get { return borrowsum; }
        }
        /// <summary>
        /// ENDDAT1 VARCHAR2(10)    风险终止期限       
        /// </summary>
        public string Enddat1
        {
            set { enddat1 = value; }
            get { return enddat1; }
        }
        /// <summary>
        /// CAOZUOREN1 VARCHAR2(20)    录入操作人       
        /// </summary>
        public string Caozuoren1
        {
            set { caozuoren1 = value; }
            get { return caozuoren1; }
        }
        /// <summary>
        /// STATE VARCHAR2(255)    状态       
        /// </summary>
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        /// <summary>
        /// REMARK1 VARCHAR2(255)    录入备注       
        /// </summary>
        public string Remark1
        {
            set { remark1 = value; }
            get { return remark1; }
        }
        /// <summary>
        /// SHQDAT VARCHAR2(10)    审核日期       
        /// </summary>
        public string ReviewDate
        {
            set { shqdat = value; }
            get { return shqdat; }
        }
        /// <summary>
        /// ENDDATE2 VARCHAR2(10)    实际还款日期       
        /// </summary>
        public string Enddate2
        {
            set { enddate2 = value; }
            get { return enddate2; }
        }
        /// <summary>
        /// CAOZUOREN2 VARCHAR2(20)    风险处置操作人       
        /// </summary>
        public string Caozuoren2
        {
            set { caozuoren2 = value; }
            get { return caozuoren2; }
        }
        /// <summary>
        /// REMARK2 VARCHAR2(255)    审核备注       
        /// </summary>
        public string Remark2
        {
            set { remark2 = value; }
            get { return remark2; }
        }
        /// <summary>
        /// BUSNESSID VARCHAR2(3)    业务品种       
        /// </summary>
        public string Busnessid
        {
            set { busnessid = value; }
            get { return busnessid; }
        }
        /// <summary>
        /// BACKWAY VARCHAR2(3)    结息方式       
        /// </summary>
        public string Backway
        {
            set { backway = value; }
            get { return backway; }
        }
        /// <summary>
        /// LAIYUAN VARCHAR2(20)    业务来源       
        /// </summary>
        public string Laiyuan
        {
            set { laiyuan = value; }
            get { return laiyuan; }
        }
        /// <summary>
        /// STARTDATE VARCHAR2(20)    起始日期       
        /// </summary>
        public string Startdate
        {
            set { startdate = value; }
            get { return startdate; }
        }
        /// <summary>
        /// LENDSUM NUMBER(16)    借款金额       
        /// </summary>
        public string Lendsum
        {
            set { lendsum = value; }
            get { return lendsum; }
        }
        /// <summary>
        /// FAFANGNUM   NUMBER(8)    发放次数       
        /// </summary>
        public string Fafangnum
        {
            set { fafangnum = value; }
            get { return fafangnum; }
        }
        /// <summary>
        /// JIEXIWAY VARCHAR2(10)    本息偿还方式       
        /// </summary>
        public string Jiexiway
        {
            set { jiexiway = value; }
            get { return jiexiway; }
        }
        /// <summary>
        /// QIXIANKIND VARCHAR2(10)    期限类型       
        /// </summary>
        public string Qixiankind
        {
            set { qixiankind = value; }
            get { return qixiankind; }
        }
        /// <summary>
        /// SHENHEREN   VARCHAR2(20)    审核人       
        /// </summary>
        public string Shenheren
        {
            set { shenheren = value; }
            get { return shenheren; }
        }
        /// <summary>
        /// BORROWENDDATE VARCHAR2(8)    借款到期日期       
        /// </summary>
        public string Borrowenddate
        {
            set { borrowenddate = value; }
            get { return borrowenddate; }
        }
        /// <summary>
        /// CAOZUOREN VARCHAR2(255)    操作人       
        /// </summary>
        public string Caozuoren
        {
            set { caozuoren = value; }
            get { return caozuoren; }
        }
        /// <summary>
        /// REMARK VARCHAR2(255)    备注       
        /// </summary>
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
    }

    /// <summary>
    /// Serialized by field name, so the field names are part of the stored shape. This class keeps
    /// a different field set and different casing from PLenddj (customerLB versus customerLb,
    /// zjNuber versus zjId). An instance of one cannot be deserialized as the other.
    /// </summary>
    [Serializable]
    public class BorrowerCustomer
    {
        private string formtitle;// FORMTITLE VARCHAR2(255)    表型名称   
        private string customerId;// CUSTOMERID VARCHAR2(18)    客户编号   
        private string customerName;// CUSTOMERNAME VARCHAR2(255)    客户名称   
        /// <summary>
        /// Cased customerLB here and customerLb in PLenddj, with matching property names. Code that
        /// copies by reflection or name match must allow for the case difference.
        /// </summary>
        private string customerLB;// CUSTOMERLB VARCHAR2(20)    客户类别   
        private string fzRen;// FZREN VARCHAR2(20)    负责人代码   
        private string minzu;// MINZU VARCHAR2(255)    民族   
        private string sex;// SEX VARCHAR2(18)    性别   
        private string zjName;// ZJNAME VARCHAR2(18)    证件名称   
        /// <summary>
        /// The field is spelled zjNuber and that spelling is the serialized name. Correcting it
        /// changes the stored shape.
        /// </summary>
        private string zjNuber;// ZJNUMBER VARCHAR2(18)    证件号码   
        private string marry;// MARRY VARCHAR2(18)    婚姻状况   
        /// <summary>
        /// Named linktel and movetel here, but linkTel and moveTel in PLenddj. The columns are the
        /// same.
        /// </summary>
        private string linktel;// LINKTEL VARCHAR2(255)    固定电话   
        private string movetel;// MOVETEL VARCHAR2(255)    手机   
        private string pName;// PNAME VARCHAR2(255)    出生地代码   
        private string email;// EMAIL VARCHAR2(255)    EMAIL   
        private string postid;// POSTID VARCHAR2(255)    邮政编码   
        private string address;// ADDRESS VARCHAR2(255)    地址   
        /// <summary>
        /// KEMUID and KEMUNAME form a pair, code and display name. Nothing here keeps them
        /// consistent, so set both together.
        /// </summary>
        private string kemuid;// KEMUID VARCHAR2(20)    地区管理科目   
        private string kemuname;// KEMUNAME VARCHAR2(255)    地区管理科目名称   
        /// <summary>
        /// BUSNESSID and BORROWKIND are both VARCHAR2(3) business-kind codes. BORROWKIND also
        /// carries the payment-of-interest manner, so the two may differ.
        /// </summary>
        private string busnessid;// BUSNESSID VARCHAR2(3)    业务品种   
        private string borrowhtid;// BORROWHTID VARCHAR2(255)    内部合同编号   
        private string borrowkind;// BORROWKIND VARCHAR2(3)    业务品种（付息方式）   
        private string backway;// BACKWAY VARCHAR2(3)    结息方式   
        private string yuelilv;// YUELILV VARCHAR2(18)    月利率（%）   
        private string yuqililv;// YUQILILV VARCHAR2(18)    逾期利率（%）   
        private string fulililv;// FULILILV VARCHAR2(18)    复利率（%）   
        private string yongtu;// YONGTU VARCHAR2(10)    用途   
        private string startdate;// STARTDATE VARCHAR2(20)    起始日期   
        /// <summary>
        /// Here BORROWSUM is the loan amount and NUMBER(16). In PLenddj the property of the same
        /// name holds the court-judged amount and is NUMBER(18). Code that copies Borrowsum between
        /// the two classes moves a value with a different meaning.
        /// </summary>
        private string borrowsum;// BORROWSUM NUMBER(16)    借款金额   
        private string enddat1;// ENDDAT1 VARCHAR2(10)    风险终止期限   
        private string fafangnum;// FAFANGNUM   NUMBER(8)    发放次数   
        private string jiexiway;// JIEXIWAY VARCHAR2(10)    本息偿还方式   
        private string qixiankind;// QIXIANKIND VARCHAR2(10)    期限类型   
        /// <summary>
        /// A NUMBER column with no precision given, kept as text. Any numeric conversion is left to
        /// the caller.
        /// </summary>
        private string backqishu;// BACKQISHU NUMBER    任务考核还本期数   
        private string shenheren;// SHENHEREN   VARCHAR2(20)    审核人   
        private string caozuoren1;// CAOZUOREN1 VARCHAR2(20)    录入操作人   
        /// <summary>
        /// The field is fxkind, but the column is FXTEP. The next field, fxleibie, maps to FXBEAB.
        /// The column names, not the field names, decide the database mapping.
        /// </summary>
        private string fxkind;// FXTEP VARCHAR2(8)    分险类型   
        private string fxleibie;// FXBEAB VARCHAR2(8)    分险类别   
        private string state;// STATE VARCHAR2(255)    状态   
        private string remark1;// REMARK1 VARCHAR2(255)    录入备注   
        private string shqdat;// SHQDAT VARCHAR2(10)    审核日期   
        private string enddate2;// ENDDATE2 VARCHAR2(10)    实际还款日期   
        /// <summary>
        /// Width 8, unlike the other date columns at 10. A value written with separators is two
        /// characters too long for this column.
        /// </summary>
        private string borrowenddate;// BORROWENDDATE VARCHAR2(8)    借款到期日期   
        private string caozuoren2;// CAOZUOREN2 VARCHAR2(20)    风险处置操作人   
        private string remark2;// REMARK2 VARCHAR2(255)    审核备注   
        /// <summary>
        /// FORMTITLE VARCHAR2(255)    表型名称       
        /// </summary>
        public string Formtitle
        {
            set { formtitle = value; }
            get { return formtitle; }
        }
        /// <summary>
        /// CUSTOMERID VARCHAR2(18)    客户编号       
        /// </summary>
        public string CustomerId
        {
            set { customerId = value; }
            get { return customerId; }
        }
        /// <summary>
        /// CUSTOMERNAME VARCHAR2(255)    客户名称       
        /// </summary>
        public string CustomerName
        {
            set { customerName = value; }
            get { return customerName; }
        }
        /// <summary>
        /// CUSTOMERLB VARCHAR2(20)    客户类别       
        /// </summary>
        public string CustomerLB
        {
            set { customerLB = value; }
            get { return customerLB; }
        }
        /// <summary>
        /// FZREN VARCHAR2(20)    负责人代码       
        /// </summary>
        public string ResponsiblePerson
        {
            set { fzRen = value; }
            get { return fzRen; }
        }
        /// <summary>
        /// MINZU VARCHAR2(255)    民族       
        /// </summary>
        public string Ethnicity
        {
            set { minzu = value; }
            get { return minzu; }
        }
        /// <summary>
        /// SEX VARCHAR2(18)    性别       
        /// </summary>
        public string Sex
        {
            set { sex = value; }
            get { return sex; }
        }
        /// <summary>
        /// ZJNAME VARCHAR2(18)    证件名称       
        /// </summary>
        public string ZjName
        {
            set { zjName = value; }
            get { return zjName; }
        }
        /// <summary>
        /// ZJNUMBER VARCHAR2(18)    证件号码       
        /// </summary>
        public string ZjNuber
        {
            set { zjNuber = value; }
            get { return zjNuber; }
        }
        /// <summary>
        /// MARRY VARCHAR2(18)    婚姻状况       
        /// </summary>
        public string Marry
        {
            set { marry = value; }
            get { return marry; }
        }
        /// <summary>
        /// LINKTEL VARCHAR2(255)    固定电话       
        /// </summary>
        public string Linktel
        {
            set { linktel = value; }
            get { return linktel; }
        }
        /// <summary>
        /// MOVETEL VARCHAR2(255)    手机       
        /// </summary>
        public string Movetel
        {
            set { movetel = value; }
            get { return movetel; }
        }
        /// <summary>
        /// PNAME VARCHAR2(255)    出生地代码       
        /// </summary>
        public string PName
        {
            set { pName = value; }
            get { return pName; }
        }
        /// <summary>
        /// EMAIL VARCHAR2(255)    EMAIL       
        /// </summary>
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        /// <summary>
        /// POSTID VARCHAR2(255)    邮政编码       
        /// </summary>
        public string Postid
        {
            set { postid = value; }
            get { return postid; }
        }
        /// <summary>
        /// ADDRESS VARCHAR2(255)    地址       
        /// </summary>
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        /// <summary>
        /// KEMUID VARCHAR2(20)    地区管理科目       
        /// </summary>
        public string Kemuid
        {
            set { kemuid = value; }
            get { return kemuid; }
        }
        /// <summary>
        /// KEMUNAME VARCHAR2(255)    地区管理科目名称       
        /// </summary>
        public string Kemuname
        {
            set { kemuname = value; }
            get { return kemuname; }
        }
        /// <summary>
        /// BUSNESSID VARCHAR2(3)    业务品种       
        /// </summary>
        public string Busnessid
        {
            set { busnessid = value; }
            get { return busnessid; }
        }
        /// <summary>
        /// BORROWHTID VARCHAR2(255)    内部合同编号       
        /// </summary>
        public string Borrowhtid
        {
            set { borrowhtid = value; }
            get { return borrowhtid; }
        }
        /// <summary>
        /// BORROWKIND VARCHAR2(3)    业务品种（付息方式）       
        /// </summary>
        public string Borrowkind
        {
            set { borrowkind = value; }
            get { return borrowkind; }
        }
        /// <summary>
        /// BACKWAY VARCHAR2(3)    结息方式       
        /// </summary>
        public string Backway
        {
            set { backway = value; }
            get { return backway; }
        }
        /// <summary>
        /// YUELILV VARCHAR2(18)    月利率（%）       
        /// </summary>
        public string MonthlyInterestRate
        {
            set { yuelilv = value; }
            get { return yuelilv; }
        }
        /// <summary>
        /// YUQILILV VARCHAR2(18)    逾期利率（%）       
        /// </summary>
        public string OverdueInterestRate
        {
            set { yuqililv = value; }
            get { return yuqililv; }
        }
        /// <summary>
        /// FULILILV VARCHAR2(18)    复利率（%）       
        /// </summary>
        public string Fulililv
        {
            set { fulililv = value; }
            get { return fulililv; }
        }
        /// <summary>
        /// YONGTU VARCHAR2(10)    用途       
        /// </summary>
        public string LoanPurpose
        {
            set { yongtu = value; }
            get { return yongtu; }
        }
        /// <summary>
        /// STARTDATE VARCHAR2(20)    起始日期       
        /// </summary>
        public string Startdate
        {
            set { startdate = value; }
            get { return startdate; }
        }
        /// <summary>
        /// BORROWSUM NUMBER(16)    借款金额       
        /// </summary>
        public string Borrowsum
        {
            set { borrowsum = value; }
            get { return borrowsum; }
        }
        /// <summary>
        /// ENDDAT1 VARCHAR2(10)    风险终止期限       
        /// </summary>
        public string Enddat1
        {
            set { enddat1 = value; }
            get { return enddat1; }
        }
        /// <summary>
        /// FAFANGNUM   NUMBER(8)    发放次数       
        /// </summary>
        public string Fafangnum
        {
            set { fafangnum = value; }
            get { return fafangnum; }
        }
        /// <summary>
        /// JIEXIWAY VARCHAR2(10)    本息偿还方式       
        /// </summary>
        public string Jiexiway
        {
            set { jiexiway = value; }
            get { return jiexiway; }
        }
        /// <summary>
        /// QIXIANKIND VARCHAR2(10)    期限类型       
        /// </summary>
        public string Qixiankind
        {
            set { qixiankind = value; }
            get { return qixiankind; }
        }
        /// <summary>
        /// BACKQISHU NUMBER    任务考核还本期数       
        /// </summary>
        public string Backqishu
        {
            set { backqishu = value; }
            get { return backqishu; }
        }
        /// <summary>
        /// SHENHEREN   VARCHAR2(20)    审核人       
        /// </summary>
        public string Shenheren
        {
            set { shenheren = value; }
            get { return shenheren; }
        }
        /// <summary>
        /// CAOZUOREN1 VARCHAR2(20)    录入操作人       
        /// </summary>
        public string Caozuoren1
        {
            set { caozuoren1 = value; }
            get { return caozuoren1; }
        }
        /// <summary>
        /// FXTEP VARCHAR2(8)    分险类型       
        /// </summary>
        public string Fxkind
        {
            set { fxkind = value; }
            get { return fxkind; }
        }
        /// <summary>
        /// FXBEAB VARCHAR2(8)    分险类别       
        /// </summary>
        public string Fxleibie
        {
            set { fxleibie = value; }
            get { return fxleibie; }
        }
        /// <summary>
        /// STATE VARCHAR2(255)    状态       
        /// </summary>
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        /// <summary>
        /// REMARK1 VARCHAR2(255)    录入备注       
        /// </summary>
        public string Remark1
        {
            set { remark1 = value; }
            get { return remark1; }
        }
        /// <summary>
        /// SHQDAT VARCHAR2(10)    审核日期       
        /// </summary>
        public string ReviewDate
        {
            set { shqdat = value; }
            get { return shqdat; }
        }
        /// <summary>
        /// ENDDATE2 VARCHAR2(10)    实际还款日期       
        /// </summary>
        public string Enddate2
        {
            set { enddate2 = value; }
            get { return enddate2; }
        }
        /// <summary>
        /// BORROWENDDATE VARCHAR2(8)    借款到期日期       
        /// </summary>
        public string Borrowenddate
        {
            set { borrowenddate = value; }
            get { return borrowenddate; }
        }
        /// <summary>
        /// CAOZUOREN2 VARCHAR2(20)    风险处置操作人       
        /// </summary>
        public string Caozuoren2
        {
            set { caozuoren2 = value; }
            get { return caozuoren2; }
        }
        /// <summary>
        /// REMARK2 VARCHAR2(255)    审核备注       
        /// </summary>
        public string Remark2
        {
            set { remark2 = value; }
            get { return remark2; }
        }
    }

    public class ImageToDb
    {
        public ImageToDb()
        {

        }
        public int LendCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

        public int BorrowPepCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

        public int BorrowGetiCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

        public int BorrowComCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

        public int CustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }


        public int DanbaoPepCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

        public int DanbaoComCustomerImgUpdate(string ImagePath)
        {
            int Result = 0;
            try
            {
                return Result;
            }
            catch (System.Exception)
            {
                return Result;
            }
        }

    }  

}
