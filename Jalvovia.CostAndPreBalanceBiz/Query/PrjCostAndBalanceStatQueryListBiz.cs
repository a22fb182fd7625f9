// Used by Jalvovia.CostAndPreBalanceForm's PrjCostAndBalanceStatListForm: the statistics of project cost and
// balances, one row for each project under the chosen department, for the period (ST_PrjCostAndBalanceStat):
// owner contract money, project cost budget, reported and confirmed value, money received, actual cost,
// subcontracts and materials.
using System;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class PrjCostAndBalanceStatQueryListBiz : CustomReportQueryBiz<PrjCostAndBalanceStatQueryListBiz>
    {
        /// <summary>
        /// 统计结果，查询后才有
        /// </summary>
        public DataTable ResultList
        {
            get { return MasterDataset == null ? null : MasterDataset.Tables[0]; }
        }

        protected override void DataPortal_Fetch(PrjCostAndBalanceStatQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_PrjCostAndBalanceStat");
            db.AddInParameter(cmd, "PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(cmd, "BeginDate", DbType.Date, biz.Period.BeginDate.Date);
            db.AddInParameter(cmd, "EndDate", DbType.Date, biz.Period.EndDate.Date);
            MasterDataset = db.ExecuteDataSet(cmd);
        }
    }
}
