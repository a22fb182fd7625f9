/*
 * Maps QTZJFItem rows onto table CB_CostFactQTZJFList through the shared list-instance base.
 * TableName names the target table. InsertRow writes one item with a command that NewRowCommand
 * prepares from the column list, the matching parameter list and the item Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 --奖罚风险金：一个项目一个月的清单，存 CB_CostFactQTZJFList
    /// </summary>
    [Serializable]
    public class QTZJFListInstanceBiz : BaseCostFactListInstanceBiz<QTZJFListInstanceBiz, QTZJFList, QTZJFItem>
    {
        protected override string TableName
        {
            get { return "CB_CostFactQTZJFList"; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, QTZJFItem item)
        {
            // The two strings must name the same columns in the same order, and each placeholder
            // needs one of the parameters added below.
            SqlCommand cmd = NewRowCommand("NO, Name, CostMoney, Memo", "@NO, @Name, @CostMoney, @Memo", item.Id);
            cmd.Parameters.Add("@NO", SqlDbType.Int).Value = item.NO;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = item.Name;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Decimal).Value = item.CostMoney;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
            db.ExecuteNonQuery(cmd);
        }
    }
}
