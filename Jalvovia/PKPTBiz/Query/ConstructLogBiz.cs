/*
 * Provides two query objects over the construction log table T_P_Plan_sgrz, each filtered by the
 * criteria object's PrjId. ConstructLogBiz returns a single ConstructLogItem whose StartDate is
 * one month before the project's latest log date, or today when the project has no log.
 * simplifyConstructLogBiz instead fills MasterDataset with every log row of the project, shaped
 * into display columns.
 */
using System;
using System.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Jalvovia.Core;
using System.Data.Common;
using Csla.Data;
using System.Text;


namespace Jalvovia.PKPTBiz.Query
{
    #region ConstructLogBiz

    [Serializable()]
    public class ConstructLogBiz : SavableListReportQueryBiz<ConstructLogBiz, ConstructLogItem>
    {
        public ConstructLogBiz()
        {
        }

        protected override void DataPortal_Fetch(ConstructLogBiz biz)
        {
            ConstructLogItem item = new ConstructLogItem();
            // Default used when the query below returns no row for the project.
            item.StartDate = DateTime.Now.Date;

            Database db = DatabaseFactory.CreateDatabase("Platform");
            StringBuilder selectBuilder = new StringBuilder();
            // The WHERE clause pins one C_BizRangeId, so grouping yields at most one row; dateadd
            // moves the latest ReportDate back one calendar month, e.g. a latest report on the
            // 20th of a month gives a StartDate on the 20th of the month before.
            selectBuilder.Append("SELECT C_BizRangeId,dateadd(m,-1,Max(ReportDate)) AS StartDate FROM T_P_Plan_sgrz WHERE (C_BizRangeId=@PrjId) GROUP BY C_BizRangeId");
            DbCommand cmd = db.GetSqlStringCommand(selectBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            while (dr.Read())
            {
                item.StartDate = (DateTime)dr.GetSmartDate("StartDate");
            }
            dr.Close();
            // Exactly one item is added per fetch, whether or not a log row was found.
            ResultList.Add(item);
        }
    }

    [Serializable()]
    public class ConstructLogItem : BusinessBase<ConstructLogItem>
    {
        #region 变量

        private DateTime _StartDate;

        #endregion

        #region 属性
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        #endregion 
    }
    #endregion 
}

namespace Jalvovia.PKPTBiz.Query
{
    #region simplifyConstructLogBiz

    [Serializable()]
    public class simplifyConstructLogBiz : CustomReportQueryBiz<simplifyConstructLogBiz>
    {
        public simplifyConstructLogBiz()
        {
        }

        protected override void DataPortal_Fetch(simplifyConstructLogBiz biz)
        {
            //数据初始化
            Database db = DatabaseFactory.CreateDatabase("Platform");
            StringBuilder selectBuilder = new StringBuilder();
            // Columns get Chinese display aliases, the temperature is joined from V4 and V5,
            // autoid is exposed under the name ReportDate, and rows run newest date first.
            selectBuilder.Append("SELECT  autoid AS ReportDate,C_BizRangeName as [项目名称], V7 AS [施工部位], CONVERT(varchar, ReportDate, 23) AS [日期], '星期' + V2 AS [星期], V3 AS [天气], CAST(V4 AS varchar) + '到' + CAST(V5 AS varchar) + '度' AS [温度], V6 AS [风力], V8 AS [施工内容], V1 AS [记录人] FROM T_P_Plan_sgrz WHERE (C_BizRangeId=@PrjId) Order BY C_BizRangeName,ReportDate DESC");
            DbCommand cmd = db.GetSqlStringCommand(selectBuilder.ToString());
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            MasterDataset = db.ExecuteDataSet(cmd);
        }
    }
    #endregion 
}
