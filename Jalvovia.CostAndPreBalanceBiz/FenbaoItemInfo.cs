/*
 * Maps one subcontract line item between a CSLA child business object and the CB_FenbaoItemList
 * table. A new instance starts as a new child with a prompt text as its name. The parent's save
 * then calls Child_Insert, Child_Update or Child_DeleteSelf according to the object's state, while
 * DataPortal_Fetch fills the fields from rows matching an Id. Insert and update both go through
 * OperationData, which binds every column, runs the command, and marks the object old and clean so
 * that a later save updates instead of inserting.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class FenbaoItemInfo : BaseFenbaoItemInfo<FenbaoItemInfo>
    {
        /// <summary>
        /// Name starts as a prompt text that stays until it is replaced. Marking the object as
        /// child and new means it is saved only through its parent list, and its first save is an
        /// insert.
        /// </summary>
        public FenbaoItemInfo()
        {
            this.Name = "请输入分包内容";

            MarkAsChild();
            MarkNew();
        }

        /// <summary>
        /// Reads every row matching criteria.Value. If several rows match, the last row's values
        /// remain; if none match, the fields keep their constructor defaults. Decimal columns are
        /// converted to double for Amount, Price and TotalPrice.
        /// </summary>
        protected virtual void DataPortal_Fetch(SingleCriteria<FenbaoItemInfo, String> criteria)
        {
            String sql = "Select * from CB_FenbaoItemList where Id =@Id";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbcomm = new SqlCommand();
            dbcomm.CommandText = sql;
            dbcomm.Parameters.Add("@ID", SqlDbType.VarChar).Value = criteria.Value;
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dbcomm));
            while (dr.Read())
            {
                this.Id = dr.GetString("Id");
                this.ResId = dr.GetString("ResId");
                this.ResType = dr.GetString("ResType");
                this.Name = dr.GetString("Name");
                this.Code = dr.GetString("Code");
                this.Amount = (double)dr.GetDecimal("Amount");
                this.Price = (double)dr.GetDecimal("Price");
                this.TotalPrice = (double)dr.GetDecimal("TotalPrice");

                this.Units = dr.GetString("Units");
                this.WorkContent = dr.GetString("WorkContent");
                this.Memo = dr.GetString("Memo");
            }
            dr.Close();
        }

        /// <summary>
        /// parameters must hold, in order, the project (IPrj), the contract (IId) and the parent
        /// record (IId) whose Id becomes MID. OperationData reads them by those positions.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sql = "INSERT INTO CB_FenbaoItemList (ID,MID,PRJID,PRJName,ContractId,ResId,ResType,Code,Name,Units,Amount,Price,TotalPrice,WorkContent, Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@ContractId,@ResId,@ResType,@Code,@Name,@Units,@Amount,@Price,@TotalPrice,@WorkContent, @Memo)";
            OperationData(sql, parameters);

            object[] childParameters = new object[] { parameters[0], this.Id };
        }

        /// <summary>
        /// Sends all fields through OperationData with the update statement, then builds a second
        /// command with only the columns the statement names and runs it. Both paths end by marking
        /// the object old and clean.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string sql = "UPDATE CB_FenbaoItemList SET " +
                " Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,WorkContent=@WorkContent, Memo=@Memo " +
                " WHERE ID=@ID";
            OperationData(sql, parameters);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbcomm = new SqlCommand();
            dbcomm.CommandText = sql;
            dbcomm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbcomm.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            dbcomm.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            dbcomm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            dbcomm.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = this.WorkContent;
            dbcomm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(dbcomm);

            DoMarkAsOld();
            DoMarkClean();
        }

        protected void Child_DeleteSelf()
        {
            string sql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbcomm = new SqlCommand();
            sql = "DELETE FROM CB_FenbaoItemList "
                + " WHERE ID=@ID " 
                + "   DELETE FROM CB_BuildBudgetRationResList " 
                + "  WHERE MID=@ID "
                + "  ";
            dbcomm.CommandText = sql;
            dbcomm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            db.ExecuteNonQuery(dbcomm);
        }

        /// <summary>
        /// Binds every column parameter from the object's fields and from the parent context, then
        /// runs sql and calls DoMarkAsOld and DoMarkClean, so IsNew and IsDirty turn false. If any
        /// of parameters[0..2] is not the expected interface, the as cast yields null and reading
        /// its member throws NullReferenceException; fewer than three entries throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand dbcomm = new SqlCommand();
            dbcomm.CommandText = sql;
            dbcomm.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            dbcomm.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[2] as IId).Id;
            dbcomm.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            dbcomm.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            dbcomm.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            dbcomm.Parameters.Add("@ResID", SqlDbType.VarChar).Value = this.ResId;
            dbcomm.Parameters.Add("@ResType", SqlDbType.VarChar).Value = this.ResType;
            dbcomm.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            dbcomm.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            dbcomm.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            dbcomm.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            dbcomm.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;

            dbcomm.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            dbcomm.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = this.WorkContent;
            dbcomm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(dbcomm);

            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
