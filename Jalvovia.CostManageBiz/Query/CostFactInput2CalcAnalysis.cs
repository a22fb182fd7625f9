/*
 * Compares entered actual costs with collected amounts for each cost subject of one project.
 * CreateCommand binds the project id and the period to a stored procedure, and the base list query
 * reads the result as CostFactInputQueryItem rows.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageBiz.Query.Item;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 费用实际发生额与台账归集额比对：项目各成本科目期间内的录入金额与归集金额
    /// </summary>
    [Serializable]
    public class CostFactInput2CalcAnalysis : BaseSqlListQueryBiz<CostFactInput2CalcAnalysis, CostFactInputQueryItem>
    {
        protected override DbCommand CreateCommand(Database db, CostFactInput2CalcAnalysis biz)
        {
            DbCommand cmd = db.GetStoredProcCommand("ST_CostFactInput2CalcAnalysis");
            // PrjId is bound as a string input before the period parameters that the base helper
            // adds.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            AddPeriod(db, cmd, biz.Period);
            return cmd;
        }
    }
}
