// Used by ZLContractFinalBalanceQueryListBiz: the final balance of a rental contract, as
// QTContractFinalBalanceInstanceBiz is for other contracts (JS_ZLContractFinalBalanceConfirm, contracts in YWHT_ZLPact).
using System;
using Jalvovia.Core;
using System.Data.SqlClient;
using Jalvovia.Core.Criteria;
using Csla;
using Csla.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Stores the final balance of one contract in JS_ZLContractFinalBalanceConfirm and, through
    /// DataPortal_Fetch, prepares a new one from the contract's month balances.
    /// </summary>
    [Serializable]
    public class ZLContractFinalBalanceInstanceBiz : CustomContractFinalBalanceInstanceBiz<ZLContractFinalBalanceInstanceBiz>
    {
        /// <summary>
        /// Writes only in two cases: a deleted object removes its row by Id, and a committed one is
        /// inserted as a new row; any other state returns without touching the database. No UPDATE
        /// is issued, so an edit reaches the table only through the insert on commit.
        /// </summary>
        protected override void SaveToDb()
        {
            string commandText;
            // The command is built without a connection; database.ExecuteNonQuery supplies one
            // from the "Jalvovia" configuration entry.
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand sqlCommand = new SqlCommand();

            // Deletion is tested first, so an object that is both deleted and in a commit action
            // is removed, never inserted.
            if (IsDeleted)
            {
                commandText = "DELETE FROM JS_ZLContractFinalBalanceConfirm WHERE  Id= @Id ";
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = commandText;
                sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;

                database.ExecuteNonQuery(sqlCommand);
            }
            else if (IsCommitAction)
            {
                commandText = @"INSERT INTO JS_ZLContractFinalBalanceConfirm (    [ID]
    ,[PRJID]
    ,[PRJName]
    ,[ContractID]
    ,[ContractCode]
    ,[ContractName]
    ,[Unitid]
    ,[UnitCode]
    ,[UnitName]
    ,[JiafangProjectValue]
    ,[JiafangChangeValue]
    ,[JiafangCompensationValue]
    ,[JiaFangAffirmValue]
    ,[OtherMoney]
    ,[TaxMoney]
    ,[SubMoney]
    ,[JiaFangShouldPayValue]
    ,[FinalBalanceMoney] 
    ,[ScheduleDescription]
    ,[Memo] 
    ,[BizDATE]
    ,[ReportPerson]) VALUES (    
    @ID 
    ,@PRJID 
    ,@PRJName 
    ,@ContractID 
    ,@ContractCode 
    ,@ContractName 
    ,@Unitid 
    ,@UnitCode 
    ,@UnitName 
    ,@JiafangProjectValue
    ,@JiafangChangeValue
    ,@JiafangCompensationValue
    ,@JiaFangAffirmValue
    ,@OtherMoney
    ,@TaxMoney
    ,@SubMoney
    ,@JiaFangShouldPayValue
    ,@FinalBalanceMoney  
    ,@ScheduleDescription  
    ,@Memo  
    ,@BizDATE  
    ,@ReportPerson )";

                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = commandText;

                // Money values are double properties sent as Decimal parameters, so they are
                // converted on the way out; text values go as VarChar.
                sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
                sqlCommand.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
                sqlCommand.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
                sqlCommand.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
                sqlCommand.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
                sqlCommand.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
                sqlCommand.Parameters.Add("@Unitid", System.Data.SqlDbType.VarChar).Value = UnitId;
                sqlCommand.Parameters.Add("@UnitCode", System.Data.SqlDbType.VarChar).Value = UnitCode;
                sqlCommand.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
                sqlCommand.Parameters.Add("@JiafangProjectValue", System.Data.SqlDbType.Decimal).Value = JiafangProjectValue;
                sqlCommand.Parameters.Add("@JiafangChangeValue", System.Data.SqlDbType.Decimal).Value = JiafangChangeValue;
                sqlCommand.Parameters.Add("@JiafangCompensationValue", System.Data.SqlDbType.Decimal).Value = JiafangCompensationValue;
                sqlCommand.Parameters.Add("@JiaFangAffirmValue", System.Data.SqlDbType.Decimal).Value = JiafangAffirmValue;
                sqlCommand.Parameters.Add("@OtherMoney", System.Data.SqlDbType.Decimal).Value = OtherMoney;
                sqlCommand.Parameters.Add("@TaxMoney", System.Data.SqlDbType.Decimal).Value = TaxMoney;
                sqlCommand.Parameters.Add("@SubMoney", System.Data.SqlDbType.Decimal).Value = SubMoney;
                sqlCommand.Parameters.Add("@JiaFangShouldPayValue", System.Data.SqlDbType.Decimal).Value = JiafangShouldPayValue;
                sqlCommand.Parameters.Add("@FinalBalanceMoney", System.Data.SqlDbType.Decimal).Value = FinalBalanceMoney;
                sqlCommand.Parameters.Add("@ScheduleDescription", System.Data.SqlDbType.VarChar).Value = ScheduleDescription;
                sqlCommand.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
                // BizDate is sent as a yyyy-MM-dd string, so any time of day is dropped before it
                // reaches the column.
                sqlCommand.Parameters.Add("@BizDATE", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                sqlCommand.Parameters.Add("ReportPerson", System.Data.SqlDbType.VarChar).Value = ReportPerson;

                database.ExecuteNonQuery(sqlCommand);
                // These run only after the insert returns; if ExecuteNonQuery throws, the object
                // is not marked old, clean or committed by this method.
                DoMarkAsOld();
                DoMarkClean();
                MarkCommited(true);
            }
        }
        /// <summary>
        /// The base delete runs first; if it throws, the final balance row is left in place. The
        /// row is then deleted by the id passed in, not by this object's Id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string commandText;
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand sqlCommand = new SqlCommand();

            commandText = "DELETE FROM JS_ZLContractFinalBalanceConfirm WHERE  Id= @Id ";
            sqlCommand.Parameters.Clear();
            sqlCommand.CommandText = commandText;
           
            sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            database.ExecuteNonQuery(sqlCommand);

        }

        /// <summary>
        /// Builds an unsaved final balance for criteria.Id from the rental contract and the sums of
        /// its month balances. A contract id with no match in YWHT_ZLPact returns no row, so the
        /// loop never runs and every property keeps its default.
        /// </summary>
        protected void DataPortal_Fetch(CriteriaContractId criteria)
        {
            
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            // Both settlement tables are left joined to the contract. The final rows are summed
            // per contract before the join, so each monthly row meets at most one final row and
            // no total is multiplied by the other table's row count.
            string sql = "SELECT [FA_ID] as ContractId   "
      + ",[FA_PactName] as ContractName     "
      + ",[FA_PactNo] as ContractCode   "
      + ",[FA_YiFangName] as UnitName   "
           + "  ,sum(b.[JiafangProjectValue]) as TotalJiafangProjectValue   "
           + "  ,sum(b.[JiafangChangeValue]) as  TotalJiafangChangeValue  "
           + "  ,sum(b.[JiafangCompensationValue]) as  TotalJiafangCompensationValue  "
    
      + "  ,sum(b.[OtherMoney]) as     OtherMoney              "
      + "  ,sum(b.[TaxMoney]) as       TaxMoney                 "
      + "  ,max(c.[FinalBalanceMoney]) as FinalBalanceMoney "
  + " FROM  [YWHT_ZLPact] a left join   JS_ZLContractMonthBalanceConfirm b "
  + " on [FA_ID]=b.ContractID  "
  + " left join  (select ContractID, sum([FinalBalanceMoney]) as FinalBalanceMoney from JS_ZLContractFinalBalanceConfirm group by ContractID) c "
  + " on [FA_ID]=c.ContractID  "
  + " where [FA_ID]=@ContractID  "
  + " group by [FA_ID],[FA_PactNo],[FA_PactName],[FA_YiFangName]";

            // Were several rows returned, each pass of the loop would overwrite the same
            // properties, so the last row's values would remain.
            SqlCommand sqlCommand = new SqlCommand(sql);
            sqlCommand.Parameters.Add("@ContractId", System.Data.SqlDbType.VarChar).Value = criteria.Id;           

            SafeDataReader reader = new SafeDataReader(database.ExecuteReader(sqlCommand));

            while (reader.Read())
            {
                // A fresh Guid is made for the row, so the fetched object is a new record, not an
                // existing row of JS_ZLContractFinalBalanceConfirm.
                Id = Guid.NewGuid().ToString();
                ContractId = reader.GetString("ContractId");
                ContractCode = reader.GetString("ContractCode");
                ContractName = reader.GetString("ContractName");
                UnitName = reader.GetString("UnitName");
                
                // A non-null, non-zero sum of final balance money means a final balance exists:
                // only Memo is set, quoting that sum, and no month totals are copied. A NULL sum
                // (no final row) or a zero sum falls to the else branch; for example, two final
                // rows of 500 and -500 sum to 0 and count as none.
                if(!reader.IsDBNull("FinalBalanceMoney")&&reader.GetDecimal("FinalBalanceMoney")!=0)
                Memo="此合同已做过竣工结算！结算额 "+ reader.GetDecimal("FinalBalanceMoney").ToString();
                else
                {
                    // Sums over the left join are NULL when the contract has no month balance
                    // rows; the checks skip those, leaving each property at its prior value. The
                    // decimals are cast to double for the properties.
                    if(!reader.IsDBNull("TotalJiafangProjectValue"))  JiafangProjectValue = (double)reader.GetDecimal("TotalJiafangProjectValue");
                    if(!reader.IsDBNull("TotalJiafangChangeValue"))   JiafangChangeValue = (double)reader.GetDecimal("TotalJiafangChangeValue");
                    if(!reader.IsDBNull("TotalJiafangCompensationValue"))      JiafangCompensationValue = (double)reader.GetDecimal("TotalJiafangCompensationValue");
                  if(!reader.IsDBNull("TaxMoney"))   TaxMoney = (double)reader.GetDecimal("TaxMoney");
                    // JiafangAffirmValue, SubMoney, JiafangShouldPayValue and FinalBalanceMoney
                    // are not set by this fetch.
                    if(!reader.IsDBNull("OtherMoney"))   OtherMoney = (double)reader.GetDecimal("OtherMoney");
                  
                }
                

            }

            reader.Close();

        }
    }
}
