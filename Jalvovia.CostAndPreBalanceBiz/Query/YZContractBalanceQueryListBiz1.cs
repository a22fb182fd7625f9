/*
 * Builds a settlement report for a date period, with one row per project and building unit.
 * DataPortal_Fetch runs a single SQL query over the project table. It sums two sets of monthly
 * confirmation figures, the contracted building area and the income from finished workflows. It
 * keeps only projects whose department WBS code begins with the WBS code of the requested project.
 * Each row becomes a YZContractBalanceQueryItem added to ResultList, and some of its totals are
 * computed in C# from the summed columns.
 */
using System;
using Csla;
using Jalvovia.Core;
using Csla.Data;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// 业主合同结算情况例表查询列表Biz
    /// </summary>
    [Serializable()]
    public class YZContractBalanceQueryListBiz1 : SavableListReportQueryBiz<YZContractBalanceQueryListBiz1, YZContractBalanceQueryItem>
    {

        /// <summary>
        /// Reads PrjId and Period.BeginDate/EndDate from the supplied biz object, which bind to the
        /// query's three parameters.
        /// </summary>
        protected override void DataPortal_Fetch(YZContractBalanceQueryListBiz1 biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Subqueries a and b both group JS_JiaFangMonthBalanceConfirm by PrjId and BuildUnit
            // within the period, so each result row is one project and unit pair. Subquery c sums
            // the building area of contracts endorsed in the period, and d sums income only where
            // workflowend=1. The outer filter tests a.PrjId, so only projects with confirmation
            // rows in the period appear. It matches the requested project and every department
            // whose Dt_wbs starts with that project's Dt_wbs.
            String sql = @"select e.PrjId,e.PrjName,
 a.BuildUnit,a.MonthDate,b.MonthDate as MonthDate1,isnull(a.ProjectValue,0) as ProjectValue ,isnull(a.ChangeValue,0) as ChangeValue ,isnull(a.CompensationValue,0) as CompensationValue
,isnull(a.JiaZhiFenBaoValue,0) as JiaZhiFenBaoValue
,isnull(a.thisMonthValue,0) as thisMonthValue,isnull(b.JiafangFenbaoValue,0) as JiafangFenbaoValue,isnull(b.SelfValue,0) as SelfValue,isnull(b.JiaFangAffirmValue,0)-isnull(b.SubMoney,0) as JiaFangShouldPayValue
,c.BuildArea,isnull(d.ComeInMoney,0) as ComeInMoney
From  PSYS_PrjInfo e
Left Join (  select PrjId, BuildUnit,max(MonthDate) as MonthDate,sum(isnull(JiaZhiFenBaoValue,0)) as JiaZhiFenBaoValue,sum(isnull(ProjectValue,0)) as ProjectValue,sum(isnull(ChangeValue,0)) as ChangeValue,sum(isnull(CompensationValue,0)) as CompensationValue,sum(isnull(thisMonthValue,0)) as thisMonthValue from [JS_JiaFangMonthBalanceConfirm] a  where   a.MonthDate between @BeginDate and @EndDate  Group by PrjId,BuildUnit ) a  on e.PRjId=a.PrjId
Left Join  ( select PrjId,BuildUnit,max(MonthDate) as MonthDate,sum(isnull(JiafangFenbaoValue,0)) as JiafangFenbaoValue,sum(isnull(SelfValue,0)) as SelfValue,sum(isnull(JiaFangAffirmValue,0)) as JiaFangAffirmValue,sum(isnull(SubMoney,0)) as SubMoney from [JS_JiaFangMonthBalanceConfirm] a where    a.MonthDate between @BeginDate and @EndDate  Group by PRjId,BuildUnit ) b  on e.PrjId=b.PrjId and a.PrjId=b.PrjId and a.BuildUnit=b.BuildUnit
Left Join
(  select a.Fa_PrjId,sum(isnull(b.FA_BuildArea,0)) as BuildArea
 from YWHT_Yzpact a ,YWHT_Yzpactex b
where   a.FA_Id=b.FA_Id
 and   a.FA_EndorseDate
 between @BeginDate and @EndDate
 Group by a.Fa_prjId ) c on e.PrjId=c.FA_PrjId 
left Join 
( select ProjectId as PrjId,isnull(sum(MP_LowerMoney),0) as ComeInMoney from Pm2j3.dbo.T_P_PIM_MoneyIncomeM where workflowend=1 
 and  Mp_editDate between @BeginDate and @EndDate 
 group by ProjectId )d on e.PrjId=d.PrjId 
 where  a.PrjId in 
 ( select dt_deptID as ID from usys_dept a , 
(select dt_wbs from usys_dept where dt_deptID=@PrjId) b 
 where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)) ) ";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(command, "@BeginDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(command, "@EndDate", DbType.DateTime, biz.Period.EndDate);
            // SafeDataReader turns database nulls into defaults, so a project with no match in c
            // or d reads as 0.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(command));
            while (sdr.Read())
            {
                YZContractBalanceQueryItem item = new YZContractBalanceQueryItem();
                item.PrjId = sdr.GetString("PrjId");
                item.PrjName = sdr.GetString("PrjName");
                // Shows whichever of the two latest month dates is later, formatted as yyyy-MM-dd.
                item.DisplayMonth = (sdr.GetSmartDate("MonthDate") > sdr.GetSmartDate("MonthDate1")) ? sdr.GetSmartDate("MonthDate").ToString("yyyy-MM-dd") : sdr.GetSmartDate("MonthDate1").ToString("yyyy-MM-dd");
                item.JiaFnagName = sdr.GetString("buildUnit");
                // Adds contract, change and compensation amounts, for example 100 + 20 + 5 = 125.
                item.ProjectValue = sdr.GetDecimal("ProjectValue") + sdr.GetDecimal("ChangeValue") + sdr.GetDecimal("CompensationValue");
                item.JiaZhiFenBaoValue = sdr.GetDecimal("JiaZhiFenBaoValue");
                // Derived in code rather than read from the thisMonthValue column, for example 125
                // + 10 = 135.
                item.ThisMonthValue = item.ProjectValue + item.JiaZhiFenBaoValue;
                item.JiaFangFenBaoValue = sdr.GetDecimal("JiafangFenbaoValue");
                item.SelfValue = sdr.GetDecimal("SelfValue");
                item.JiaFangShouldPayValue = sdr.GetDecimal("JiaFangShouldPayValue");
                item.BuildArea = sdr.GetDecimal("BuildArea");
                item.HasComInValue = sdr.GetDecimal("ComeInMoney");
                ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
