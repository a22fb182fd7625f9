// Used by PaperProjectOtherItemListBiz and Jalvovia.CostAndPreBalanceForm: an other-fee row of a
// construction-drawing budget (CB_PaperOtherItemList), fetched, saved and deleted as PaperBudgetFeeItem is.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperOtherItem : CustomBudgetFeeItem<PaperOtherItem>
    {
        private string _OtherItemId = "";
        public string OtherItemId
        {
            get { return _OtherItemId; }
            // The setter does not call PropertyHasChanged, so changing only OtherItemId does not
            // make the item dirty or trigger a save.
            set { _OtherItemId = value; }
        }

        protected void DataPortal_Fetch(SingleCriteria<PaperOtherItem, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("Select * from CB_PaperOtherItemList where Id=@Id");
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Every matching row is read, so if several matched, the last one's values remain.
                while (dr.Read())
                {
                    Id = dr.GetString("Id");
                    InstanceId = dr.GetString("InstanceId");
                    OtherItemId = dr.GetString("OtherItemId");
                    Code = dr.GetString("Code");
                    Name = dr.GetString("Name");
                    TotalPrice = (double)dr.GetDecimal("TotalPrice");
                    TotalPrice1 = (double)dr.GetDecimal("TotalPrice1");
                    Wbs = dr.GetString("Wbs");
                    Pwbs = dr.GetString("Pwbs");
                    IsCommited = dr.GetBoolean("IsCommited");
                    Memo = dr.GetString("Memo");
                }
            }
            // MarkOld runs even when no row matched, leaving a default-valued item that a later
            // save treats as existing and updates rather than inserts.
            MarkOld();
        }

        protected virtual void Child_Insert(params object[] parameters)
        {
            // IsCommited is not among the inserted columns, while Code and Name are written only
            // here.
            OperationData("INSERT INTO CB_PaperOtherItemList (ID,MID,PRJID,PRJName,InstanceId,OtherItemId,Code,Name,TotalPrice,TotalPrice1,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@OtherItemId,@Code,@Name,@TotalPrice,@TotalPrice1,@Wbs,@Pwbs,@Memo)", parameters);
        }

        protected virtual void Child_Update(params object[] parameters)
        {
            // Only OtherItemId, both totals, Wbs, Pwbs and Memo change on update. Code, Name, MID
            // and the project columns keep their inserted values. OperationData still adds every
            // parameter; the ones this statement doesn't reference are simply unused.
            OperationData("UPDATE CB_PaperOtherItemList SET OtherItemId=@OtherItemId,TotalPrice=@TotalPrice,TotalPrice1=@TotalPrice1,Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo WHERE ID=@ID", parameters);
        }

        protected void Child_DeleteSelf(params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM CB_PaperOtherItemList WHERE ID=@ID");
            // The delete matches only on ID, with no instance check.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
        }

        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // MID comes from the last argument, while the project and instance come from the
            // first. With SaveToDb passing the package in both places, all of them come from that
            // package. If an argument does not implement the interface, the as-cast yields null
            // and this line throws.
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[parameters.Length - 1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            cmd.Parameters.Add("@OtherItemId", SqlDbType.VarChar).Value = OtherItemId;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            // Marking old and clean after the write makes the next save an update and keeps
            // IsDirty false until the item is edited again.
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
