using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.PKPTBiz
{
    /// <summary>
    /// 审批，审核明细项
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailSubmitItem : BaseInfoBiz<ProjectPlanDetailSubmitItem>
    {
        /// <summary>
        /// 明细项随所在列表保存
        /// </summary>
        public ProjectPlanDetailSubmitItem()
        {
            MarkAsChild();
        }
    }
}
