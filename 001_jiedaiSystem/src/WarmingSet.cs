/*
 * Plain holder for reminder settings: borrow and lend day counts for due-soon and supervision
 * reminders, plus two on/off flags.
 */
namespace jiedaiSystem
{
    /// <summary>
    /// 系统提醒设置（tb_warmingset）：即将到期天数、监管提醒天数及开关。
    /// </summary>
    public class WarmingSet
    {
        public int Jijdaoqiborrow { get; set; }
        public int Jijdaoqilend { get; set; }
        public int Jgtixingborrow { get; set; }
        public int Jgtixinglend { get; set; }
        public bool LJGTiXing { get; set; }
        public bool BJGTiXing { get; set; }
    }
}
