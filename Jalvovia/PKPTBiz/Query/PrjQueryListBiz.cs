/*
 * Fetches the project row whose PJ_PRjID equals the query's PrjId from PSYS_PrjInfo and stores the
 * result as MasterDataset.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.PKPTBiz.Query
{
    /// <summary>
    /// PrjQueryListBiz
    /// </summary>
    [Serializable]
    public class PrjQueryListBiz : CustomReportQueryBiz<PrjQueryListBiz>
    {
        public PrjQueryListBiz()
        {
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        protected override void DataPortal_Fetch(PrjQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sql = new StringBuilder();
            // The project ID is passed as the @PrjID parameter, not joined into the SQL text. An
            // ID that matches nothing produces a DataSet with an empty table.
            sql.Append("SELECT PJ_PRjID, PJ_PRJName, PrjCode, BuildAmount, PrjManager, PlanBeginDate, PlanEndDate, RealBeginDate, RealEndDate FROM PSYS_PrjInfo Where PJ_PRjID=@PrjID");
            DbCommand comm = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(comm, "@PrjID", DbType.String, biz.PrjId);
            base.MasterDataset = db.ExecuteDataSet(comm);
        }        
    }
}
