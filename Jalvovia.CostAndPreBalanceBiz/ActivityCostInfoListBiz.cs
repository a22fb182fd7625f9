// Used by PaperBudgetInstanceBiz.ActivityInfoList, which PaperBudgetModifyCtrl and CostMonthPlanModifyCtrl
// show as a tree: the work packages (Xm_ActivityClass) of one project, each an ActivityCostInfo of one budget instance.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// A list of work-package rows read for one project. Each row carries the project and budget
    /// instance it was fetched for, and ContractMoney totals only the top-level rows.
    /// </summary>
    [Serializable]
    public class ActivityCostInfoListBiz : BaseInfoListBiz<ActivityCostInfoListBiz, ActivityCostInfo>
    {
        /// <summary>
        /// Carries the three fetch arguments through DataPortal.Fetch to DataPortal_Fetch. The
        /// query uses only PrjId; PrjName and InstanceId are just copied onto the list and its
        /// rows.
        /// </summary>
        private class Criteria
        {
            public string PrjId;
            public string PrjName;
            public string InstanceId;
        }

        /// <summary>
        /// 项目的工作包，各工作包记下项目与实例，其清单保存时取用
        /// </summary>
        public static ActivityCostInfoListBiz GetByPrjId(string prjId, string prjName, string instanceId)
        {
            return DataPortal.Fetch<ActivityCostInfoListBiz>(new Criteria { PrjId = prjId, PrjName = prjName, InstanceId = instanceId });
        }

        /// <summary>
        /// 已填的施工图合同造价(顶层工作包之和，各自已含下级)
        /// </summary>
        public double ContractMoney
        {
            get
            {
                // Example: row A with an empty Pwbs and 100, and row A.1 with Pwbs A and 60, give
                // 100, not 160.
                double sum = 0;
                foreach (ActivityCostInfo item in this)
                    if (string.IsNullOrEmpty(item.Pwbs))
                        sum += item.ContractMoney;
                return sum;
            }
        }

        private void DataPortal_Fetch(Criteria criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows come ordered by AC_WBS, and the list keeps that order.
            SqlCommand cmd = new SqlCommand("SELECT AC_ID, AC_Code, AC_Name, AC_WBS, AC_PWBS FROM Xm_ActivityClass WHERE AC_PrjID=@PrjId ORDER BY AC_WBS");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.PrjId;
            PrjId = criteria.PrjId;
            PrjName = criteria.PrjName;
            // Turned off while filling, so adding each row raises no ListChanged event; it is
            // turned back on once the reader is disposed.
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    ActivityCostInfo item = new ActivityCostInfo();
                    item.Id = dr.GetString("AC_ID");
                    item.Code = dr.GetString("AC_Code");
                    item.Name = dr.GetString("AC_Name");
                    item.Wbs = dr.GetString("AC_WBS");
                    item.Pwbs = dr.GetString("AC_PWBS");
                    item.PrjId = criteria.PrjId;
                    item.PrjName = criteria.PrjName;
                    item.InstanceId = criteria.InstanceId;
                    // Marked as child and old, so the list owns saving and a later save treats the
                    // row as existing rather than new.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
