/*
 * Plain data holder with three string properties; Djmoney is text here.
 */
namespace jiedaiSystem.CustomerManage
{
    /// <summary>
    /// 来访登记信息（tb_laifangdj 的一行）；没有登记时各项为 null。
    /// </summary>
    public class LaiFang
    {
        public string Lfdjid { get; set; }
        public string Lfdate { get; set; }
        public string Djmoney { get; set; }
    }
}
