/*
 * Fetches a read-only list of one project's activity nodes from Xm_ActivityClass through the CSLA
 * data portal. GetByPrjId passes the project id on to DataPortal_Fetch. The SQL aliases each
 * column to the matching ActivityItemInfo property name and orders the rows by AC_WBS. Each item
 * keeps its own Wbs and its parent's Pwbs, so the hierarchy can be rebuilt from the flat list.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 一个项目的单位(单元)工程树(Xm_ActivityClass)，供选择
    /// </summary>
    [Serializable]
    public class ProjectActivityInfoList : ReadOnlyListBase<ProjectActivityInfoList, ActivityItemInfo>
    {
        public static ProjectActivityInfoList GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<ProjectActivityInfoList>(prjId);
        }

        protected void DataPortal_Fetch(string prjId)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("SELECT AC_ID AS Id, AC_Code AS Code, AC_Name AS Name, AC_WBS AS Wbs, AC_PWBS AS Pwbs FROM Xm_ActivityClass WHERE AC_PrjID=@PrjId ORDER BY AC_WBS");
            db.AddInParameter(cmd, "@PrjId", DbType.String, prjId);
            // ReadOnlyListBase rejects Add while IsReadOnly is true, so the flag is lifted for the
            // load and set again once every row is added.
            IsReadOnly = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    ActivityItemInfo item = new ActivityItemInfo();
                    item.Id = sdr.GetString("Id");
                    item.Code = sdr.GetString("Code");
                    item.Name = sdr.GetString("Name");
                    item.Wbs = sdr.GetString("Wbs");
                    item.Pwbs = sdr.GetString("Pwbs");
                    Add(item);
                }
            }
            IsReadOnly = true;
        }
    }
}
