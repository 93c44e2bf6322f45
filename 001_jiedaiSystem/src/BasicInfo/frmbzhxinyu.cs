namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信誉评定标准（tb_xinybzh 中 kind 为“信誉”的行），与信用评定标准同一窗体。
    /// </summary>
    public partial class frmbzhxinyu : frmbzhxinyong
    {
        public frmbzhxinyu()
            : base("信誉", "信誉评定标准")
        {
        }
    }
}
