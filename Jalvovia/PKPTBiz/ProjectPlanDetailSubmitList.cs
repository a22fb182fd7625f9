/*
 * Declares a serializable CSLA child list of ProjectPlanDetailSubmitItem entries.
 */
using System;

using Csla;
using Jalvovia.Core;


namespace Jalvovia.PKPTBiz
{
    #region ProjectPlanDetailSubmitList - 审批，审核明细列表

    /// <summary>
    /// ProjectPlanDetailSubmitList类
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailSubmitList : BaseSubListBiz<ProjectPlanDetailSubmitList, ProjectPlanDetailSubmitItem>
    {
        public ProjectPlanDetailSubmitList()
        {
            // Flags the list as a child, so it is saved through its parent object.
            MarkAsChild();
        }
    }

    #endregion
}
