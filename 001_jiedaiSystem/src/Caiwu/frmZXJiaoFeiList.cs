using System;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmZXJiaoFeiList
    /// 功能介绍 咨询费缴费信息（列表与操作见 frmJiaoFeiList）
    /// </summary>
    public partial class frmZXJiaoFeiList : frmJiaoFeiList
    {
        public frmZXJiaoFeiList()
            : base("咨询费", CommDefine.zixunfeijiaofei)
        {
        }
    }
}
