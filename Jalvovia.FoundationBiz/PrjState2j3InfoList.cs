/*
 * Loads the whole PSYS_PrjState2j3 table into a list of PrjState2j3InfoBiz, ordered by PS_Code.
 * Binding events are turned off and the list is made writable while rows are added. Afterwards the
 * list is read-only again and events are back on, so callers get a finished, unmodifiable list.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 项目状态(一级与二级)列表，按编码排序
    /// </summary>
    [Serializable]
    public class PrjState2j3InfoList : CustomCodeList<PrjState2j3InfoList, PrjState2j3InfoBiz>
    {
        protected void DataPortal_Fetch()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            var command = db.GetSqlStringCommand("SELECT PS_ID, PS_Code, PS_Caption, PS_RootFlag, PS_TwoFlag FROM PSYS_PrjState2j3 ORDER BY PS_Code");
            // Without this, every Add would raise a ListChanged event to bound controls during the
            // load.
            RaiseListChangedEvents = false;
            // CSLA read-only lists reject Add while IsReadOnly is true, so it must be lifted for
            // the fill.
            IsReadOnly = false;
            using (var reader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (reader.Read())
                {
                    var item = new PrjState2j3InfoBiz();
                    item.Id = reader.GetString("PS_ID");
                    item.Code = reader.GetString("PS_Code");
                    // PS_Caption fills both Name and Caption, so the two always hold the same
                    // value after a fetch.
                    item.Name = reader.GetString("PS_Caption");
                    item.Caption = reader.GetString("PS_Caption");
                    // SafeDataReader.GetInt32 returns 0 for NULL, so a missing flag reads as 0.
                    item.RootFlag = reader.GetInt32("PS_RootFlag");
                    item.TwoFlag = reader.GetInt32("PS_TwoFlag");
                    Add(item);
                }
            }
            // Restored only after the reader is closed, so callers only ever see the complete list
            // as read-only.
            IsReadOnly = true;
            RaiseListChangedEvents = true;
        }
    }
}
