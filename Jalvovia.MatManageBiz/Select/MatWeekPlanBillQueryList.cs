/*
 * Lists a project's plan requests of type Week, ordered by code.
 */
using System;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周需用计划
    /// </summary>
    [Serializable]
    public class MatWeekPlanBillQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<MatWeekPlanBillQueryList, MatWeekPlanBillItem>
    {
        public static MatWeekPlanBillQueryList GetByPrjId(string PrjId)
        {
            // "Week" is passed as the second argument, so it binds to @P1 as a string parameter.
            return Fetch("select ID as Id, Code as Code, BizDate as BizDate, UnitName as UnitName, Memo as Memo from Mat_Plan_Request where PrjID=@P0 and PlanType=@P1 order by Code", PrjId, "Week");
        }
    }
}
