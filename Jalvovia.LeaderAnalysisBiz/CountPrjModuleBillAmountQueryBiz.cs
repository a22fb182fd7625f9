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
    /// 数据录入统计(模块层)：项目 PrjId 的单据按功能模块(功能树的顶层节点)分组，每模块一行 FunId、FunName、PrjId、PreAmount、Amount
    /// </summary>
    [Serializable]
    public class CountPrjModuleBillAmountQueryBiz : CustomReportQueryBiz<CountPrjModuleBillAmountQueryBiz>
    {
        protected override void DataPortal_Fetch(CountPrjModuleBillAmountQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetStoredProcCommand("ST_CountPrjModuleBillAmount");
            db.AddInParameter(dbCommand, "PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(dbCommand, "BeginDate", DbType.DateTime, biz.Period.BeginDate.Date);
            db.AddInParameter(dbCommand, "EndDate", DbType.DateTime, biz.Period.EndDate.Date.AddDays(1));
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
