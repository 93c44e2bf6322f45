/*
 * Holds one company customer's record as a set of independently settable values, with no behaviour
 * beyond storing and returning them. Each public property reads and writes exactly one private
 * field, so callers fill an instance property by property after construction and read the same
 * values back. Nothing here checks, converts or links one value to another. Identifiers, dates,
 * phone numbers and file paths are all kept as plain strings, while the two capital amounts are
 * doubles.
 */
namespace jiedaiSystem.CustomerManage
{
    public class ComCustomer
    {
        /// <summary>
        /// Nothing in this class assigns id, so a new instance reports 0 until a caller sets Id.
        /// </summary>
        private int id;//自增
        private string comcustomerid;//企业客户ID
        private string kind;//企业客户种类
        private string comname;//企业名称
        private string comdaima;//组织机构代码
        private string renhdaima;//人行代码
        /// <summary>
        /// Stored as double, so amounts are subject to binary floating-point rounding; for example,
        /// a value computed as 0.1 + 0.2 reads back as 0.30000000000000004.
        /// </summary>
        private double zhucezb;//注册资本 
        private double shishouzb;//实收资本
        private string zhuceid;//营业执照注册号
        private string zhizhaoid;//组织机构代码证号码
        /// <summary>
        /// The start and end dates are free-form strings, and no format is enforced here; nothing
        /// checks that enddate comes after startdate.
        /// </summary>
        private string startdate;//起始日期
        private string enddate;//结束日期
        private string basickhh;//基本账户开户
        private string khhid;//开户号
        private string dkcardid;//贷款卡号
        private string comtel;//公司电话
        private string comchzh;//经营地址
        private string shuikind;//税务类型
        private string shuihao;//税务号码
        private string comtype;//公司类型
        private string yyfanwei;//经营范围
        private string workplace;//组织机构代码证
        private string frenxm;//法人姓名
        private string sex;//性别
        private string duty;//职务
        private string cardid;//身份证
        private string mobytel;//移动电话
        private string linktel;//住宅电话
        private string linkaddress;//联系地址
        private string caozuoyuan;//操作员
        private string remark;//备注
        private string zhchscanepath;//注册证书扫描件路径
        private string gdjyscanepath;//国地税扫描件路径
        private string dshjyscanepath;//地税缴费扫描件路径
        private string lfdjid;//来访登记ID
        private string xingzhi;//公司性质
        private string jddate;//接单日期

        /// <summary>
        /// Leaves every string field null, and id and both capital fields at zero, so callers must
        /// set each property they rely on before reading it.
        /// </summary>
        public ComCustomer()
        {

        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Like every setter here, this one accepts any value, including null or an empty string,
        /// and the getter returns exactly what was last stored.
        /// </summary>
        public string Comcustomerid
        {
            get { return comcustomerid; }
            set { comcustomerid = value; }
        }
        public string Kind
        {
            get { return kind; }
            set { kind = value; }
        }
        public string Comname
        {
            get { return comname; }
            set { comname = value; }
        }
        public string Comdaima
        {
            get { return comdaima; }
            set { comdaima = value; }
        }
        public string Renhdaima
        {
            get { return renhdaima; }
            set { renhdaima = value; }
        }
        /// <summary>
        /// Exposes the zhucezb field under a different name. BusinessLicenseId (zhizhaoid), BankId
        /// (khhid), TaxNumber (shuihao), BusinessScope (yyfanwei), Operator (caozuoyuan) and
        /// ReferenceRecordId (lfdjid) are renamed the same way, so search by field name as well
        /// when tracing where a value is stored.
        /// </summary>
        public double RegisteredCapital
        {
            get { return zhucezb; }
            set { zhucezb = value; }
        }
        /// <summary>
        /// Nothing ties this value to RegisteredCapital, so either one may be set larger than the
        /// other, or to a negative number or NaN.
        /// </summary>
        public double Shishouzb
        {
            get { return shishouzb; }
            set { shishouzb = value; }
        }
        public string Zhuceid
        {
            get { return zhuceid; }
            set { zhuceid = value; }
        }
        public string BusinessLicenseId
        {
            get { return zhizhaoid; }
            set { zhizhaoid = value; }
        }
        public string Startdate
        {
            get { return startdate; }
            set { startdate = value; }
        }
        public string Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }
        public string Basickhh
        {
            get { return basickhh; }
            set { basickhh = value; }
        }
        public string BankId
        {
            get { return khhid; }
            set { khhid = value; }
        }
        public string Dkcardid
        {
            get { return dkcardid; }
            set { dkcardid = value; }
        }
        public string Comtel
        {
            get { return comtel; }
            set { comtel = value; }
        }
        public string Comchzh
        {
            get { return comchzh; }
            set { comchzh = value; }
        }
        public string Shuikind
        {
            get { return shuikind; }
            set { shuikind = value; }
        }
        public string TaxNumber
        {
            get { return shuihao; }
            set { shuihao = value; }
        }
        public string Comtype
        {
            get { return comtype; }
            set { comtype = value; }
        }
        public string BusinessScope
        {
            get { return yyfanwei; }
            set { yyfanwei = value; }
        }
        public string Workplace
        {
            get { return workplace; }
            set { workplace = value; }
        }
        public string Frenxm
        {
            get { return frenxm; }
            set { frenxm = value; }
        }
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        public string Duty
        {
            get { return duty; }
            set { duty = value; }
        }
        public string Cardid
        {
            get { return cardid; }
            set { cardid = value; }
        }
        public string Mobytel
        {
            get { return mobytel; }
            set { mobytel = value; }
        }
        public string Linktel
        {
            get { return linktel; }
            set { linktel = value; }
        }
        public string Linkaddress
        {
            get { return linkaddress; }
            set { linkaddress = value; }
        }
        public string Operator
        {
            get { return caozuoyuan; }
            set { caozuoyuan = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// The three scan paths are stored exactly as given, and nothing here checks that a file
        /// exists at any of them.
        /// </summary>
        public string Zhchscanepath
        {
            get { return zhchscanepath; }
            set { zhchscanepath = value; }
        }
        public string Gdjyscanepath
        {
            get { return gdjyscanepath; }
            set { gdjyscanepath = value; }
        }
        public string Dshjyscanepath
        {
            get { return dshjyscanepath; }
            set { dshjyscanepath = value; }
        }
        /// <summary>
        /// Holds the lfdjid string as given, and no lookup or validation against another record
        /// happens in this class.
        /// </summary>
        public string ReferenceRecordId
        {
            get { return lfdjid; }
            set { lfdjid = value; }
        }
        public string Xingzhi
        {
            get { return xingzhi; }
            set { xingzhi = value; }
        }
        /// <summary>
        /// Like the other dates, this value is kept as an unparsed string.
        /// </summary>
        public string Jddate
        {
            get { return jddate; }
            set { jddate = value; }
        }
    }
}
