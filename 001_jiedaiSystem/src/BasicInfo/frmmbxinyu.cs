namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 信誉评定模板（tb_xinymoban 中 kind 为“信誉”的行），与信用评定模板同一窗体。
    /// </summary>
    public partial class frmmbxinyu : frmmbxinyong
    {
        public frmmbxinyu()
            : base("信誉", "信誉评定模板")
        {
        }
    }
}
