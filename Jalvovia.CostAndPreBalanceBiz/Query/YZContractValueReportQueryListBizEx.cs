/*
 * Runs the same Id selection as YZContractValueReportQueryListBiz, by contract or by project and
 * period. Each Id is loaded as a YZContractMonthValueReportInstanceBizEx. There is no try/catch
 * around the load, so any failure in Get stops the fetch with that exception.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class YZContractValueReportQueryListBizEx : SavableListReportQueryBiz<YZContractValueReportQueryListBizEx, YZContractMonthValueReportInstanceBizEx>
    {
        /// <summary>
        /// 周期查询和按合同查询统一
        /// </summary>
        public string ContractId = "";
        protected override void DataPortal_Fetch(YZContractValueReportQueryListBizEx biz)
        {
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
            string sqlText;
            // A null or empty ContractId selects the period branch; a set ContractId ignores PrjId
            // and Period. BETWEEN includes both ends.
            if (string.IsNullOrEmpty(biz.ContractId))//按周期
            {
                 sqlText = @"Select Id from JS_CorpMonthValueReportConfirm where prjid =@Prjid and MonthDate between @BeginDate and @EndDate ";
                dbCommand = dataBase.GetSqlStringCommand(sqlText);
                dataBase.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId);
                dataBase.AddInParameter(dbCommand, "@BeginDate", DbType.Date, biz.Period.BeginDate);
                dataBase.AddInParameter(dbCommand, "@EndDate", DbType.Date, biz.Period.EndDate);
            }
            else
            {
                sqlText = @"Select Id from JS_CorpMonthValueReportConfirm where ContractId =@ContractId  ";
                dbCommand = dataBase.GetSqlStringCommand(sqlText);
                dataBase.AddInParameter(dbCommand, "@ContractId", DbType.String, biz.ContractId);
            }
            SafeDataReader rader = new SafeDataReader(dataBase.ExecuteReader(dbCommand));
            while (rader.Read())
            {
                // One Get call per Id. Any exception it throws leaves the loop and propagates out
                // of DataPortal_Fetch.
                ResultList.Add(YZContractMonthValueReportInstanceBizEx.Get(rader.GetString("Id")));
            }
            rader.Close();
        }
    }
}
