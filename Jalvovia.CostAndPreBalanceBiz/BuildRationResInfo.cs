/*
 * Loads, inserts, updates and deletes single rows of CB_BuildBudgetRationResList, one budget
 * resource line per object. A parameterized fetch reads one row by Id into the properties, and
 * CSLA calls Child_Insert, Child_Update and Child_DeleteSelf while the parent list is saved.
 * Insert and update share OperationData, which binds every column from the object's properties
 * plus the MID and project details passed in by the parent. It then runs the command and marks the
 * object old, so later saves update instead of insert. Each method gets the database named
 * "Jalvovia" from DatabaseFactory on its own.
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
using Jalvovia.BizSelect.BaseInfo;


namespace Jalvovia.CostAndPreBalanceBiz
{
    //总概预算
    [Serializable()]
    public class BuildRationResInfo : CustomRationResInfo<BuildRationResInfo>
    {
        /// <summary>
        /// Fetches one line by ID; with no matching row, the object keeps its constructed values.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<BuildRationResInfo, string> criteria)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");

            SqlCommand command = new SqlCommand();
            string sql = " Select *  from CB_BuildBudgetRationResList where Id=@Id ";
            command = new SqlCommand(sql);
            command.Parameters.Clear();
            // The Id goes in as a VarChar parameter, not as part of the SQL text, so its value
            // cannot change the statement.
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;
            SafeDataReader sdr = new SafeDataReader(database.ExecuteReader(command));
            // If several rows match, each one overwrites the properties in turn and the last row
            // read is the one kept.
            while (sdr.Read())
            {                  
                this.Id = sdr.GetString("ID");
                this.ResId = sdr.GetString("ResId");

                this.Code = sdr.GetString("Code");
                this.Name = sdr.GetString("Name");
                // The decimal columns are converted to double before assignment, and
                // SafeDataReader yields 0 for a NULL column.
                this.Amount = System.Convert.ToDouble(sdr.GetDecimal("Amount"));
                this.Price = System.Convert.ToDouble(sdr.GetDecimal("Price"));
                this.TotalPrice = System.Convert.ToDouble(sdr.GetDecimal("TotalPrice"));
                this.Units = sdr.GetString("Units");
                this.Flag = sdr.GetInt32("Flag");
                this.FlagName = sdr.GetString("FlagName");
                this.Memo = sdr.GetString("Memo");
            }
            sdr.Close();
        }


       
        /// <summary>
        /// parameters[0] must implement IPrj and IInstanceId, not IId as in ResItemInfo, and
        /// parameters[1] must be the MID string.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            string sql = "INSERT INTO CB_BuildBudgetRationResList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,Units,Amount,Price,TotalPrice,Flag,FlagName) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @Code,@Name,@Units,@Amount,@Price,@TotalPrice,@Flag,@FlagName)";
            this.OperationData(sql, parameters);
        }

        /// <summary>
        /// This matches on ID and rewrites all other columns. If no row has this ID, nothing is
        /// changed and ExecuteNonQuery still returns normally.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            string sql = "UPDATE CB_BuildBudgetRationResList SET MID=@MID,PRJID=@PRJID,PRJName=@PRJName,InstanceId=@InstanceId,Code=@Code,Name=@Name,Units=@Units,Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice,Flag=@Flag,FlagName=@FlagName WHERE ID=@ID";
            this.OperationData(sql, parameters);
        }


        /// <summary>
        /// The row is found by this object's Id alone, so none of the parent's parameters are used
        /// here.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            string sql = "DELETE FROM CB_BuildBudgetRationResList  WHERE ID=@ID";
            command.CommandText = sql;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            database.ExecuteNonQuery(command);
            DoMarkAsOld();
            MarkAsChild();
        }


        /// <summary>
        /// Binds the thirteen parameters that both the INSERT and UPDATE statements name. If
        /// parameters[0] does not implement IPrj or IInstanceId, the "as" cast gives null and
        /// reading PrjId or InstanceId throws NullReferenceException. A non-string parameters[1]
        /// fails the (string) cast, and fewer than two parameters throws IndexOutOfRangeException.
        /// </summary>
        private void OperationData(string sql, params object[] parameters)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            command.CommandText = sql;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            command.Parameters.Add("@MID", SqlDbType.VarChar).Value = (string)parameters[1];
            command.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            command.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            command.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            command.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            command.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            // Amount, Price and TotalPrice are sent as they stand, with no reset of non-numeric
            // values.
            command.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            command.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;

            command.Parameters.Add("@Flag", SqlDbType.Int).Value = this.Flag;
            command.Parameters.Add("@FlagName", SqlDbType.VarChar).Value = this.FlagName;
            // A database error propagates from here before the object is marked old, so it keeps
            // its previous new/dirty state.
            database.ExecuteNonQuery(command);

            // Marking old routes the next save to Child_Update, and MarkAsChild keeps the object a
            // child of its parent list.
            DoMarkAsOld();
            MarkAsChild();
        }

    }
}
