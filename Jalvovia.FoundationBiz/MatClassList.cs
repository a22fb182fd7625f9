/*
 * Loads every Binf_MatClass row, with no filter, into a list of MatClassInfo ordered by MC_WBS.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 全部物资类别，按 Wbs 排序
    /// </summary>
    [Serializable()]
    public class MatClassList : CustomCodeList<MatClassList, MatClassInfo>
    {
        protected override void DataPortal_Fetch(object criteria)
        {
            // The list is read-only outside this method, so IsReadOnly is lifted while rows are
            // added and restored at the end; list-changed events are muted for the same span so
            // bound controls are not notified once per row.
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT MC_ID, MC_Code, MC_Name, MC_WBS, MC_PWBS, MC_JM FROM Binf_MatClass ORDER BY MC_WBS");
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                    Add(new MatClassInfo(r.GetString("MC_ID"), r.GetString("MC_Code"), r.GetString("MC_Name"), r.GetString("MC_WBS"), r.GetString("MC_PWBS"), r.GetString("MC_JM")));
            }
            RaiseListChangedEvents = true;
            IsReadOnly = true;
        }
    }
}
