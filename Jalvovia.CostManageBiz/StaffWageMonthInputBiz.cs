/*
 * Supplies the table name and a row insert that the BaseCostFactListInstanceBiz base class uses
 * when saving a list of StaffWageItem rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 单位人员工资月录入：一个项目一个月的工资清单，存 CB_StaffWageMonthInput
    /// </summary>
    [Serializable]
    public class StaffWageMonthInputBiz : BaseCostFactListInstanceBiz<StaffWageMonthInputBiz, StaffWageList, StaffWageItem>
    {
        protected override string TableName
        {
            get { return "CB_StaffWageMonthInput"; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, StaffWageItem item)
        {
            // The parameter names added below must match the placeholders in the second argument,
            // in any order. NewRowCommand also receives the item's Id.
            SqlCommand cmd = NewRowCommand("StaffName, Post, BaseWage, Bonus, Allowance, TotalWage, Memo",
                "@StaffName, @Post, @BaseWage, @Bonus, @Allowance, @TotalWage, @Memo", item.Id);
            cmd.Parameters.Add("@StaffName", SqlDbType.VarChar).Value = item.StaffName;
            cmd.Parameters.Add("@Post", SqlDbType.VarChar).Value = item.Post;
            cmd.Parameters.Add("@BaseWage", SqlDbType.Decimal).Value = item.BaseWage;
            cmd.Parameters.Add("@Bonus", SqlDbType.Decimal).Value = item.Bonus;
            cmd.Parameters.Add("@Allowance", SqlDbType.Decimal).Value = item.Allowance;
            // TotalWage is written as the sum computed at insert time, so the stored column holds
            // base plus bonus plus allowance as they stood then.
            cmd.Parameters.Add("@TotalWage", SqlDbType.Decimal).Value = item.TotalWage;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
            db.ExecuteNonQuery(cmd);
        }
    }
}
