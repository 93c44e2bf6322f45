namespace jiedaiSystem
{
    /// <summary>
    /// 审批流程中的一步（wf_workflow 的一行）；Stepmenid 为 null 表示没有这一步。
    /// </summary>
    public class workflowmen
    {
        public string Workflowname { get; set; }
        public int Stepxh { get; set; }
        public string Stepmenid { get; set; }
    }
}
