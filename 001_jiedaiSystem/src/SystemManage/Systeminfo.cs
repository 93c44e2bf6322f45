namespace jiedaiSystem.SystemManage
{
    /// <summary>
    /// 系统信息（tb_systeminfo 的最新一行）：扫描文件在服务器上的存放目录。
    /// </summary>
    public class Systeminfo
    {
        public string Scanefilefolder { get; set; }
    }
}
