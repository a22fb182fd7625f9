/*
 * Loads one contract's monthly balance records within a date range as full objects.
 * DataPortal_Fetch first reads the matching Ids from JS_JiaFangMonthBalanceConfirm, filtered by
 * the PrjId, ContractId and Period on the criteria object. It then loads each record through its
 * own Get call and adds it to ResultList. ContractId must be set before the fetch, because it goes
 * straight into the query.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;


using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Loads full monthly balance objects for one contract whose MonthDate falls within the query
    /// period.
    /// </summary>
    [Serializable()]
    public class YZContractBalanceQueryByContractIdListBiz : SavableListReportQueryBiz<YZContractBalanceQueryByContractIdListBiz, YZContractMonthBalanceInstanceBiz>
    {
        private string _contractId;
        public string ContractId
        {
            get
            {
                return this._contractId;
            }
            set
            {
                this._contractId = value;
            }
        }
        protected override void DataPortal_Fetch(YZContractBalanceQueryByContractIdListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            DbCommand cmd;

            // BETWEEN includes both ends, so a MonthDate equal to either period date is kept. Both
            // dates are passed as DbType.Date, without a time of day.
            string sqlStr = @"Select Id from JS_JiaFangMonthBalanceConfirm where prjid =@Prjid and ContractId=@ContractId and MonthDate between @BeginDate and  @EndDate ";
            cmd = db.GetSqlStringCommand(sqlStr);
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(cmd, "@ContractId", DbType.String, biz.ContractId);
            
            db.AddInParameter(cmd, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(cmd, "@EndDate", DbType.Date, biz.Period.EndDate);

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                // A record that fails to load is skipped, so the list can hold fewer items than
                // the ids found.
                try
                {
                    // Each Id starts one more load through Get while this reader is still open, so
                    // n matching rows make n further loads.
                    this.ResultList.Add(YZContractMonthBalanceInstanceBiz.Get(dr.GetString("Id")));
                }
                catch (Exception)
                {

                }
            }

            dr.Close();
        }
    }
}
