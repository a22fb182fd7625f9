/*
 * Saves the header row of a monthly machine-rental balance to JS_ZLMachineMonthBalanceConfirm.
 * SaveToDb writes nothing unless IsCommitAction is set. A deleted object has its row removed by
 * Id. Otherwise the row is deleted and re-inserted from the current property values, after which
 * the object is marked old, clean and committed. DataPortal_Delete runs the base delete first and
 * then removes the header row for the given id.
 */
using System;
using Jalvovia.Core;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class ZLMachineMonthBalanceInstanceBiz<T> : ContractMonthBalanceInstanceBaseBiz<T> where T : ZLMachineMonthBalanceInstanceBiz<T>
    {
        protected override void SaveToDb()
        {
            // Without the commit flag a save returns at once and leaves the object's marks
            // untouched.
            if (!IsCommitAction) return;
            string sql;
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand();
            if (IsDeleted)
            {
                // Only the header row is removed here; this class touches no line table.
                sql = "DELETE FROM JS_ZLMachineMonthBalanceConfirm WHERE  Id= @Id ";
                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                currDb.ExecuteNonQuery(comm);
            }
            else if (IsCommitAction)
            {
                // Updating is done as delete then insert keyed on Id, so new and existing objects
                // take the same path and no UPDATE statement is needed.
                sql = " delete   JS_ZLMachineMonthBalanceConfirm where  Id=@ID ";
                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                currDb.ExecuteNonQuery(comm);
                sql = "INSERT INTO JS_ZLMachineMonthBalanceConfirm "
                + "(     [ID]    ,[PRJID]    ,[PRJName]    ,[BizYear]    ,[BizMonth]    ,[ContractID]    ,[ContractCode]    ,[ContractName]    ,[Unitid]    ,[UnitCode]    ,[UnitName]    ,[JiafangProjectValue]    ,[JiafangChangeValue]    ,[JiafangCompensationValue]    ,[OtherMoney]    ,[TaxMoney]    ,[ScheduleDescription]    ,[Memo]    ,[BizDATE]    ,[ReportPerson]) VALUES "
                + "(       @ID     ,@PRJID     ,@PRJName     ,@BizYear     ,@BizMonth     ,@ContractID     ,@ContractCode     ,@ContractName     ,@Unitid     ,@UnitCode     ,@UnitName     ,@JiafangProjectValue     ,@JiafangChangeValue     ,@JiafangCompensationValue     ,@OtherMoney     ,@TaxMoney     ,@ScheduleDescription     ,@Memo     ,@BizDATE     ,@ReportPerson )";

                // Clearing is needed because the same SqlCommand still holds the @ID added for the
                // delete.
                comm.Parameters.Clear();
                comm.CommandText = sql;
                comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;

                comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = PrjId;
                comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = PrjName;
                comm.Parameters.Add("@BizYear", SqlDbType.Int).Value = BizYear;
                comm.Parameters.Add("@BizMonth", SqlDbType.Int).Value = BizMonth;
                comm.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = ContractId;
                comm.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                comm.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                comm.Parameters.Add("@Unitid", SqlDbType.VarChar).Value = UnitId;
                comm.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                comm.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                comm.Parameters.Add("@JiafangProjectValue", SqlDbType.Decimal).Value = JiafangProjectValue;
                comm.Parameters.Add("@JiafangChangeValue", SqlDbType.Decimal).Value = JiafangChangeValue;
                comm.Parameters.Add("@JiafangCompensationValue", SqlDbType.Decimal).Value = JiafangCompensationValue;
                comm.Parameters.Add("@OtherMoney", SqlDbType.Decimal).Value = OtherMoney;
                comm.Parameters.Add("@TaxMoney", SqlDbType.Decimal).Value = TaxMoney;
                comm.Parameters.Add("@ScheduleDescription", SqlDbType.VarChar).Value = ScheduleDescription;
                comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
                // BizDate is sent as yyyy-MM-dd text.
                comm.Parameters.Add("@BizDATE", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                comm.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                currDb.ExecuteNonQuery(comm);
                // The marks are set only after the insert returns, so an exception from
                // ExecuteNonQuery leaves the object unmarked and not committed.
                DoMarkAsOld();
                DoMarkClean();
                MarkCommited(true);
            }
        }

        protected override void DataPortal_Delete(string id)
        {
            // The base delete runs first; if it throws, this header delete is never reached.
            base.DataPortal_Delete(id);
            string sql;
            var currDb = DatabaseFactory.CreateDatabase("Jalvovia");
            var comm = new SqlCommand();
            sql = "DELETE FROM JS_ZLMachineMonthBalanceConfirm WHERE  Id= @Id ";
            comm.Parameters.Clear();
            comm.CommandText = sql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            currDb.ExecuteNonQuery(comm);
        }
    }
}
