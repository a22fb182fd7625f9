/*
 * Maps JJFItem rows onto table CB_CostFactJJFList through the shared list-instance base. TableName
 * names the target table. InsertRow writes one item with a command that NewRowCommand prepares
 * from the column list, the matching parameter list and the item Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 实际成本 --计划外基建费：一个项目一个月的清单，存 CB_CostFactJJFList
    /// </summary>
    [Serializable]
    public class JJFListInstanceBiz : BaseCostFactListInstanceBiz<JJFListInstanceBiz, JJFList, JJFItem>
    {
        protected override string TableName
        {
            get { return "CB_CostFactJJFList"; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, JJFItem item)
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
