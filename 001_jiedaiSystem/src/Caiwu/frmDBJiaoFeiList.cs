using System;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmDBJiaoFeiList
    /// 功能介绍 担保费缴费信息（列表与操作见 frmJiaoFeiList）
    /// </summary>
    public partial class frmDBJiaoFeiList : frmJiaoFeiList
    {
        public frmDBJiaoFeiList()
            : base("担保费", CommDefine.danbaofeijiaofei)
        {
        }
    }
}
