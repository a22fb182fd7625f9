// CompanyProjectAmountStatPivotQueryListBiz, the query of CompanyProjectAmountStatPivotQueryForm (Jalvovia.ProjectAmountStatForm);
// reads the rows that the statistics bills write to TJ_ProjectAmountStat for the year of the period.
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectAmountStatBiz.Query
{
    /// <summary>
    /// 公司工程量统计：所选单位下各项目的计划与完成
    /// </summary>
    [Serializable]
    public class CompanyProjectAmountStatPivotQueryListBiz : CustomReportQueryBiz<CompanyProjectAmountStatPivotQueryListBiz>
    {
        public CompanyProjectAmountStatPivotQueryListBiz()
        {
            // Year style is the default because the query filters on BizYear only and returns
            // every period row of that year.
            this.Period.PeriodStyle = PeriodStyle.spYear;
        }

        protected override void DataPortal_Fetch(CompanyProjectAmountStatPivotQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // PrjId here names a unit, and its Wbs is used as a prefix, so every department under
            // it, itself included, contributes rows. PeriodName labels each row by its style:
            // PeriodStyle 2 with Season 3 gives "3季度", 0 gives "全年", and any other style gives the
            // month, such as "7月".
            string sqlCommand = @"SELECT a.PrjName, a.Name, a.Units, a.StatKind,
  CASE a.PeriodStyle WHEN 0 THEN '全年' WHEN 2 THEN CONCAT(a.Season, '季度') ELSE CONCAT(a.BizMonth, '月') END AS PeriodName,
  a.Amount, a.Money
  FROM TJ_ProjectAmountStat a
  WHERE a.BizYear = @Year AND a.PrjId IN (SELECT d.dt_deptID FROM usys_dept d, (SELECT dt_wbs FROM usys_dept WHERE dt_deptID = @PrjId) b WHERE b.dt_wbs = LEFT(d.dt_wbs, LEN(b.dt_wbs)))";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(dbCommand, "@Year", DbType.Int32, biz.Period.BeginYear);
            // The whole result is held in MasterDataset for the pivot control to read.
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
