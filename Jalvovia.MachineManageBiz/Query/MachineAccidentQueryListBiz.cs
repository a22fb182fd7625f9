/*
 * Loads a machine's accident records as a list. GetByMachineId wraps the id in a criteria object,
 * and the data portal hands it to DataPortal_Fetch. That method reads every
 * JX_MachineAccidentRecord row whose LinkId matches and adds one item per row. An id with no
 * records gives an empty list.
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
    /// 一台机械的事故记录(按 LinkId)
    /// </summary>
    [Serializable]
    public class MachineAccidentQueryListBiz : CustomCodeList<MachineAccidentQueryListBiz, MachineAccidentQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineAccidentQueryListBiz GetByMachineId(string MachineID)
        {
            // The criteria type SingleCriteria<MachineAccidentQueryListBiz, string> is what routes
            // this call to the DataPortal_Fetch overload below.
            return DataPortal.Fetch<MachineAccidentQueryListBiz>(new SingleCriteria<MachineAccidentQueryListBiz, string>(MachineID));
        }

        protected void DataPortal_Fetch(SingleCriteria<MachineAccidentQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT * FROM JX_MachineAccidentRecord WHERE LinkId=@MachineID";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            // SafeDataReader turns database nulls into empty strings, zero and empty SmartDates,
            // so a record with missing fields still loads. The reader is disposed after the loop.
            using (SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    MachineAccidentQueryBiz item = new MachineAccidentQueryBiz();
                    // Column and property names differ in places: MatName goes to Name, MatType to
                    // Type and MatUnit to Unit. Renaming either side means updating this mapping.
                    item.Id = dataReader.GetString("ID");
                    item.Name = dataReader.GetString("MatName");
                    item.MatCode = dataReader.GetString("MatCode");
                    item.Type = dataReader.GetString("MatType");
                    item.Unit = dataReader.GetString("MatUnit");
                    item.MatClass = dataReader.GetString("MatClass");
                    item.BizDate = dataReader.GetSmartDate("BizDate");
                    // CostMoney is read as a double and narrowed to float, which keeps about seven
                    // significant digits.
                    item.CostMoney = (float)dataReader.GetDouble("CostMoney");
                    item.ErrorDeal = dataReader.GetString("ErrorDeal");
                    item.Errormessage = dataReader.GetString("Errormessage");
                    item.PrjManager = dataReader.GetString("PrjManager");
                    item.Person = dataReader.GetString("Person");
                    item.ReportDate = dataReader.GetSmartDate("ReportDate");
                    item.Memo = dataReader.GetString("Memo");
                    this.Add(item);
                }
            }
            // List-changed notifications are left switched on once all rows are added.
            this.RaiseListChangedEvents = true;
        }
    }
}
