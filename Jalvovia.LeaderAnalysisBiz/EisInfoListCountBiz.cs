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
    /// 业务表在项目中的录入记录数：第一行第一列
    /// </summary>
    [Serializable]
    public class EisInfoListCountBiz : CustomReportQueryBiz<EisInfoListCountBiz>
    {
        private string _TblNameStr = "";

        /// <summary>
        /// 业务表名(平台的业务表以 C_BizRangeId 记所属项目)
        /// </summary>
        public string TblNameStr
        {
            get { return _TblNameStr; }
            set { _TblNameStr = value; }
        }

        protected override void DataPortal_Fetch(EisInfoListCountBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT COUNT(*) FROM " + biz.TblNameStr + " WHERE C_BizRangeId=@PrjId");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
