/*
 * Loads plan records from PKPT_PlanInfo into MasterDataset for the user named on the query object.
 * Only rows with PlanType above zero are kept, and only if their business range is one of the
 * departments that fn_getAllDeptIdbyUserName returns for that user.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;

namespace Jalvovia.PKPTBiz.Query
{
    [Serializable]
    public class PKPTQueryListBiz : CustomReportQueryBiz<PKPTQueryListBiz>
    {
        public PKPTQueryListBiz()
        {       
        }

        protected override void DataPortal_Fetch(PKPTQueryListBiz biz)
        {
            // Reads from the "Platform" connection, not the "Jalvovia" one used by the project
            // queries.
            Database db = DatabaseFactory.CreateDatabase("Platform");
            StringBuilder sql = new StringBuilder();
            // The ordering groups rows by business range. Within a range, project codes run in
            // descending order, and each project's rows put the latest plan date first, then the
            // highest version.
            sql.Append("SELECT autoid, username, orgcode, pjCode, pjName, PlanDescription, startdate, enddate, PlanSuperior, pjtime, httime, factS, factE, Version, PlandDate, PlanGID, PlanStyleID, PlanType, c_year, c_month, c_djrq, C_BizRangeId, C_BizRangeName, WorkFlowEnd FROM PKPT_PlanInfo WHERE (PlanType > 0) AND (C_BizRangeId IN (SELECT deptid FROM dbo.fn_getAllDeptIdbyUserName(@username) )) ORDER BY C_BizRangeId, pjCode DESC, PlandDate DESC, Version DESC");
            DbCommand comm = db.GetSqlStringCommand(sql.ToString());
            // Calling ToString() means UserName must be set; a null UserName throws before the
            // query runs.
            db.AddInParameter(comm, "@username", DbType.String, biz.UserName.ToString());
            base.MasterDataset = db.ExecuteDataSet(comm);
        }
    }
}
