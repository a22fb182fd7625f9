/*
 * Lists the lines of a project's plan requests for selection.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购计划材料
    /// </summary>
    [Serializable]
    public class BuyPlanMatInfoQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<BuyPlanMatInfoQueryList, BuyPlanMatInfo>
    {
        public static BuyPlanMatInfoQueryList GetByPrjId(string PrjId)
        {
            // Only headers with PlanType 'Buy' count. The unit column is aliased MatUnits, and
            // rows are ordered by bill code, then by material code.
            return Fetch("select s.ID as Id, s.MID as BillId, h.Code as BillCode, s.MatID as MatId, s.MatCode as MatCode, s.MatName as MatName, s.MatType as MatType, s.MatUnit as MatUnits, s.MatQuality as MatQuality, s.Amount as Amount, s.Price as Price, s.TotalPrice as TotalPrice, s.Memo as Memo from Mat_Plan_Request_Sub s inner join Mat_Plan_Request h on h.ID=s.MID where h.PrjID=@P0 and h.PlanType='Buy' order by h.Code, s.MatCode", PrjId);
        }
    }
}
