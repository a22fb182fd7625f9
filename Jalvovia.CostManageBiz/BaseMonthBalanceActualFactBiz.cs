/*
 * Base for monthly balance-difference documents whose rows go into CB_CostMonthBalanceActualFact.
 * Every document type shares that table and is told apart by the Kind it writes. InsertRow adds
 * the contract columns and the three amounts after the shared columns from NewRowCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 月补差单据基类：一个项目一个月，清单行存 CB_CostMonthBalanceActualFact(Kind 区分类别)
    /// </summary>
    [Serializable]
    public class BaseMonthBalanceActualFactBiz<T, L> : BaseCostFactListInstanceBiz<T, L, MonthBalanceActualFactItem>
        where T : BaseMonthBalanceActualFactBiz<T, L>
        where L : BaseMonthBalanceListBiz<L>, new()
    {
        protected override string TableName
        {
            get { return "CB_CostMonthBalanceActualFact"; }
        }

        /// <summary>
        /// Derived classes override this so their rows in the shared table can be told apart. The
        /// base value is an empty string.
        /// </summary>
        protected virtual string Kind
        {
            get { return ""; }
        }

        protected override void InsertRow(Microsoft.Practices.EnterpriseLibrary.Data.Database db, MonthBalanceActualFactItem item)
        {
            // The nine column names and nine placeholders line up one for one, and each
            // placeholder gets a parameter below. The row ID is the item's own Id.
            SqlCommand cmd = NewRowCommand("Kind, ContractId, ContractCode, ContractName, UnitName, BalanceMoney, FactMoney, DiffMoney, Memo",
                "@Kind, @ContractId, @ContractCode, @ContractName, @UnitName, @BalanceMoney, @FactMoney, @DiffMoney, @Memo", item.Id);
            // Kind comes from this document, not from the item, so every row of one save carries
            // the same value.
            cmd.Parameters.Add("@Kind", SqlDbType.VarChar).Value = Kind;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = item.ContractId;
            cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = item.ContractCode;
            cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = item.ContractName;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = item.UnitName;
            cmd.Parameters.Add("@BalanceMoney", SqlDbType.Decimal).Value = item.BalanceMoney;
            cmd.Parameters.Add("@FactMoney", SqlDbType.Decimal).Value = item.FactMoney;
            cmd.Parameters.Add("@DiffMoney", SqlDbType.Decimal).Value = item.DiffMoney;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
            db.ExecuteNonQuery(cmd);
        }
    }
}
