/*
 * Builds one machine's usage history by pairing each entry acceptance in JX_MachineINCheck with
 * the exit check that links back to it. GetByMachineId fetches through the CSLA data portal with
 * the machine ID as a SingleCriteria. DataPortal_Fetch then adds one MachineUseUnitQueryBiz per
 * joined row, ordered by entry date.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 一台机械的使用记录：各次进场验收及与之对应的退场
    /// </summary>
    [Serializable]
    public class MachineUseUnitQueryListBiz : CustomCodeList<MachineUseUnitQueryListBiz, MachineUseUnitQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineUseUnitQueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineUseUnitQueryListBiz>(new SingleCriteria<MachineUseUnitQueryListBiz, string>(MachineID));
        }

        protected void DataPortal_Fetch(SingleCriteria<MachineUseUnitQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The LEFT JOIN keeps entries that have no exit yet. For those entries, OutId and
            // OutDate are NULL, which SafeDataReader turns into an empty string and an empty
            // SmartDate. An entry with two exit checks linked to it appears twice.
            string sql = "SELECT i.ID, o.ID AS OutId, i.PrjName, i.InDate, o.OutDate FROM JX_MachineINCheck i LEFT JOIN JX_MachineOutCheck o ON o.LinkID=i.ID WHERE i.LinkID=@MachineID ORDER BY i.InDate";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            using (SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    MachineUseUnitQueryBiz item = new MachineUseUnitQueryBiz();
                    item.Id = dataReader.GetString("ID");
                    item.OutId = dataReader.GetString("OutId");
                    item.UnitName = dataReader.GetString("PrjName");
                    item.InDate = dataReader.GetSmartDate("InDate");
                    item.OutDate = dataReader.GetSmartDate("OutDate");
                    this.Add(item);
                }
            }
            // Notifications are enabled after the loop, once every item has been added.
            this.RaiseListChangedEvents = true;
        }
    }
}
