// Used by FenbaoContractBalanceInfoCtrl and FenbaoContractBalanceInfoCtrl_2j1: the month
// balances (JS_FenbaoMonthBalanceConfirm) of one subcontract of a project within the period, as
// QTContractBalanceQueryByContractIdListBiz is for other contracts.
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Loads the month balances of one contract. The query finds only their Ids, and
    /// FenbaoContractMonthBalanceInstanceBiz.Get then loads each one in full.
    /// </summary>
    [Serializable]
    public class FBContractBalanceQueryListByContractIdBiz : SavableListReportQueryBiz<FBContractBalanceQueryListByContractIdBiz, FenbaoContractMonthBalanceInstanceBiz>
    {
        /// <summary>
        /// The caller sets this on the criteria object before fetching, and DataPortal_Fetch reads
        /// it from biz.
        /// </summary>
        private string _ContractId;
        public string ContractId
        {
            get { return _ContractId; }
            set { _ContractId = value; }
        }

        protected override void DataPortal_Fetch(FBContractBalanceQueryListByContractIdBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // BETWEEN is inclusive, so balances dated on either end of the period are included.
            String sql = "Select Id from JS_FenbaoMonthBalanceConfirm where PrjId=@PrjId and ContractId=@ContractId and " +
                         " MonthDate between @BeginDate and @EndDate ";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                // An Id whose load throws is skipped and the loop moves on, so the result can hold
                // fewer items than the query returned.
                try
                {
                    this.ResultList.Add(FenbaoContractMonthBalanceInstanceBiz.Get(sdr.GetString("Id")));
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
            // Closes the reader once every Id has been read.
            sdr.Close();
        }
    }
}
