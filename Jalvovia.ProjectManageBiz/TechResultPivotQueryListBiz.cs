/*
 * Builds a yearly data set that sets technology-result plan amounts beside registration counts for
 * one department and every department whose dt_wbs code starts with that department's code. The
 * constructor fixes the period to a year. DataPortal_Fetch reads biz.prjId and
 * biz.Period.BeginYear, runs one union query and stores the rows in MasterDataset.
 */
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 自定义查询科技成果计划与登记业务类
    /// </summary>
    [Serializable]
    public class TechResultPivotQueryListBiz : CustomReportQueryBiz<TechResultPivotQueryListBiz>
    {
        public TechResultPivotQueryListBiz()
        {
            // The fetch filters only on Period.BeginYear, so the period is handled as one whole
            // year.
            this.Period.PeriodStyle = PeriodStyle.spYear;
        }

        /// <summary>
        /// 调用检索数据方法
        /// </summary>
        /// <param name="biz">业务类实例</param>
        protected override void DataPortal_Fetch(TechResultPivotQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Each half of the union fills one measure and sets the other to 0, so a
            // PrjId/Class/SubClass group can appear twice, e.g. PlanAmount 50 with RegisterAmount
            // 0, and PlanAmount 0 with RegisterAmount 3; summing by those columns merges them.
            // Plan rows match on the Year column, and registration rows match on the year part of
            // BizDate.
            string sqlCommand = @" select a.[PrjId]
      ,a.[PrjName],a.[Class]
      ,a.[SubClass] ,sum([Amount]) as PlanAmount,0  as RegisterAmount from  [KJ_TechResultPlanList] a 
  where a.Year =@Year and a.[PrjId]  In     ( select dt_deptID as ID from usys_dept a ,   (select dt_wbs from usys_dept where dt_deptID=@PrjID) b      where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))
  group by a.[PrjId]
      ,a.[PrjName],a.[Class]
      ,a.[SubClass] 
  union all
  select a.[PrjId]
      ,a.[PrjName],a.[Class]
      ,a.[SubClass] , 0 as PlanAmount,count(a.id)  as RegisterAmount from  [KJ_TechResultRegisterList] a  
  where DATEPART(year,[BizDate])=@Year and a.[PrjId]  In     ( select dt_deptID as ID from usys_dept a ,   (select dt_wbs from usys_dept where dt_deptID=@PrjID) b      where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))
  group by a.[PrjId]
      ,a.[PrjName],a.[Class]
      ,a.[SubClass]  
  ";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "PrjID", DbType.String, biz.prjId);
            db.AddInParameter(dbCommand, "@Year", DbType.String, biz.Period.BeginYear);
            // ExecuteDataSet returns a new DataSet, which replaces any earlier MasterDataset.
            this.MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
