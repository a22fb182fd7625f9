// Used by BuildProjectTotalFeeListBiz and ProjectTotalFeeListBiz: one row of the contract budget's fee summary (CB_ProjectTotalFeeList).
using System;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// One fee row of the contract budget summary. It is read from a SafeDataReader and written to
    /// CB_ProjectTotalFeeList by the Child_ methods that the data portal calls.
    /// </summary>
    [Serializable()]
    public class BudgetFeeItem : CustomBudgetFeeItem<BudgetFeeItem>
    {
        internal static BudgetFeeItem GetItem(SafeDataReader dr)
        {
            // Values go through the property setters, so the DoMarkClean at the end clears any
            // change they recorded; NULL decimal columns read as 0.
            BudgetFeeItem item = new BudgetFeeItem();
            item.Id = dr.GetString("Id");
            item.InstanceId = dr.GetString("InstanceId");
            item.Code = dr.GetString("Code");
            item.Name = dr.GetString("Name");
            item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
            item.TotalPrice1 = (double)dr.GetDecimal("TotalPrice1");
            item.Wbs = dr.GetString("Wbs");
            item.Pwbs = dr.GetString("Pwbs");
            item.IsCommited = dr.GetBoolean("IsCommited");
            item.Memo = dr.GetString("Memo");
            item.DoMarkAsChild();
            item.DoMarkAsOld();
            item.DoMarkClean();
            return item;
        }

        /// <summary>
        /// Insert and update share one parameter set in OperationData, so both SQL texts must name
        /// the same thirteen parameters.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            OperationData("INSERT INTO CB_ProjectTotalFeeList (ID,MID,PRJID,PRJName,InstanceId,Code,Name,TotalPrice,TotalPrice1,Wbs,Pwbs,IsCommited,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@TotalPrice,@TotalPrice1,@Wbs,@Pwbs,@IsCommited,@Memo)", parameters);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            OperationData("UPDATE CB_ProjectTotalFeeList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,Code=@Code,Name=@Name,TotalPrice=@TotalPrice,TotalPrice1=@TotalPrice1,Wbs=@Wbs,Pwbs=@Pwbs,IsCommited=@IsCommited,Memo=@Memo WHERE ID=@ID", parameters);
        }

        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_ProjectTotalFeeList WHERE ID=@ID");
            // Deletes by the row's own Id; the passed parameters are ignored.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
        }

        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // parameters[1] supplies MID through IId, and parameters[0] supplies the project and
            // InstanceId through IPrj and IId. Fewer than two entries throw
            // IndexOutOfRangeException, and a missing interface makes the as-cast null and the
            // member access throw.
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            cmd.Parameters.Add("@IsCommited", SqlDbType.Bit).Value = IsCommited;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            // Marked old and clean after writing, so a later save updates this row instead of
            // inserting it again.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
