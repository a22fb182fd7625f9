/*
 * Fills ResultList with company month value reports. It reads report Ids from
 * JS_CorpMonthValueReportConfirm, by ContractId when one is set and otherwise by project and
 * period. It then loads each report through YZContractMonthValueReportInstanceBiz.Get, one call
 * per Id.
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
    public class YZContractValueReportQueryListBiz : SavableListReportQueryBiz<YZContractValueReportQueryListBiz, YZContractMonthValueReportInstanceBiz>
    {
        /// <summary>
        /// 周期查询和按合同查询统一
        /// </summary>
        public string ContractId = "";
        protected override void DataPortal_Fetch(YZContractValueReportQueryListBiz biz)
        {
            Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand;
            string sqlText;
            // A null or empty ContractId (the field's default is "") selects the period branch.
            // BETWEEN includes both BeginDate and EndDate.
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
                try
                {
                    // Each Id is loaded separately. An exception from Get drops only that report
                    // and the loop goes on, so ResultList can hold fewer reports than there were
                    // Ids.
                    ResultList.Add(YZContractMonthValueReportInstanceBiz.Get(rader.GetString("Id")));
                }
                catch (Exception)//出现找不到上报信息换人引起的可能性
                {
                }
            }
            rader.Close();
        }
    }
}
