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
    /// 数据录入统计(功能层)：项目 PrjId 在模块 FunId 之下各功能的单据，每功能一行 FunId、FunName、PrjId、PreAmount、Amount
    /// </summary>
    [Serializable]
    public class CountPrjFunNodeBillAmountQueryBiz : CustomReportQueryBiz<CountPrjFunNodeBillAmountQueryBiz>
    {
        private string _FunId = "";

        /// <summary>
        /// 模块的功能ID
        /// </summary>
        public string FunId
        {
            get { return _FunId; }
            set { _FunId = value; }
        }

        protected override void DataPortal_Fetch(CountPrjFunNodeBillAmountQueryBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dbCommand = db.GetStoredProcCommand("ST_CountPrjFunNodeBillAmount");
            db.AddInParameter(dbCommand, "PrjId", DbType.String, biz.PrjId ?? "");
            db.AddInParameter(dbCommand, "FunId", DbType.String, biz.FunId ?? "");
            db.AddInParameter(dbCommand, "BeginDate", DbType.DateTime, biz.Period.BeginDate.Date);
            db.AddInParameter(dbCommand, "EndDate", DbType.DateTime, biz.Period.EndDate.Date.AddDays(1));
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
