/*
 * Report query that fills MasterDataset from ST_RealCostPrjList for one project and a statistics
 * period. The period defaults to the span from one month ago until now.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;


//项目实际成本统计列表


namespace Jalvovia.CostAndPreBalanceBiz
{
    public class RealCostPrjQueryList : CustomReportQueryBiz<RealCostPrjQueryList>
    {
        public RealCostPrjQueryList()
        {
            // AddMonths clamps to the month's last day, so a list created on the 31st of March
            // starts on the 28th or 29th of February.
            this.Period.PeriodStyle = PeriodStyle.spMonthsPeriod;
            this.Period.BeginDate = System.DateTime.Now.AddMonths(-1); ;
            this.Period.EndDate = System.DateTime.Now;
        }
        protected override void DataPortal_Fetch(RealCostPrjQueryList biz)
        {

            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = dataBase.GetStoredProcCommand("ST_RealCostPrjList");
            // Both dates are read through IStatPeriod.GetStatPeriod() and sent as yyyy-MM-dd
            // strings, so their time of day is dropped.
            dataBase.AddInParameter(command, "BeginDate", DbType.String, (biz as IStatPeriod).GetStatPeriod().BeginDate.ToString("yyyy-MM-dd"));
            dataBase.AddInParameter(command, "EndDate", DbType.String, (biz as IStatPeriod).GetStatPeriod().EndDate.ToString("yyyy-MM-dd"));
            dataBase.AddInParameter(command, "PrjID", DbType.String, biz.PrjId);
            MasterDataset = dataBase.ExecuteDataSet(command);
        }
    }
}
