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
    /// 业务表在项目中的录入人员：每人一行(填报人 C_tbr)
    /// </summary>
    [Serializable]
    public class EisInfoListUserBiz : CustomReportQueryBiz<EisInfoListUserBiz>
    {
        private string _TblNameStr = "";

        /// <summary>
        /// 业务表名
        /// </summary>
        public string TblNameStr
        {
            get { return _TblNameStr; }
            set { _TblNameStr = value; }
        }

        protected override void DataPortal_Fetch(EisInfoListUserBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT DISTINCT C_tbr FROM " + biz.TblNameStr + " WHERE C_BizRangeId=@PrjId AND C_tbr<>'' ORDER BY C_tbr");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId);
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
