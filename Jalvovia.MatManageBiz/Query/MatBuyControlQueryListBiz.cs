/*
 * Builds the purchase-control report for one project. A single SQL query sums planned and received
 * quantity and money per material code. Each result row becomes a MatBuyControlQueryItem appended
 * to ResultList in material-code order. Only the passed object's PrjId restricts the data; no date
 * or text filter applies.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 采购控制汇总：项目每种材料的采购计划量、金额与收料量、金额，及尚未收料的数量
    /// </summary>
    [Serializable]
    public class MatBuyControlQueryListBiz : SavableListReportQueryBiz<MatBuyControlQueryListBiz, MatBuyControlQueryItem>
    {
        protected override void DataPortal_Fetch(MatBuyControlQueryListBiz biz)
        {
            // The Enterprise Library factory creates the database from the configured connection
            // named "Jalvovia".
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Plan lines fill only the plan columns and receipt lines only the receipt columns,
            // with zeros in the rest. After UNION ALL and grouping by code, each material
            // therefore has both totals in one row.
            string sql = "select m.MatCode, max(m.MatName) as MatName, max(m.MatType) as MatType, max(m.MatUnit) as MatUnit, "
                + "sum(m.PlanAmount) as PlanAmount, sum(m.PlanMoney) as PlanMoney, sum(m.InAmount) as InAmount, sum(m.InMoney) as InMoney from ("
                + " select b.MatCode, b.MatName, b.MatType, b.MatUnit, b.MatAmount as PlanAmount, b.MatTotal as PlanMoney, 0 as InAmount, 0 as InMoney"
                + " from Mat_plan_PrjBuy a inner join Mat_Plan_prjBuy_sub b on a.ID=b.MID where a.PrjID=@PrjId"
                + " union all"
                + " select s.OS_MatCode, s.OS_MatName, s.OS_MatType, s.OS_MatUnit, 0, 0, s.OS_Amount, s.OS_TotalPrice"
                + " from Mat_Inner_InBuyBill h inner join Mat_Inner_InBuyBill_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId"
                + ") m group by m.MatCode order by m.MatCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            // SafeDataReader returns empty strings and zeros for NULL columns, so a NULL name or
            // amount becomes "" or 0.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                MatBuyControlQueryItem item = new MatBuyControlQueryItem();
                item.MatCode = reader.GetString("MatCode");
                item.MatName = reader.GetString("MatName");
                item.MatType = reader.GetString("MatType");
                // The query aliases this column MatUnit, not MatUnits.
                item.MatUnits = reader.GetString("MatUnit");
                item.PlanAmount = reader.GetDecimal("PlanAmount");
                item.PlanMoney = reader.GetDecimal("PlanMoney");
                item.InAmount = reader.GetDecimal("InAmount");
                item.InMoney = reader.GetDecimal("InMoney");
                // For example, a plan of 100 with receipts of 30 and 40 gives InAmount 70 and
                // RemainAmount 30.
                item.RemainAmount = item.PlanAmount - item.InAmount;
                this.ResultList.Add(item);
            }
            reader.Close();
        }
    }
}
