/*
 * Loads every Binf_MatInfo row whose MI_MCID equals the criterion value, in MI_Code order, as
 * MatInfo items of this tree list. Changes are saved through Child_Update.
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
    /// 一个物资类别的资源项
    /// </summary>
    [Serializable()]
    public class MatInfoList : EditTreeList<MatInfoList, MatInfo>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<MatInfoList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatInfo WHERE MI_MCID = @MI_MCID ORDER BY MI_Code");
            db.AddInParameter(command, "MI_MCID", DbType.String, criteria.Value);
            // List change events are off while the rows are added and are turned back on after the
            // reader is disposed.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    MatInfo item = new MatInfo();
                    item.Load(r);
                    // Each item is marked as a child and as old, so it counts as an existing row
                    // of this list rather than a new one.
                    item.DoMarkAsChild();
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
