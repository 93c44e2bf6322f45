/*
 * Holds one subject-category row: its id and its category text.
 */
namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 科目类别（tb_kemukind 的一行）。
    /// </summary>
    public class KemuKind
    {
        public string Id { get; set; }
        public string Kemukind { get; set; }
    }
}
