// Used by ProjectAmountFinishedListBiz: a bill-of-quantities row of a month balance, as ProjectCSFinishedItem is for measure items (CB_ProjectAmountFinishedList).
using System;
using Jalvovia.Core;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Child item for a completed bill-of-quantities record in CB_ProjectAmountFinishedList. Every operation
    /// expects parameters[0] to be the parent, implementing IInstanceId and, for insert, also IId
    /// and IPrj.
    /// </summary>
    [Serializable()]
  
    public class ProjectAmountFinishedItem : CustomProjectAmountFinishedItem<ProjectAmountFinishedItem>
    {
        protected virtual  void Child_Insert(params object[] parameters)
        {
            // The insert writes the planned quantity, price and total alongside the reported and
            // confirmed figures. It is the only place the planned values, code, name and Wbs are
            // written.
            string strSql = "INSERT INTO CB_ProjectAmountFinishedList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,Units,Amount,Price,TotalPrice,ReportAmount,ConfirmAmount,ReportTotalPrice,ConfirmTotalPrice, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@ReportAmount,@ConfirmAmount,@ReportTotalPrice,@ConfirmTotalPrice,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(strSql, parameters);
        }
        protected virtual   void Child_Update(params object[] parameters)
        {
            // The update changes only the reported and confirmed figures and the memo. Because the
            // WHERE also requires InstanceId, a row belonging to another instance is left alone.
            // Zero affected rows raise no error, and the item is still marked clean.
            string strSql = "UPDATE CB_ProjectAmountFinishedList SET    ReportAmount=@ReportAmount,ConfirmAmount=@ConfirmAmount,ReportTotalPrice=@ReportTotalPrice ,ConfirmTotalPrice=@ConfirmTotalPrice,Memo=@Memo WHERE ID=@ID and InstanceId =@InstanceId";

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand comm = new SqlCommand();
            comm.Parameters.Clear();
            comm.CommandText = strSql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // The parent's InstanceId scopes the update, so the parent must carry the same
            // instance the row was inserted under.
            comm.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            comm.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            comm.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            comm.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            comm.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
           
            comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(comm);

            DoMarkAsOld();
            DoMarkClean();

        }
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand comm = new SqlCommand();
            // Deletion is scoped by instance the same way, so an item whose parent reports a
            // different InstanceId deletes nothing.
            strSql = "DELETE FROM CB_ProjectAmountFinishedList  WHERE ID=@ID and InstanceId =@InstanceId   ";
            comm.CommandText = strSql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            comm.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(comm);
            DoMarkAsOld();
            DoMarkClean();

        }
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand comm = new SqlCommand();
            comm.CommandText = sql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // MID, project and instance all come from the one first argument, unlike the
            // drawing-budget rows, which take MID from a separate argument.
            comm.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;

            comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value =(parameters[0] as IPrj ).PrjName;

            comm.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            comm.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            comm.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            comm.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            comm.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            comm.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            comm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            comm.Parameters.Add("@ReportAmount", SqlDbType.Decimal).Value = ReportAmount;
            comm.Parameters.Add("@ConfirmAmount", SqlDbType.Decimal).Value = ConfirmAmount;
            comm.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            comm.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            comm.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = ProjectDescript;
            comm.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            comm.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            comm.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            // Flag is stored as an int and never changed by Child_Update.
            comm.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(comm);
            DoMarkAsOld();
            // Marking old and clean after the insert makes the next save of this item go through
            // Child_Update.
            DoMarkClean();

        }

    }

   
}
