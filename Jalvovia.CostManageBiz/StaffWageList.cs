using System;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 单位人员工资清单
    /// </summary>
    [Serializable]
    public class StaffWageList : BaseSubListBiz<StaffWageList, StaffWageItem>
    {
    }
}
