/*
 * Holds eight independent int settings, four for the four-level and four for the five-level
 * classification. Each defaults to 0 and is never checked, so any ordering between the limits
 * depends on the code that fills or reads them.
 */
namespace jiedaiSystem
{
    /// <summary>
    /// 风险分类设置（tb_riskkind）：四级、五级分类的逾期天数界限。
    /// </summary>
    public class RiskSet
    {
        public int Fourkindyuqi { get; set; }
        public int Fourkinddaizhi { get; set; }
        public int Fourkinddaizh { get; set; }
        public int Fourkindhuaizh { get; set; }
        public int Fivekindguanzhu { get; set; }
        public int Fivekindciji { get; set; }
        public int Fivekindkeyi { get; set; }
        public int Fivekindsunshi { get; set; }
    }
}
