using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 进场验收计划明细
    /// </summary>
    [Serializable]
    public class MatInCheckPlanItem : BaseInfoBiz<MatInCheckPlanItem>
    {
        public MatInCheckPlanItem()
        {
            MarkAsChild();
        }
    }
}
