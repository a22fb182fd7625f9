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
        /// <summary>
        /// Loads acceptance check bills for the project and its sub-units within the period, and
        /// maps each row to a MachineAcceptAndCheckBiz item.
        /// </summary>
        protected override void DataPortal_Fetch(MachineAcceptAndCheckListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Environmental is written in brackets, so the column name is always read as an
            // identifier. Sub-units are included when their dt_wbs starts with the project's
            // dt_wbs.
            string sqlCommand = @" Select Id,PrjId,PrjName,UnitId,UnitName,Code,Address,MatId,MatName,MatCode,MatType,Factory,FactoryId,FactoryDate,OriginalValue,InDate,TechnicalParm,Attachment,Installation,[Environmental],BizDate From JX_AcceptAndCheckBill a     WHERE      a.BizDate Between @BeginDate and @EndDate AND a.PrjID In ( select dt_deptID as ID from usys_dept a ,          (select dt_wbs from usys_dept where dt_deptID=@PrjID) b           where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  ;";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", DbType.String, biz.PrjId);
            // The period bounds are passed as "yyyy-MM-dd" strings. BETWEEN keeps bills dated on
            // either boundary.
            db.AddInParameter(dbCommand, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(dbCommand, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            // Through SafeDataReader, null strings become empty and a null OriginalValue becomes
            // zero.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(dbCommand));
            while (sdr.Read())
            {
                MachineAcceptAndCheckBiz temp = new MachineAcceptAndCheckBiz();
                temp.Id = sdr.GetString("Id");
                temp.PrjId = sdr.GetString("PrjId");
                temp.PrjName = sdr.GetString("PrjName");
                temp.UnitId = sdr.GetString("UnitId");
                temp.UnitName = sdr.GetString("UnitName");
                temp.Code = sdr.GetString("Code");
                temp.Address = sdr.GetString("Address");
                temp.MatId = sdr.GetString("MatId");
                temp.MatName = sdr.GetString("MatName");
                temp.MatCode = sdr.GetString("MatCode");
                temp.MatType = sdr.GetString("MatType");
                temp.Factory = sdr.GetString("Factory");
                temp.FactoryId = sdr.GetString("FactoryId");
                // FactoryDate, InDate and BizDate are kept as strings, so their display format
                // depends on how the value converts to text.
                temp.FactoryDate = sdr.GetString("FactoryDate");
                temp.OriginalValue = sdr.GetDecimal("OriginalValue");
                temp.InDate = sdr.GetString("InDate");
                temp.TechnicalParm = sdr.GetString("TechnicalParm");
                temp.Attachment = sdr.GetString("Attachment");
                temp.Installation = sdr.GetString("Installation");
                temp.Environmental = sdr.GetString("Environmental");
                temp.BizDate = sdr.GetString("BizDate");


                // Items are added as loaded, with no change to their new or dirty state.
                this.ResultList.Add(temp);
            }
            sdr.Close();
        }
    }
}
