/*
 * Plain data holder for one natural-person customer. Every field is a string except Djmoney, which
 * is a double.
 */
namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 自然人客户信息（tb_customerinfo 的一行）。
    /// </summary>
    public class Customer
    {
        public string CustomerId { get; set; }
        public string Customername { get; set; }
        public string Kind { get; set; }
        public string Sex { get; set; }
        public string Cardname { get; set; }
        public string Cardid { get; set; }
        public string Marrystate { get; set; }
        public string Linktel { get; set; }
        public string Mobytel { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Pname { get; set; }
        public string Pcardid { get; set; }
        public string Lfdjid { get; set; }
        /// <summary>
        /// LaiFang.Djmoney holds the same kind of value as text, so copying between the two needs a
        /// conversion.
        /// </summary>
        public double Djmoney { get; set; }
    }
}
