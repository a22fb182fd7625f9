/*
 * Item list of a consumption plan that holds MatConsumeItemBiz entries.
 */
using System;

namespace Jalvovia.MatManageBiz.MatPlan
{
    /// <summary>
    /// 领料计划项集合
    /// </summary>
    [Serializable]
    public class MatConsumePlanListBiz : MatBasePlanList<MatConsumePlanListBiz, MatConsumeItemBiz> 
    {

        #region 工厂方法

        public MatConsumePlanListBiz()
        {
            // Marked as a CSLA child, which matches its role as a collection owned by a plan.
            MarkAsChild();
        }
        #endregion

        #region 数据访问


        protected override void DataPortal_Fetch(object criteria)
        {

        }

        #endregion
    }
}
