using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 租赁进场申请明细
    /// </summary>
    [Serializable]
    public class MatInRentApplyItem : BaseInfoBiz<MatInRentApplyItem>
    {
        public MatInRentApplyItem()
        {
            MarkAsChild();
        }
    }
}
