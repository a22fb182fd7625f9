// Used by ProjectTotalFeeFinishedListBiz: a fee-summary row of a month balance (CB_ProjectTotalFeeFinishedList), saved as PaperTotalFeeFinishedItem saves its own.
using System;
using System.Data;
using System.Data.SqlClient;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class TotalFeeFinishedItem : CustomTotalFeeFinishedItem<TotalFeeFinishedItem>
    {
        /// <summary>
        /// It is virtual, so a derived item can replace the insert. The shared OperationData
        /// supplies every parameter.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string insertStr = "INSERT INTO CB_ProjectTotalFeeFinishedList (ID,MID,PRJID,PRJName,InstanceId, "
                               + "Code,Name" +
                               ",ReportTotalPrice,ConfirmTotalPrice,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,"
                               + "@Code,@Name" +
                               ",@ReportTotalPrice,@ConfirmTotalPrice,@Wbs,@Pwbs,@Memo)";
            OperationData(insertStr, parameters);
        }

        /// <summary>
        /// The update matches both ID and InstanceId, so a row with this ID under another instance
        /// is left untouched.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string updateStr = "UPDATE CB_ProjectTotalFeeFinishedList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,Code=@Code,Name=@Name" +
                               ",ReportTotalPrice=@ReportTotalPrice,ConfirmTotalPrice=@ConfirmTotalPrice" +
                               ",Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo " +
                               "WHERE ID=@ID and InstanceId =@InstanceId";
            OperationData(updateStr, parameters);
        }
        /// <summary>
        /// parameters[0] is required and must implement IId, IPrj and IInstanceId. If it does not,
        /// a cast gives null and reading its property throws. MID is the parent's Id rather than a
        /// value stored on the item.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = sql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // MID, PRJID, PRJName and InstanceId all come from the parent, so moving an item to
            // another parent rewrites them on the next update.
            dbCommand.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            dbCommand.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbCommand.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            dbCommand.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            dbCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;

            // Both prices are written as decimals from the item's current values and are not
            // recomputed here.
            dbCommand.Parameters.Add("@ReportTotalPrice", SqlDbType.Decimal).Value = ReportTotalPrice;
            dbCommand.Parameters.Add("@ConfirmTotalPrice", SqlDbType.Decimal).Value = ConfirmTotalPrice;
            dbCommand.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            dbCommand.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            dbCommand.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            db.ExecuteNonQuery(dbCommand);

            // Marking the item old and clean means the next save of an unchanged item writes
            // nothing, and a changed item is updated rather than inserted again.
            DoMarkAsOld();
            DoMarkClean();
        }

        /// <summary>
        /// Like the update, the delete needs the parent's InstanceId and removes only the row with
        /// this ID under that instance.
        /// </summary>
        protected void Child_DeleteSelf(params object[] parameters)
        {
            string deleteSql = string.Empty;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbCommand = new SqlCommand();
            deleteSql = "DELETE FROM CB_ProjectTotalFeeFinishedList  " +
                "WHERE ID=@ID  and InstanceId =@InstanceId   ";
            dbCommand.CommandText = deleteSql;
            dbCommand.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            dbCommand.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            db.ExecuteNonQuery(dbCommand);
            // The item is also marked old and clean after the delete.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
