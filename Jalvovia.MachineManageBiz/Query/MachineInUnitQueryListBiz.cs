/*
 * Loads the custody records of one machine from Jx_MachineInUnitRecord into a list of
 * MachineInUnitQueryBiz items. GetByMachineId wraps the machine ID in a SingleCriteria and fetches
 * through the CSLA data portal, which routes the call to the DataPortal_Fetch overload for that
 * criteria type. That method runs the query and adds one item per row.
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
    /// 一台机械的保管记录：调配时记下的所在单位及负责人
    /// </summary>
    [Serializable]
    public class MachineInUnitQueryListBiz : CustomCodeList<MachineInUnitQueryListBiz, MachineInUnitQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineInUnitQueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineInUnitQueryListBiz>(new SingleCriteria<MachineInUnitQueryListBiz, string>(MachineID));
        }

        protected void DataPortal_Fetch(SingleCriteria<MachineInUnitQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Rows are matched on JxId and sorted by BizDate in ascending order, so the list reads
            // from the earliest record to the latest.
            string sql = "SELECT * FROM Jx_MachineInUnitRecord WHERE JxId=@MachineID ORDER BY BizDate";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            // SafeDataReader turns database NULLs into defaults, so a NULL Memo or ChargeMan
            // arrives as an empty string and a NULL BizDate arrives as an empty SmartDate.
            using (SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    MachineInUnitQueryBiz item = new MachineInUnitQueryBiz();
                    item.Id = dataReader.GetString("Id");
                    item.BizDate = dataReader.GetSmartDate("BizDate");
                    // The PrjName column is the one that fills UnitName.
                    item.UnitName = dataReader.GetString("PrjName");
                    item.ChargeDept = dataReader.GetString("ChargeDept");
                    item.ChargeMan = dataReader.GetString("ChargeMan");
                    item.Operator = dataReader.GetString("Operator");
                    item.FinanceCharge = dataReader.GetString("FinanceCharge");
                    item.Memo = dataReader.GetString("Memo");
                    this.Add(item);
                }
            }
            // List-change notifications are turned on once every row has been added.
            this.RaiseListChangedEvents = true;
        }
    }
}
