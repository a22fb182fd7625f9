/*
 * Fills the result list with the monthly balance instances of one contract in one project whose
 * MonthDate falls within the query period. DataPortal_Fetch reads the matching Ids from the
 * confirmation table and loads each instance with a separate QTContractMonthBalanceInstanceBiz.Get
 * call.
 */
using System;
using System.Text;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;
using System.Data;
using Jalvovia.Core;
namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class QTContractBalanceQueryByContractIdListBiz : SavableListReportQueryBiz<QTContractBalanceQueryByContractIdListBiz, QTContractMonthBalanceInstanceBiz>
    {
        private string _ContractId;
        public string ContractId
        {
            get {
                return _ContractId;
            }
            set {
                _ContractId = value;
            }

        }
        /// <summary>
        /// The criteria come from the biz argument, while the results go into this instance's
        /// ResultList.
        /// </summary>
        protected override void DataPortal_Fetch(QTContractBalanceQueryByContractIdListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // BETWEEN includes both the begin and the end date.
            String sql = "Select Id from JS_OtherContractMonthBalanceConfirm where prjid =@Prjid and ContractId=@ContractId and "+
                         "  MonthDate between @BeginDate and  @EndDate  ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", System.Data.DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // A row whose instance fails to load is skipped, so the result silently lacks it
                // instead of the whole query failing.
                try
                {
                    this.ResultList.Add(QTContractMonthBalanceInstanceBiz.Get(sdr.GetString("Id")));
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
            sdr.Close();
        }
    }
}
