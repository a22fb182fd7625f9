/*
 * Shared base for plan item lists that ties list type T to item type C and routes a direct save
 * through the child-update path.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.MatPlan
{
    /// <summary>
    /// 物资计划项集合
    /// </summary>
    [Serializable]
    public class MatBasePlanList<T, C> : BaseSubListBiz<T, C>
        where T : MatBasePlanList<T, C>
        where C : BaseInfoBiz<C>
    {
        protected override void DataPortal_Update()//不执行选中项的更新事件
        {
            Child_Update();
        }
    }
}
