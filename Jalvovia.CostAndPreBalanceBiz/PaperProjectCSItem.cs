// Used by PaperProjectCSItemListBiz and Jalvovia.CostAndPreBalanceForm: a measure-item row of a
// construction-drawing budget (CB_PaperProjectCSItemList), the measure-item counterpart of PaperProjectAmountItem.
using System;
using System.Data;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Linq;
using Jalvovia.Core.Interface;


namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperProjectCSItem : BasePaperProjectAmountItem<PaperProjectCSItem>
    {
        #region 数据访问

        protected void DataPortal_Fetch(Csla.SingleCriteria<PaperProjectCSItem, string> Criteria)
        {
            var db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Code, Name, prices, WorkContent and Units come from the contract measure item
            // (CB_ProjectCSItemList) matched through ProjectAmountItemId, not from this drawing
            // row's own copies. The left join keeps the drawing row even when that contract item
            // is gone.
            string cmdText = " Select a.Id,a.PaperId,a.PaperCode,a.PaperName,a.PaperChangeNo,a.PaperVersion,a.PaperSection,a.Amount,a.ProjectAmountItemId,a.Wbs,a.Pwbs,a.Memo,  b.Code,b.Name,b.Price,b.Price1,b.WorkContent,b.Units from CB_PaperProjectCSItemList a left join CB_ProjectCSItemList b On   a.ProjectAmountItemId=b.Id where  a.Id=@Id ";
            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                Id = reader.GetString("Id");
                PaperId = reader.GetString("PaperId");
                PaperCode = reader.GetString("PaperCode");
                PaperName = reader.GetString("PaperName");
                PaperChangeNo = reader.GetString("PaperChangeNo");
                PaperVersion = reader.GetString("PaperVersion");
                PaperSection = reader.GetString("PaperSection");
                ProjectAmountItemId = reader.GetString("ProjectAmountItemId");
                Code = reader.GetString("Code");
                // A null Name means the join found no contract item. The row is then shown with
                // the marker text, and Code, prices, WorkContent and Units read as
                // SafeDataReader's empty defaults, so Price and Price1 become 0.
                if (reader.IsDBNull("Name"))
                    this.Name = "合同造价中已删除！";
                else
                    this.Name = reader.GetString("Name");
                Amount = (double)reader.GetDecimal("Amount");
                Price = (double)reader.GetDecimal("Price");
                Price1 = (double)reader.GetDecimal("Price1");
                
                WorkContent = reader.GetString("WorkContent");
                Units = reader.GetString("Units");
                Wbs = reader.GetString("Wbs");
                Pwbs = reader.GetString("Pwbs");
                Memo = reader.GetString("Memo");
                // MarkOld sits inside the loop, so an Id with no row leaves the item new; a later
                // save inserts it.
                MarkOld();
            }
            // The reader is closed explicitly here because it is not wrapped in a using block.
            reader.Close();
        }

        protected virtual void Child_Insert(params Object[] parameters)
        {
            // The insert stores full copies of code, name, units, prices and work content from the
            // item. The table therefore keeps its own snapshot even though the fetch displays the
            // contract item's current values.
            string strSql = "INSERT INTO CB_PaperProjectCSItemList " +
                    "(ID,MID,PRJID,PRJName,InstanceId, PaperId,PaperCode,PaperName,PaperSection,PaperChangeNo,PaperVersion,ProjectAmountItemId,Code,Name,Units,Amount,Price,TotalPrice, Price1,TotalPrice1, ProjectDescript,WorkContent,Wbs,Pwbs,Flag,Memo) " +
                    "VALUES (@ID,@MID,@PRJID,@PRJName,@InstanceId, @PaperId,@PaperCode,@PaperName,@PaperSection,@PaperChangeNo,@PaperVersion,@ProjectAmountItemId,@Code,@Name,@Units,@Amount,@Price,@TotalPrice, @Price1,@TotalPrice1,@ProjectDescript,@WorkContent,@Wbs,@Pwbs,@Flag,@Memo)";
            OperationData(strSql, parameters);
        }


        protected virtual void Child_Update(params Object[] parameters)
        {

            // The update touches only version, section, amount, both prices, both totals and memo.
            // The paper identity, item link, code, name, Wbs and Pwbs stay as first inserted. It
            // builds its own command because it needs neither the parent nor the other parameters.
            string strSql = "UPDATE CB_PaperProjectCSItemList SET PaperVersion =@PaperVersion,PaperSection=@PaperSection, Amount=@Amount,Price=@Price,TotalPrice=@TotalPrice, Price1=@Price1,TotalPrice1=@TotalPrice1,Memo=@Memo WHERE ID=@ID";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = PaperVersion;
            cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = PaperSection;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = TotalPrice;
            cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = Price1;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = TotalPrice1;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }

        protected void Child_DeleteSelf(params Object[] parameters)
        {
            string strSql ;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // The delete matches only on ID. The item is then marked old and clean like the other
            // writers.
            strSql = "DELETE FROM CB_PaperProjectCSItemList  WHERE ID=@ID ";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
        private void OperationData(string sql, params Object[] parameters)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // MID is read from the second argument and must implement IId. The first argument must
            // implement IPrj and IInstanceId. A missing interface turns the as-cast into null and
            // throws here.
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = (parameters[1] as IId).Id;
            cmd.Parameters.Add("@PRJID", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjId;
            cmd.Parameters.Add("@PRJName", SqlDbType.VarChar).Value = (parameters[0] as IPrj).PrjName;
            cmd.Parameters.Add("@InstanceId", SqlDbType.VarChar).Value = (parameters[0] as IInstanceId).InstanceId;

            cmd.Parameters.Add("@PaperId", SqlDbType.VarChar).Value = this.PaperId;
            cmd.Parameters.Add("@PaperCode", SqlDbType.VarChar).Value = this.PaperCode;
            cmd.Parameters.Add("@PaperName", SqlDbType.VarChar).Value = this.PaperName;
            cmd.Parameters.Add("@PaperChangeNo", SqlDbType.VarChar).Value = this.PaperChangeNo;
            cmd.Parameters.Add("@PaperVersion", SqlDbType.VarChar).Value = this.PaperVersion;
            cmd.Parameters.Add("@PaperSection", SqlDbType.VarChar).Value = this.PaperSection;
            cmd.Parameters.Add("@ProjectAmountItemId", SqlDbType.VarChar).Value = this.ProjectAmountItemId;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = this.Code;
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = this.Name;
            cmd.Parameters.Add("@Units", SqlDbType.VarChar).Value = this.Units;
            // Decimal parameters receive the double properties, and ADO.NET converts them when the
            // command runs.
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = this.Amount;
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = this.Price;
            cmd.Parameters.Add("@TotalPrice", SqlDbType.Decimal).Value = this.TotalPrice;
            cmd.Parameters.Add("@Price1", SqlDbType.Decimal).Value = this.Price1;
            cmd.Parameters.Add("@TotalPrice1", SqlDbType.Decimal).Value = this.TotalPrice1;
            cmd.Parameters.Add("@ProjectDescript", SqlDbType.VarChar).Value = this.ProjectDescript;
            cmd.Parameters.Add("@WorkContent", SqlDbType.VarChar).Value = this.WorkContent;
            cmd.Parameters.Add("@Wbs", SqlDbType.VarChar).Value = this.Wbs;
            cmd.Parameters.Add("@Pwbs", SqlDbType.VarChar).Value = this.Pwbs;
            // Flag is sent as an int, matching the Flag column written at insert only.
            cmd.Parameters.Add("@Flag", SqlDbType.Int).Value = this.Flag;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
        #endregion
    }
}
