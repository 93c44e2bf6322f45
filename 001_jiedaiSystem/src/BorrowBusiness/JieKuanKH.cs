/*
 * Adds three monthly-rate strings to the Borrow record; they are plain settable properties with no
 * checks.
 */
namespace jiedaiSystem.BorrowBusiness
{
    /// <summary>
    /// 借款开户信息：tb_borrowkaihu 的一行（Borrow），加上合同打印用的利率（取自其利率设置）。
    /// </summary>
    public class JieKuanKH : Borrow
    {
        public string Borrowmouthrate { get; set; }
        public string Yuqimouthrate { get; set; }
        public string Fulimouthrate { get; set; }
    }
}
