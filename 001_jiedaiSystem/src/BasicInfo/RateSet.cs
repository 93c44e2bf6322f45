/*
 * Holds one row of rate settings as plain properties with no behaviour: an id, a name, a kind and
 * two rates.
 */
namespace jiedaiSystem.BasicInfo
{
    /// <summary>
    /// 利率设置（tb_rateset 的一行）：Rate、Yuqirate 为千分比。
    /// </summary>
    public class RateSet
    {
        public string Rateid { get; set; }
        public string Ratename { get; set; }
        public string Ratekind { get; set; }
        public double Rate { get; set; }
        public double Yuqirate { get; set; }
    }
}
