/*
 * Base for monthly project cost summary documents whose rows go into CB_PrjTotalCostMonth, told
 * apart by Kind. InsertRow writes the cost code, the name and the six YS, MB and SJ amounts after
 * the shared columns from NewRowCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总单据基类：一个项目一个月，汇总行存 CB_PrjTotalCostMonth(Kind 区分实际成本表与预算成本表)
    /// </summary>
    [Serializable]
    public class BasePrjTotalCostMonthBalanceBiz<T, L> : BaseCostFactListInstanceBiz<T, L, PrjTotalCosItem>
        where T : BasePrjTotalCostMonthBalanceBiz<T, L>
        where L : BasePrjTotalCostListBiz<L>, new()
    {
        protected override string TableName
        {
            get { return "CB_PrjTotalCostMonth"; }
        }

        /// <summary>
        /// Derived classes override this to tag their rows in the shared table. The base value is
        /// an empty string.
        /// </summary>
        protected virtual string Kind
        {
            get { return ""; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, PrjTotalCosItem item)
        {
            // The nine column names and nine placeholders match in count and order, and each
            // placeholder is given a parameter below. Kind comes from the document, not from the
            // item.
            SqlCommand cmd = NewRowCommand("Kind, CostCode, CostName, YSTheMoney, YSTotalMoney, MBTheMoney, MBTotalMoney, SJTheMoney, SJTotalMoney",
                "@Kind, @CostCode, @CostName, @YSTheMoney, @YSTotalMoney, @MBTheMoney, @MBTotalMoney, @SJTheMoney, @SJTotalMoney", item.Id);
            cmd.Parameters.Add("@Kind", SqlDbType.VarChar).Value = Kind;
            cmd.Parameters.Add("@CostCode", SqlDbType.VarChar).Value = item.CostCode;
            cmd.Parameters.Add("@CostName", SqlDbType.VarChar).Value = item.CostName;
            cmd.Parameters.Add("@YSTheMoney", SqlDbType.Decimal).Value = item.YSTheMoney;
            cmd.Parameters.Add("@YSTotalMoney", SqlDbType.Decimal).Value = item.YSTotalMoney;
            cmd.Parameters.Add("@MBTheMoney", SqlDbType.Decimal).Value = item.MBTheMoney;
            cmd.Parameters.Add("@MBTotalMoney", SqlDbType.Decimal).Value = item.MBTotalMoney;
            cmd.Parameters.Add("@SJTheMoney", SqlDbType.Decimal).Value = item.SJTheMoney;
            cmd.Parameters.Add("@SJTotalMoney", SqlDbType.Decimal).Value = item.SJTotalMoney;
            db.ExecuteNonQuery(cmd);
        }
    }
}
