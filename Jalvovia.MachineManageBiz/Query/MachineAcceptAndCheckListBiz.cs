/*
 * Loads the machine acceptance rows of JX_AcceptAndCheckBill for one report query into ResultList.
 * DataPortal_Fetch reads the project id and period from the criteria object it receives and runs
 * one parameterised SQL query. It turns every returned row into a MachineAcceptAndCheckBiz, in the
 * order the reader returns them. Each fetch opens its own database and reader, so nothing carries
 * over between calls.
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
    /// <summary>
    /// 机械验收清单报表
    /// </summary>
    [Serializable]
    public class MachineAcceptAndCheckListBiz : SavableListReportQueryBiz<MachineAcceptAndCheckListBiz, MachineAcceptAndCheckBiz>
    {
        protected override void DataPortal_Fetch(MachineAcceptAndCheckListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // A row must fall in the period, with BETWEEN including both ends, and must belong to
            // the department @PrjID or to any department below it. A department matches when its
            // dt_wbs starts with the whole dt_wbs of @PrjID, so a code of 0102 takes in 0102 and
            // 010203 but not 0103.
            string sqlCommand = @" Select Id,PrjId,PrjName,UnitId,UnitName,Code,Address,MatId,MatName,MatCode,MatType,Factory,FactoryId,FactoryDate,OriginalValue,InDate,TechnicalParm,Attachment,Installation,[Environmental],BizDate From JX_AcceptAndCheckBill a     WHERE      a.BizDate Between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@PrjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", DbType.String, biz.PrjId);
            // Both bounds are sent as yyyy-MM-dd text, so only the day part of the period reaches
            // the database.
            db.AddInParameter(dbCommand, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(dbCommand));
            while (sdr.Read())
            {
                MachineAcceptAndCheckBiz item = new MachineAcceptAndCheckBiz();
                // SafeDataReader gives an empty string for a NULL text column and zero for a NULL
                // OriginalValue, so every item is filled even when a row is sparse.
                item.Id = sdr.GetString("Id");
                item.PrjId = sdr.GetString("PrjId");
                item.PrjName = sdr.GetString("PrjName");
                item.UnitId = sdr.GetString("UnitId");
                item.UnitName = sdr.GetString("UnitName");
                item.Code = sdr.GetString("Code");
                item.Address = sdr.GetString("Address");
                item.MatId = sdr.GetString("MatId");
                item.MatName = sdr.GetString("MatName");
                item.MatCode = sdr.GetString("MatCode");
                item.MatType = sdr.GetString("MatType");
                item.Factory = sdr.GetString("Factory");
                item.FactoryId = sdr.GetString("FactoryId");
                item.FactoryDate = sdr.GetString("FactoryDate");
                item.OriginalValue = sdr.GetDecimal("OriginalValue");
                item.InDate = sdr.GetString("InDate");
                item.TechnicalParm = sdr.GetString("TechnicalParm");
                item.Attachment = sdr.GetString("Attachment");
                item.Installation = sdr.GetString("Installation");
                item.Environmental = sdr.GetString("Environmental");
                item.BizDate = sdr.GetString("BizDate");


                this.ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
