/*
 * Lists the plans of one project by calling the stored procedure St_ProjectPlanQueryList with the
 * project id. The static GetProjectPlanDetailList wraps the id in a SingleCriteria, and DataPortal
 * routes it to DataPortal_Fetch, which turns each returned row into a ProjectPlanDetailBiz.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;

using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;


namespace Jalvovia.PKPTBiz.Query
{
    #region ProjectPlanDetailListBiz - 进度填报的计划列表

    /// <summary>
    /// 项目的在用计划，每项带最近填报的月份(C_month)，由“填报”打开月度进度填报
    /// </summary>
    [Serializable()]
    public class ProjectPlanDetailListBiz : BusinessListBase<ProjectPlanDetailListBiz, ProjectPlanDetailBiz>
    {
        public ProjectPlanDetailListBiz() { }

        protected void DataPortal_Fetch(SingleCriteria<ProjectPlanDetailListBiz, string> criteria)
        {
            // Suppresses a change notification for every added item during the load; turned back
            // on after the loop.
            this.RaiseListChangedEvents = false;

            Database db = DatabaseFactory.CreateDatabase("Platform");

            DbCommand cmd = db.GetStoredProcCommand("St_ProjectPlanQueryList");

            db.AddInParameter(cmd, "@PrjId", DbType.String, criteria.Value);

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ProjectPlanDetailBiz item = new ProjectPlanDetailBiz();
                item.Autoid = dr.GetInt32("Autoid");
                item.PlanGID = dr.GetString("PlanGID");
                item.PjName = dr.GetString("PjName");
                item.PjCode = dr.GetString("PjCode");
                item.PlanStyleID = dr.GetString("PlanStyleID");
                item.Version = dr.GetString("Version");
                // The procedure's Plan_month column fills C_month; SafeDataReader yields an empty
                // string when it is null, for example for a plan with no report yet.
                item.C_month = dr.GetString("Plan_month");

                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }

        public static ProjectPlanDetailListBiz GetProjectPlanDetailList(string prjID)
        {
            return DataPortal.Fetch<ProjectPlanDetailListBiz>(new SingleCriteria<ProjectPlanDetailListBiz, string>(prjID));
        }
    }
    #endregion
}
