// The activity tree of one project (Xm_ActivityClass) that SelectActivityInfoDlg shows (Jalvovia.MatManageForm names it
// Jalvovia.BizSelect.ActivityQueryListBiz); the Jalvovia.ProjectManageForm document controls name the dialog in Jalvovia.BizSelect.ActivityForm.
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.BizSelect
{
    /// <summary>
    /// 项目的活动(单位工程)树
    /// </summary>
    [Serializable]
    public class ActivityQueryListBiz : CustomCodeList<ActivityQueryListBiz, ActivityItemInfo>
    {
        /// <summary>
        /// Private, so lists come only from GetByPrjId through the data portal.
        /// </summary>
        private ActivityQueryListBiz()
        {
        }

        public static ActivityQueryListBiz GetByPrjId(string prjId)
        {
            // DataPortal.Fetch creates the list and calls DataPortal_Fetch with the project id as
            // the criteria.
            return DataPortal.Fetch<ActivityQueryListBiz>(prjId);
        }

        protected virtual void DataPortal_Fetch(string prjId)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Reads only the given project's activities, ordered by AC_WBS; the id is passed as a
            // parameter rather than spliced into the SQL text.
            DbCommand cmd = db.GetSqlStringCommand("SELECT AC_ID, AC_Code, AC_Name, AC_WBS, AC_PWBS, AC_Note FROM Xm_ActivityClass WHERE AC_PrjID = @PrjId ORDER BY AC_WBS");
            db.AddInParameter(cmd, "@PrjId", DbType.String, prjId);
            // SafeDataReader.GetString returns an empty string for a NULL column, so a row with no
            // AC_PWBS gets "" as its Pwbs.
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // List-changed events are off and the list is writable only while rows are added;
                // after the loop both are restored, so callers get a read-only list.
                RaiseListChangedEvents = false;
                IsReadOnly = false;
                while (dr.Read())
                {
                    ActivityItemInfo item = new ActivityItemInfo();
                    item.Id = dr.GetString("AC_ID");
                    item.Code = dr.GetString("AC_Code");
                    item.Name = dr.GetString("AC_Name");
                    item.Wbs = dr.GetString("AC_WBS");
                    item.Pwbs = dr.GetString("AC_PWBS");
                    item.Memo = dr.GetString("AC_Note");
                    Add(item);
                }
                IsReadOnly = true;
                RaiseListChangedEvents = true;
            }
        }
    }
}
