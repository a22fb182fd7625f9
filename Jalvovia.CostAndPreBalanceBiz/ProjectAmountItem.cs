// Used by BudgetBookInfo's lists and BuildProjectAmountListBiz: one row of the contract budget's bill of quantities (CB_ProjectAmountList).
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
    [Serializable()]
    public class ProjectAmountItem : CustomProjectAmountItem<ProjectAmountItem>
    {
        /// <summary>
        /// This builds an item from the reader's current row without advancing it, so the caller
        /// drives Read. The MId column is loaded into BudgetId.
        /// </summary>
        internal static ProjectAmountItem GetItem(SafeDataReader dr)
        {
            ProjectAmountItem item = new ProjectAmountItem();
            item.Id = dr.GetString("Id");
            item.InstanceId = dr.GetString("InstanceId");
            item.BudgetId = dr.GetString("MId");
            item.Code = dr.GetString("Code");
            item.Name = dr.GetString("Name");
            item.Units = dr.GetString("Units");
            item.Flag = dr.GetInt32("Flag");
            item.Amount = (double)dr.GetDecimal("Amount");
            item.Price = (double)dr.GetDecimal("Price");
            item.TotalPrice = (double)dr.GetDecimal("TotalPrice");
            item.Price1 = (double)dr.GetDecimal("Price1");
            item.TotalPrice1 = (double)dr.GetDecimal("TotalPrice1");
            item.ProjectDescript = dr.GetString("ProjectDescript");
            item.WorkContent = dr.GetString("WorkContent");
            item.Wbs = dr.GetString("Wbs");
            item.Pwbs = dr.GetString("Pwbs");
            item.IsCommited = dr.GetBoolean("IsCommited");
            item.Memo = dr.GetString("Memo");
            // The setters above may have flagged changes, so the item is marked as a child and
            // then as old and clean. It enters the list as an unchanged existing row that the next
            // save skips until edited.
            item.DoMarkAsChild();
            item.DoMarkAsOld();
            item.DoMarkClean();
            return item;
        }

        protected virtual void Child_Insert(params object[] parameters)
        {
            // Unlike the drawing-budget rows, this insert includes IsCommited as a bit.
            OperationData("INSERT INTO CB_ProjectAmountList (ID,MID,PRJID,PRJName,InstanceId,Code,Name,Units,Amount,Price,TotalPrice,Price1,TotalPrice1,ProjectDescript,WorkContent,Wbs,Pwbs,IsCommited,Flag,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@Price1,@TotalPrice1,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@IsCommited,@Flag,@Memo)", parameters);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            // The update rewrites every column, including MID, the project columns and InstanceId.
            // Saving an item under different parents moves the row to them.
            OperationData("UPDATE CB_ProjectAmountList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,Price1=@Price1,TotalPrice1=@TotalPrice1,ProjectDescript=@ProjectDescript,WorkContent=@WorkContent,Wbs=@Wbs,Pwbs=@Pwbs,IsCommited=@IsCommited,Flag=@Flag,Memo=@Memo WHERE ID=@ID", parameters);
        }

        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The delete matches only on ID and leaves the item's old/clean flags as they were.
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_ProjectAmountList WHERE ID=@ID");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
        }

        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // MID comes from the second argument's Id.
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            // InstanceId here is the first argument's own Id read through IId, not an IInstanceId
            // property as in the other row types.
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = Units;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = Price1;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            cmd.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = ProjectDescript;
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = WorkContent;
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            // IsCommited is sent as a bit and is written on both insert and update.
            cmd.Parameters.Add("@IsCommited", SqlDbType.Bit).Value = IsCommited;
            cmd.Parameters.Add("@Flag", SqlDbType.Int).Value = Flag;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            // Old and clean after the write, so a repeated save of an unchanged item does nothing.
            DoMarkClean();
        }
    }
}
