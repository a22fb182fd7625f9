/*
 * Maps one project resource line to a row of CB_ProjectAmountResList. A parameterized fetch by Id
 * fills the properties, and the Child_Insert, Child_Update and Child_DeleteSelf methods, called by
 * CSLA while the parent list is saved, write or remove the row. Insert and update differ only in
 * their SQL: both go through OperationData, which takes MID from parameters[1] and the project Id,
 * project name and instance Id from parameters[0]. After a successful write, OperationData marks
 * the object old and clean. The parameterless constructor gives each new object a GUID Id and
 * marks it as a child.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    //项目资源明细
    [Serializable()]
    public class ResItemInfo : BaseResInfo<ResItemInfo>
    {
        /// <summary>
        /// CSLA's DataPortal routes a fetch here when it is given a SingleCriteria holding the row
        /// Id as a string.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<ResItemInfo, string> criteria)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand command = new SqlCommand();
            string sql = " Select *  from CB_ProjectAmountResList where Id=@Id ";
            command = new SqlCommand(sql);
            command.Parameters.Clear();
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;
            SafeDataReader sdr = new SafeDataReader(database.ExecuteReader(command));
            // Setters run in this order, so Price recomputes TotalPrice, then the stored
            // TotalPrice overrides it and may re-derive Price. SafeDataReader yields "" or 0 for
            // NULL columns. With no matching row, nothing is assigned; with several rows, the last
            // one wins.
            while (sdr.Read())
            {
                this.Id = sdr.GetString("ID");
                this.Code = sdr.GetString("Code");
                this.Name = sdr.GetString("Name");
                this.Amount = System.Convert.ToDouble(sdr.GetDecimal("Amount"));
                this.Price = System.Convert.ToDouble(sdr.GetDecimal("Price"));
                this.TotalPrice = System.Convert.ToDouble(sdr.GetDecimal("TotalPrice"));
                this.Units = sdr.GetString("Units");
                this.Flag = sdr.GetInt32("Flag");
                this.FlagName = sdr.GetString("FlagName");
            }
            sdr.Close();
        }



        /// <summary>
        /// parameters[0] must implement both IPrj and IId, and parameters[1] must be the MID
        /// string, or OperationData throws.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            // The ID column receives this.Id, which the parameterless constructor filled with a
            // new GUID, so the key is made before the insert and not by the database.
            string sql = "INSERT INTO CB_ProjectAmountResList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,Units,Amount,Price,TotalPrice,Flag,FlagName) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@Flag,@FlagName)";
            this.OperationData(sql, parameters);
        }
        protected virtual void Child_Update(params object[] parameters)
        {
            // This matches on ID and rewrites every other column, including MID and the project
            // fields taken from the caller's parameters.
            string sql = "UPDATE CB_ProjectAmountResList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,Flag=@Flag,FlagName=@FlagName WHERE ID=@ID";
            this.OperationData(sql, parameters);
        }

        /// <summary>
        /// Needs none of the parent's parameters, because the row is found by this object's Id
        /// alone.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            string sql = "DELETE FROM CB_ProjectAmountResList  WHERE ID=@ID";
            command.CommandText = sql;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            database.ExecuteNonQuery(command);
            DoMarkAsOld();
            DoMarkClean();
        }


        private void OperationData(string sql, params object[] parameters)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            command.CommandText = sql;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            command.Parameters.Add("@MID", SqlDbType.VarChar).Value = (string)parameters[1];
            command.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            command.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            // @InstanceId is filled from the Id of parameters[0] through IId, so the parent's own
            // Id becomes this row's InstanceId.
            command.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IId).Id;

            command.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            command.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;

            // 跳过填充的数据
            if (this.Amount.ToString() == "非数字")
            {
                this.Amount = 0;
            }
            if (this.Price.ToString() == "非数字")
            {
                this.Price = 0;
            }
            if (this.TotalPrice.ToString() == "非数字")
            {
                this.TotalPrice = 0;
            }

            command.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            command.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;

            command.Parameters.Add("@Flag", SqlDbType.Int).Value = this.Flag;
            command.Parameters.Add("@FlagName", SqlDbType.VarChar).Value = this.FlagName;

            // The catch rethrows the exception unchanged. A failed write therefore skips the
            // marking below, and the object stays new or dirty.
            try
            {
                database.ExecuteNonQuery(command);
            }
            catch (System.Exception)
            {
                throw;
            }

            // Marking old sends the next save of this object to Child_Update instead of
            // Child_Insert.
            DoMarkAsOld();
            // Clearing the dirty flag means a save right after this one finds nothing to write for
            // this object.
            DoMarkClean();
        }
        /// <summary>
        /// Being marked as a child means the object is saved through its parent list's Child_
        /// methods rather than on its own.
        /// </summary>
        public ResItemInfo()
        {
            // Every new line gets a fresh GUID key, and loaders overwrite it with the stored ID.
            this.Id = System.Guid.NewGuid().ToString();

            this.MarkAsChild();
        }
        /// <summary>
        /// This constructor does not chain to the parameterless one, so no GUID is generated and
        /// MarkAsChild is not called. The Id and child state come only from what is set here. The
        /// price arrives as a decimal and is converted to double.
        /// </summary>
        public ResItemInfo(string id,string code, string name, string units, string classId, double amount, decimal price, double totalPrice, int flag, string flagName)
        {
            

        this.Id = id;
        this.Code = code;
        this.Name = name;
        this.Units = units;
        // Price is set before Amount, so its setter computes TotalPrice from an Amount of 0. The
        // Amount setter then recomputes it, and totalPrice, set last, overrides both.
        this.Price = System.Convert.ToDouble(price);
        this.Amount = amount;
        this.TotalPrice = totalPrice;
        this.Flag = flag;
        this.FlagName = flagName;
    }

    
    }

   

}
