/*
 * 固定资产 depreciation document for one project month, stored in CB_CostFactGDZCZJList. Its row
 * layout is the same as the amortisation document's, and only the table differs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 --固定资产折旧：一个项目一个月的清单，存 CB_CostFactGDZCZJList
    /// </summary>
    [Serializable]
    public class GDZCZJListInstanceBiz : BaseCostFactListInstanceBiz<GDZCZJListInstanceBiz, CostFactTXList, CostFactTXItem>
    {
        protected override string TableName
        {
            get { return "CB_CostFactGDZCZJList"; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, CostFactTXItem item)
        {
            // Columns and placeholders match in count and order. The row ID is the item's Id.
            SqlCommand cmd = NewRowCommand("NO, Name, OriginalValue, HasSubValue, ThisMonthSubValue, TotalSubValue, NowValue, UseMonths, Memo",
                "@NO, @Name, @OriginalValue, @HasSubValue, @ThisMonthSubValue, @TotalSubValue, @NowValue, @UseMonths, @Memo", item.Id);
            cmd.Parameters.Add("@NO", SqlDbType.Int).Value = item.NO;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = item.Name;
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = item.OriginalValue;
            cmd.Parameters.Add("@HasSubValue", SqlDbType.Decimal).Value = item.HasSubValue;
            // The month's amount, the total and the current value are read from the item's
            // computed properties at save time and stored as plain values.
            cmd.Parameters.Add("@ThisMonthSubValue", SqlDbType.Decimal).Value = item.ThisMonthSubValue;
            cmd.Parameters.Add("@TotalSubValue", SqlDbType.Decimal).Value = item.TotalSubValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = item.NowValue;
            cmd.Parameters.Add("@UseMonths", SqlDbType.Int).Value = item.UseMonths;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
            db.ExecuteNonQuery(cmd);
        }
    }
}
