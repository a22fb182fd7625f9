using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// 数据录入统计(项目层)：每个项目一行 PrjId、PrjName、PreAmount(截至期末的累计单据数)、Amount(本期单据数)
    /// </summary>
    [Serializable]
    public class CountModuleBillAmountQueryBiz : CustomReportQueryBiz<CountModuleBillAmountQueryBiz>
    {
        public static CountModuleBillAmountQueryBiz Create()
        {
            return new CountModuleBillAmountQueryBiz();
        }

        protected override void DataPortal_Fetch(CountModuleBillAmountQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetStoredProcCommand("ST_CountModuleBillAmount");
            db.AddInParameter(dbCommand, "BeginDate", DbType.DateTime, biz.Period.BeginDate.Date);
            db.AddInParameter(dbCommand, "EndDate", DbType.DateTime, biz.Period.EndDate.Date.AddDays(1));
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
