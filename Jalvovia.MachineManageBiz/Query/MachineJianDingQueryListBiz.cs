/*
 * Loads the JianDing records linked to one machine. GetByMachineId wraps the machine ID in a
 * criteria object, and the CSLA data portal passes it to DataPortal_Fetch. The fetch selects every
 * column of the JX_MachineJianDingRecord rows whose LinkId matches and turns each row into one
 * MachineJianDingQueryBiz added to the list.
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
    [Serializable]
    public class MachineJianDingQueryListBiz : CustomCodeList<MachineJianDingQueryListBiz, MachineJianDingQueryBiz>
    {
        /// <summary>
        /// 通过机械ID获取查询列表
        /// </summary>
        public static MachineJianDingQueryListBiz GetByMachineId(string MachineID)
        {
            return DataPortal.Fetch<MachineJianDingQueryListBiz>(new SingleCriteria<MachineJianDingQueryListBiz, string>(MachineID));
        }
        protected void DataPortal_Fetch(SingleCriteria<MachineJianDingQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // SELECT * means fields are found by name at read time, so a renamed or dropped column
            // fails at the GetString call that asks for it, not when the query runs.
            string sql = "SELECT * from JX_MachineJianDingRecord where LinkId=@MachineID";

            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@MachineID", DbType.String, criteria.Value);
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(command));
            while (dataReader.Read())
            {
                MachineJianDingQueryBiz item = new MachineJianDingQueryBiz();
                item.Id = dataReader.GetString("ID");
                item.Name = dataReader.GetString("MatName");
                // No column here is checked for NULL; SafeDataReader returns an empty string for a
                // NULL text column, so such fields come out empty instead of throwing.
                item.Type = dataReader.GetString("MatType");
                item.Unit = dataReader.GetString("MatUnit");
                item.MatClass = dataReader.GetString("MatClass");
                // The date is read as text and cast to SmartDate through its string conversion, so
                // the stored text must be in a form SmartDate can parse.
                item.BizDate = (SmartDate)dataReader.GetString("BizDate");
                item.UnitName = dataReader.GetString("UnitName");
                item.MaintainLevel = dataReader.GetString("MaintainLevel"); ;
                item.MaintainPerson = dataReader.GetString("MaintainPerson"); ;
                item.PrjManager = dataReader.GetString("PrjManager"); ;
                item.Person = dataReader.GetString("Person"); ;
                item.ReportDate = (SmartDate)dataReader.GetString("ReportDate"); ;
                item.Memo = dataReader.GetString("Memo"); ;

                this.Add(item);
            }
            dataReader.Close();
            // Notifications are switched on after the whole result set is loaded.
            this.RaiseListChangedEvents = true;
        }
    }
}
