/*
 * Loads every material class row from Binf_MatClass, in MC_WBS order, into a list of
 * ResourceDirItemEx items. Each item loads itself from the reader and is marked old, and saving
 * the list hands the work to Child_Update.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 资源目录树：全部物资分类，按 Wbs 排序
    /// </summary>
    [Serializable()]
    public class ResourceDirListEx : BaseInfoListBiz<ResourceDirListEx, ResourceDirItemEx>
    {
        public static ResourceDirListEx Get()
        {
            // The criteria value is an empty string that DataPortal_Fetch never reads; it only
            // selects that fetch overload.
            return DataPortal.Fetch<ResourceDirListEx>(new SingleCriteria<ResourceDirListEx, string>(""));
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<ResourceDirListEx, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatClass ORDER BY MC_WBS");
            // List-changed events stay off while rows are added and are turned back on once the
            // reader is closed.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    ResourceDirItemEx item = new ResourceDirItemEx();
                    item.Load(r);
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
