/*
 * Persists one finished other-fee item to CB_ProjectOtherItemFinishedList through the CSLA child
 * data portal methods. Insert and update both go through OperationData, which binds all 13
 * parameters. parameters[0] supplies MID, project id and name, and InstanceId, so it must
 * implement IId, IPrj and IInstanceId. Rows are identified by ID and InstanceId. Each write or
 * delete marks the item old and clean.
 */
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
    [Serializable()]
    public class ProjectOtherFinishedItem : CustomOtherFeeFinishedItem<ProjectOtherFinishedItem>
    {
        /// <summary>
        /// Writes a new row with every field, including the parent context from parameters[0].
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string strSql = "INSERT INTO CB_ProjectOtherItemFinishedList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,TotalPrice,ReportTotalPrice,ConfirmTotalPrice,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@TotalPrice,@ReportTotalPrice,@ConfirmTotalPrice,@Wbs,@Pwbs,@Memo)";
            OperationData(strSql, parameters);
        }
        /// <summary>
        /// Rewrites every stored field except the key, including MID and the project fields.
        /// Because it uses the same parameter names as the insert, both statements can share
        /// OperationData.
        /// </summary>
        protected virtual  void Child_Update(params object[] parameters)
        {
            string strSql = "UPDATE CB_ProjectOtherItemFinishedList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName, Code=@Code,Name=@Name,TotalPrice=@TotalPrice,ReportTotalPrice=@ReportTotalPrice,ConfirmTotalPrice=@ConfirmTotalPrice,Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo WHERE ID=@ID and InstanceId =@InstanceId";
            OperationData(strSql, parameters);
             
        }
        /// <summary>
        /// Values come from this item and from parameters[0]. Any of the three `as` casts gives
        /// null if parameters[0] lacks that interface, and the property read then throws.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand comm = new SqlCommand();
            comm.CommandText = sql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            comm.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;

            comm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            comm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value =(parameters[0] as IPrj ).PrjName;

            comm.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            comm.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            comm.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            comm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            comm.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            comm.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
           
            comm.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            comm.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // After a successful write, the item is marked old and clean, so a later save updates
            // it instead of inserting it again.
            db.ExecuteNonQuery(comm);
            DoMarkAsOld();
            DoMarkClean();

        }
        /// <summary>
        /// Removes only the row matching this ID under the InstanceId from parameters[0], then
        /// marks the item old and clean.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand comm = new SqlCommand();
            strSql = "DELETE FROM CB_ProjectOtherItemFinishedList  WHERE ID=@ID and InstanceId =@InstanceId   ";
            comm.CommandText = strSql;
            comm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            comm.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(comm);
            DoMarkAsOld();
            DoMarkClean();

        }

    }
}
