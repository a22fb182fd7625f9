/*
 * Detail-modify control base for master/detail flow screens. Each instance gets its own
 * DevGridAppUtil, which subclasses reach through the protected gridAppUtil field.
 */
using Jalvovia.Core.Interface;
using Jalvovia.Core;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 流程中上下管理控件
    /// </summary>
    public class BaseMasterDetailMdfCtrl : BaseDetailModifyCtrl
    {
        protected Jalvovia.BaseForm.DevGridAppUtil gridAppUtil = new Jalvovia.BaseForm.DevGridAppUtil();

        public BaseMasterDetailMdfCtrl()
        {

        }
    }
}
