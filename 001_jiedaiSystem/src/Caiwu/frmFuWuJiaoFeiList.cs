/*
 * Shows service-fee payment records by configuring the shared frmJiaoFeiList base with a label and
 * fee codes.
 */
using System;
using CommFunctions;

namespace jiedaiSystem.Caiwu
{
    /// <summary>
    /// 窗体名称 frmFuWuJiaoFeiList
    /// 功能介绍 服务费缴费信息（列表与操作见 frmJiaoFeiList）
    /// </summary>
    public partial class frmFuWuJiaoFeiList : frmJiaoFeiList
    {
        /// <summary>
        /// Passes two fee codes to the base, where the guarantee-fee and consulting-fee forms pass
        /// only one.
        /// </summary>
        public frmFuWuJiaoFeiList()
            : base("服务费", CommDefine.Lfuwufeijiaofei, CommDefine.Bfuwufeijiaofei)
        {
        }
    }
}
