/*
 * Loads, saves and deletes a single fee row of the CB_PaperProjectTotalFeeList table, keyed by Id,
 * as a child business object. Two fetch methods run the same SELECT and copy the columns into
 * inherited properties: one takes a raw string and the other a criteria object. Saving goes
 * through one of two methods. Child_Insert checks Exist() and then runs either an UPDATE or an
 * INSERT through OperationData. Child_Update runs the UPDATE directly. Each write and the delete
 * ends by resetting the object's new and dirty state, and each method opens its own database
 * handle from the "Jalvovia" connection entry.
 */
using System;
using System.Text;
using Csla;
using System.Data.SqlClient;
using Jalvovia.Core;
using Csla.Validation;
using System.Data.Common;
using System.Data;
using Csla.Core;
using Jalvovia.Core.Interface;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;


namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperBudgetFeeItem:CustomBudgetFeeItem<PaperBudgetFeeItem>
    {
        #region BizProperty

        /// <summary>
        /// The three overrides add no logic and pass straight to the base properties. They only
        /// attach the grid binding attributes, and only the two totals carry a Sum summary, so
        /// ProfitRate is not totalled.
        /// </summary>
        [PropertyBind("施工图合同造价(元)", 140, true, 4)]
        [Summary(SummaryType.Sum)]
        public override double TotalPrice
        {
            get { return base.TotalPrice; }
            set { base.TotalPrice = value; }
        }

        [PropertyBind("施工图责任合价(元)", 140, true, 5)]
        [Summary(SummaryType.Sum)]
        public override double TotalPrice1
        {
            get { return base.TotalPrice1; }
            set { base.TotalPrice1 = value; }
        }

        [PropertyBind("毛利率(%)", 80, true, 6)]
        public override double? ProfitRate
        {
            get { return base.ProfitRate; }
            set { base.ProfitRate = value; }
        }

        #endregion
       

        #region 数据访问

        /// <summary>
        /// Copies the row whose Id matches ObjectId into this object. If no row matches, the
        /// properties keep their current values; if several match, the last row read wins. Money
        /// columns are read as decimal and narrowed to double.
        /// </summary>
        protected void DataPortal_Fetch(string ObjectId)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            string selectString = @" Select *  from CB_PaperProjectTotalFeeList where Id=@Id";

            SqlCommand command = new SqlCommand(selectString);
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = ObjectId;

            using (Csla.Data.SafeDataReader dataReader = new Csla.Data.SafeDataReader(database.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    this.Id = dataReader.GetString("Id");
                    this.InstanceId = dataReader.GetString("InstanceId");
                    this.Code = dataReader.GetString("Code");
                    this.Name = dataReader.GetString("Name");
                    this.TotalPrice = (double)dataReader.GetDecimal("TotalPrice");
                    this.TotalPrice1 = (double)dataReader.GetDecimal("TotalPrice1");
                    this.Wbs = dataReader.GetString("Wbs");
                    this.Pwbs = dataReader.GetString("Pwbs");
                    this.IsCommited = dataReader.GetBoolean("IsCommited");
                    this.Memo = dataReader.GetString("Memo");
                }
                dataReader.Close();
            }
            
        }
        /// <summary>
        /// Returns true only when exactly one row has this object's Id. Zero rows gives false, and
        /// so would a count of two or more.
        /// </summary>
        protected bool Exist()
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            String m_SQL;

            m_SQL = "select count(Id)  FROM CB_PaperProjectTotalFeeList  WHERE ID=@ID   ";
            command.CommandText = m_SQL;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            return (int)database.ExecuteScalar(command) == 1 ? true : false;
        }
        /// <summary>
        /// Runs the same query and column mapping as the string overload, reached through the
        /// criteria object that the data portal passes in. Neither overload loads ProfitRate.
        /// </summary>
        protected void DataPortal_Fetch(Csla.SingleCriteria<PaperBudgetFeeItem, string> Criteria)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            string selectString = @" Select *  from CB_PaperProjectTotalFeeList where Id=@Id ";

            SqlCommand command = new SqlCommand(selectString);
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;

            using (Csla.Data.SafeDataReader dataReader = new Csla.Data.SafeDataReader(database.ExecuteReader(command)))
            {
                while (dataReader.Read())
                {
                    this.Id = dataReader.GetString("Id");
                    this.InstanceId = dataReader.GetString("InstanceId");
                    this.Code = dataReader.GetString("Code");
                    this.Name = dataReader.GetString("Name");
                    this.TotalPrice = (double)(double)dataReader.GetDecimal("TotalPrice");
                    this.TotalPrice1 = (double)(double)dataReader.GetDecimal("TotalPrice1");
                    this.IsCommited = dataReader.GetBoolean("IsCommited");
                    this.Wbs = dataReader.GetString("Wbs");
                    this.Pwbs = dataReader.GetString("Pwbs");
                    this.Memo = dataReader.GetString("Memo");
                }
                dataReader.Close();
            }
        }

        /// <summary>
        /// Acts as an upsert. When Exist() finds the Id, it runs an UPDATE of the five editable
        /// columns; otherwise it runs an INSERT that also stores the parent and project references.
        /// Both paths bind through OperationData, so the caller must supply the parameters in
        /// either case.
        /// </summary>
        protected virtual void Child_Insert(params object[] parameters)
        {
            String m_SQL;

            if (Exist())
                m_SQL = "UPDATE CB_PaperProjectTotalFeeList SET TotalPrice=@TotalPrice,TotalPrice1=@TotalPrice1,Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo WHERE ID=@ID";
            else
                m_SQL = @"INSERT INTO CB_PaperProjectTotalFeeList (ID,MID,PRJID,PRJName,InstanceId, Code,Name,TotalPrice,TotalPrice1,Wbs,Pwbs,Memo) VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId,@Code,@Name,@TotalPrice,@TotalPrice1,@Wbs,@Pwbs,@Memo)";

            OperationData(m_SQL, parameters);

        }

        /// <summary>
        /// Writes only TotalPrice, TotalPrice1, Wbs, Pwbs and Memo for this Id. Code, Name,
        /// InstanceId and the parent and project columns stay as stored, and none of the caller's
        /// parameters are read.
        /// </summary>
        protected virtual void Child_Update(params object[] parameters)
        {
            String m_SQL = "UPDATE CB_PaperProjectTotalFeeList SET TotalPrice=@TotalPrice,TotalPrice1=@TotalPrice1,Wbs=@Wbs,Pwbs=@Pwbs,Memo=@Memo WHERE ID=@ID";
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            command.CommandText = m_SQL;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            command.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            command.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            command.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            database.ExecuteNonQuery(command);

            // Resets the new and dirty flags after the write, so the object is no longer treated
            // as pending insert or change.
            this.DoMarkAsOld();
            this.DoMarkClean();
        }

        /// <summary>
        /// Binds the full column set for either statement. parameters[0] must implement IPrj and
        /// IInstanceId, and parameters[1] must implement IId; for any other type the as casts yield
        /// null and the property reads throw NullReferenceException. Parameters that the UPDATE
        /// text does not use are still bound, so the same arguments are needed for both statements.
        /// </summary>
        private void OperationData(String sql, params object[] parameters)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();

            command.CommandText = sql;

            // @ID comes from this object's own Id, not from the arguments.
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            command.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            command.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            command.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            command.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;
            command.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = Name;
            command.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            command.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            command.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = Wbs;
            command.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = Pwbs;
            command.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

            database.ExecuteNonQuery(command);

            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        /// <summary>
        /// Removes the row by Id. If no row matches, ExecuteNonQuery affects zero rows and the
        /// flags are still reset.
        /// </summary>
        protected void Child_DeleteSelf()
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();
            String m_SQL;

            m_SQL = "DELETE FROM CB_PaperProjectTotalFeeList  WHERE ID=@ID";
            command.CommandText = m_SQL;
            command.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            database.ExecuteNonQuery(command);

            this.DoMarkAsOld();
            this.DoMarkClean();
        }
        #endregion
    }
}
