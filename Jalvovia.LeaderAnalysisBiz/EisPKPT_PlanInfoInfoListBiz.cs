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
    /// 项目的进度计划列表(领导查询)：编码、名称、类型、计划起止、计划工期、合同工期、版本、制定人、制定日期、编辑人、
    /// 最后修改，第 12 列为计划 PlanGID，再后为 autoid
    /// </summary>
    [Serializable]
    public class EisPKPT_PlanInfoInfoListBiz : CustomReportQueryBiz<EisPKPT_PlanInfoInfoListBiz>
    {
        protected override void DataPortal_Fetch(EisPKPT_PlanInfoInfoListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            DbCommand dbCommand = db.GetSqlStringCommand("SELECT pjCode, pjName, PlanStyleID, startdate, enddate, pjtime, httime, Version, username, PlandDate, username AS editor, c_djrq, PlanGID, autoid FROM PKPT_PlanInfo WHERE C_BizRangeId=@PrjId AND IfPlanUseValid='1' ORDER BY pjCode");
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId ?? "");
            MasterDataset = db.ExecuteDataSet(dbCommand);
        }
    }
}
