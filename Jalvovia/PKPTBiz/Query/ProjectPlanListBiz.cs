/*
 * Loads the plans of one project into a CSLA list of ProjectPlanBiz objects, one per row of the
 * St_ProjectPlanQueryList stored procedure. Callers use GetProjectPlanList, which passes the
 * project id through the data portal in a SingleCriteria to DataPortal_Fetch.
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
    #region ProjectPlanListBiz - 计划制作项目列表

    [Serializable()]
    public class ProjectPlanListBiz : BusinessListBase<ProjectPlanListBiz, ProjectPlanBiz>
    {
       public ProjectPlanListBiz() { }


        protected void DataPortal_Fetch(SingleCriteria<ProjectPlanListBiz, string> criteria)
        {
            // ListChanged events are held off while rows are added and switched back on after the
            // loop.
            this.RaiseListChangedEvents = false;

            Database db = DatabaseFactory.CreateDatabase("Platform");

            DbCommand cmd = db.GetStoredProcCommand("St_ProjectPlanQueryList");

            db.AddInParameter(cmd, "@PrjId", DbType.String, criteria.Value);

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));

            while (dr.Read())
            {
                ProjectPlanBiz item = new ProjectPlanBiz();
                // SafeDataReader turns database nulls into empty strings, zero or a minimum date
                // instead of throwing.
                item.Autoid = dr.GetInt32("Autoid");
                item.PlanGID = dr.GetString("PlanGID");
                item.PjName = dr.GetString("PjName");
                item.PjCode = dr.GetString("PjCode");
                item.PlanStyleID = dr.GetString("PlanStyleID");
                item.Version = dr.GetString("Version");
                item.Plan_month = dr.GetString("Plan_month");
                item.C_tbrq = dr.GetDateTime("C_tbrq");
                item.C_tbr = dr.GetString("C_tbr");
                item.C_BizRangeId = dr.GetString("C_BizRangeId");

                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            dr.Close();
        }

       

        public static ProjectPlanListBiz GetProjectPlanList(string prjID)
        {
            // The criteria type lets the data portal route the call to the DataPortal_Fetch
            // overload above.
            return DataPortal.Fetch<ProjectPlanListBiz>(new SingleCriteria<ProjectPlanListBiz, string>(prjID));

        }


    }
    #endregion 
}
