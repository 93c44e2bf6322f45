/*
 * Holds the inputs and running totals for a loan interest calculation as fields behind get/set
 * properties, with no calculation of its own. Callers fill an instance through the properties and
 * read the values back. Only Borrowsum and Borrowrate change a value on the way in, scaling from
 * units of ten thousand and from thousandths. Every other property stores and returns its value
 * unchanged.
 */
namespace jiedaiSystem.BasicInfo
{
    //用于利息计算
    public class RateCalc
    {
        string backway;                 //还款方式，还款方式为“一次还本付息法”等时，本类中其他参数无效
        int fuxidate;                   //付息日
        int backqishu;                  //付息期数
        double backlixi;                //已还利息
        double backbenjin;              //已还本金
        double freebackmoney;           //已知本金和利息
        double borrowsum;               //借款金额
        double borrowrate;              //借款利率
        string borrowratekind;          //借款利率类别(“年利率”“月利率”“日利率”)
        /// <summary>
        /// The four dates are kept as strings and never parsed here, so their format is whatever
        /// the caller supplies.
        /// </summary>
        string borrowstartdate;         //开始计算利息的时间
        string borrowenddate;           //计算利息的结束时间
        string ratestartdate;           //利率起始日
        string rateenddate;             //利率结束时间
        string calckind;                //计算种类：利率种类，
                                        //1表示进行: n计算(已知月利率、贷款额P、贷款期限n)
                                        //2表示进行贷款额计算 
                                        //3表示进行月利率计算(已知月利率、每月还款额A、贷款期限n)
                                        //4表示已知本金和利息求还款月
        /// <summary>
        /// 以下为本类中各属性
        /// </summary>
        public RateCalc()
        {
            //constructor
        }
        #region
        public string Backway
        {
            get { return backway; }
            set { backway = value; }
        }

        public int Fuxidate
        {
            get { return fuxidate; }
            set { fuxidate = value; }
        }

        public int Backqishu
        {
            get { return backqishu; }
            set { backqishu = value; }
        }

        public double Backlixi
        {
            get { return backlixi; }
            set { backlixi = value; }
        }

        public double Backbenjin
        {
            get { return backbenjin; }
            set { backbenjin = value; }
        }

        public double Freebackmoney
        {
            get { return freebackmoney; }
            set { freebackmoney = value; }
        }

        public double Borrowsum
        {
            get { return borrowsum; }
           
            // The getter returns the scaled amount, not the input. For example, setting 5 stores
            // 50000 and reading gives 50000. Copying Borrowsum from one instance into another
            // through the property therefore multiplies it by 10000 again.
            set {borrowsum = value * 10000; }          //单位：万
        }

        public double Borrowrate
        {
            get { return borrowrate; }
            // The getter returns the already divided rate. For example, setting 4.5 stores 0.0045.
            // Assigning Borrowrate from one instance to another through the property divides it by
            // 1000 a second time.
            set { borrowrate = value / 1000; }            //单位：0.001
        }

        public string Borrowratekind
        {
            get { return borrowratekind; }
            set { borrowratekind = value; }
        }

        public string Borrowstartdate
        {
            get { return borrowstartdate; }
            set { borrowstartdate = value; }
        }

        public string Borrowenddate
        {
            get { return borrowenddate; }
            set { borrowenddate = value; }
        }

        public string Ratestartdate
        {
            get { return ratestartdate; }
            set { ratestartdate = value; }
        }

        public string Rateenddate
        {
            get { return rateenddate; }
            set { rateenddate = value; }
        }

        public string Calckind
        {
            get { return calckind; }
            set { calckind = value; }
        }
        #endregion
    }
}
