/*
 * Fills ResultList with one MachineJianDingQueryBiz for each row of JX_MachineJianDingRecord whose
 * BizDate falls in the query period and whose PrjID lies in the department subtree of prjId. The
 * fetch reads whole records with SELECT * and copies a chosen set of columns by name. Every column
 * read here must therefore stay present in that table.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;

namespace Jalvovia.MachineManageBiz.Query
{
    [Serializable]
    public class MachineJianDingQueryList1Biz : SavableListReportQueryBiz<MachineJianDingQueryList1Biz, MachineJianDingQueryBiz>
    {
        protected override void DataPortal_Fetch(MachineJianDingQueryList1Biz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // The subtree test keeps a department when the start of its dt_wbs equals the full
            // dt_wbs of @prjID, and that includes @prjID itself.
            string sqlCommand = @"SELECT * from JX_MachineJianDingRecord a  where  a.BizDate between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@prjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", DbType.String, biz.prjId);
            db.AddInParameter(dbCommand, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));

            // SafeDataReader returns an empty string for a NULL column, so a missing value gives
            // an empty field, not an error.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(dbCommand));
            while (sdr.Read())
            {
                MachineJianDingQueryBiz item = new MachineJianDingQueryBiz();
                // Several item fields take differently named columns: Name comes from MatName,
                // Type from MatType and Unit from MatUnit.
                item.Id = sdr.GetString("ID");
                item.Name = sdr.GetString("MatName");
                item.Type = sdr.GetString("MatType");
                item.Unit = sdr.GetString("MatUnit");
                item.MatClass = sdr.GetString("MatClass");

                item.BizDate = sdr.GetString("BizDate");
                item.UnitName = sdr.GetString("UnitName");
                item.MaintainLevel = sdr.GetString("MaintainLevel");
                item.MaintainPerson = sdr.GetString("MaintainPerson");
                item.PrjManager = sdr.GetString("PrjManager");

                item.Person = sdr.GetString("Person");
                item.ReportDate = sdr.GetString("ReportDate");
                item.Memo = sdr.GetString("Memo");

                this.ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
