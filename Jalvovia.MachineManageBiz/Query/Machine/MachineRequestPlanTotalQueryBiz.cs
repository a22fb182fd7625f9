/*
 * Sums detail quantity and money per name, model and unit for bills whose BillType is the literal
 * 'TMachineRequestPlanBiz', in the period and subtree. No BillKind filter applies, so every plan
 * kind is added together.
 */
using System;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械需用计划汇总：统计期间内已提交的需用计划按机械名称、规格、单位合计数量与金额
    /// </summary>
    [Serializable]
    public class MachineRequestPlanTotalQueryBiz : MachineSqlQueryListBiz<MachineRequestPlanTotalQueryBiz>
    {
        protected override string Sql
        {
            get { return "SELECT s.MatName,s.MatType,s.MatUnit,SUM(s.Amount) AS Amount,SUM(s.Money) AS Money FROM JX_MachineBill h JOIN JX_MachineBill_Sub s ON s.MID=h.ID WHERE h.BillType='TMachineRequestPlanBiz' AND h.BizDate BETWEEN @BeginDate AND @EndDate AND h." + PrjTree + " GROUP BY s.MatName,s.MatType,s.MatUnit ORDER BY s.MatName,s.MatType"; }
        }
    }
}
