namespace jiedaiSystem.LendBusiness
{
    /// <summary>
    /// 融资登记信息：tb_lenddengji 的一行（Lenddj），加上 Lenddj 没有的现行列。
    /// </summary>
    public class Lend : Lenddj
    {
        public string Rateid { get; set; }
        public string Yongtu { get; set; }
        public string Paidway { get; set; }
    }
}
