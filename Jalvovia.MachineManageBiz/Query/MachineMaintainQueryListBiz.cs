/*
 * Loads the maintenance records of one machine into a list, one item per JX_MachineMaintainRecord
 * row whose LinkId matches the given ID. GetByMachineId hands the ID to the CSLA data portal,
 * which calls DataPortal_Fetch. That method runs a single query, copies each row's columns into a
 * new item by column name and adds the item to the list. Change notices are switched on once the
 * reader is closed.
 */
using System;
using System.Linq;
using System.Text;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// Maintenance records of one machine, matched on LinkId; columns are the calibration ones plus
    /// hours and cost.
    /// </summary>
    [Serializable]
    public class MachineMaintainQueryListBiz : CustomCodeList<MachineMaintainQueryListBiz, MachineMaintainQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineMaintainQueryListBiz GetByMachineId(string MachineID)
        {
            // The machine ID is wrapped as the only criterion value, which DataPortal_Fetch reads
            // back as criteria.Value.
            return DataPortal.Fetch<MachineMaintainQueryListBiz>(new SingleCriteria<MachineMaintainQueryListBiz, string>(MachineID));
        }
        protected void DataPortal_Fetch(SingleCriteria<MachineMaintainQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // An ID with no matching rows skips the loop and returns an empty list.
            string sql = "SELECT * from JX_MachineMaintainRecord where LinkId=@MachineID";

            DbCommand command = db.GetSqlStringCommand(sql);
            // The ID is bound as a parameter instead of being joined into the SQL text.
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineMaintainQueryBiz item = new MachineMaintainQueryBiz();
                // ID here is this table's own row key, so each item stands for one maintenance
                // record.
                item.Id = dataReader.GetString("ID");
                item.Name = dataReader.GetString("MatName");
                item.Type = dataReader.GetString("MatType");
                item.Unit = dataReader.GetString("MatUnit");
                item.MatClass = dataReader.GetString("MatClass");
                // Dates are held as strings in the table and cast to SmartDate.
                item.BizDate = (SmartDate)dataReader.GetString("BizDate");
                item.UnitName = dataReader.GetString("UnitName");
                // Man-hours and cost are read as doubles and narrowed to float.
                item.RunManHour = (float)dataReader.GetDouble("RunManHour");
                item.CostManHour = (float)dataReader.GetDouble("CostManHour");
                item.CostMoney = (float)dataReader.GetDouble("CostMoney");
                item.MaintainLevel = dataReader.GetString("MaintainLevel"); ;
                item.MaintainPerson = dataReader.GetString("MaintainPerson"); ;
                item.PrjManager = dataReader.GetString("PrjManager"); ;
                item.Person = dataReader.GetString("Person"); ;
                item.ReportDate = (SmartDate)dataReader.GetString("ReportDate"); ;
                item.Memo = dataReader.GetString("Memo"); ;

                this.Add(item);
            }
            dataReader.Close();
            // This is the last step of the fetch, after every row has been added and the reader
            // closed.
            this.RaiseListChangedEvents = true;
        }
    }
}
