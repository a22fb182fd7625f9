/*
 * Loads the subcontracts of one project into a list of FenbaoBudgetContractQueryItem children, one
 * per contract. The fetch first looks in sysobjects for ST_CostFenbaoBudgetContractList. If it
 * exists, that procedure is called with @PrjId; otherwise the inline SQL runs. Rows are then read
 * by column alias, so the procedure must return the same column names as the inline query. Both
 * money values are rounded to two decimals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
//分包成本预算查询主列表

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
 [Serializable()]
    public class FBBudgetContractQueryList : BusinessListBase<FBBudgetContractQueryList, FenbaoBudgetContractQueryItem>
    {
     /// <summary>
     /// The CSLA data portal passes id on as the criteria of DataPortal_Fetch below.
     /// </summary>
     public static FBBudgetContractQueryList GetByPrjId(string id)
     {
         return DataPortal.Fetch<FBBudgetContractQueryList>(id);
     }
     protected void DataPortal_Fetch(string PrjId)
     {
         Database dataBase = DatabaseFactory.CreateDatabase("Jalvovia");
         // Only contracts with FA_STATE = 1 are read. The LEFT JOIN keeps contracts that have no
         // CB_FenbaoItemList rows; their Sum is NULL. Grouping by every selected contract column
         // gives one row per contract. In both CASE expressions 0 maps to the first label and any
         // other value, NULL included, maps to the second.
         string sqlText = @"SELECT [FA_ID] as ContractId  
      ,[FA_PactName] as ContractName    
      ,[FA_PactNo] as ContractCode  
      ,[FA_PrjId] as PrjId    
      ,[FA_YiFangName] as YiFangName  
      ,[FA_YiFangID] as YiFangID  
      , FA_PactMoney as ContractValue  
      ,case [FA_FenBaoType] when 0 then '专业分包' else '劳务分包' end as FenBaoType   
      ,case [FA_ProtocolFlag] when 0 then '合同' else '协议' end as ContractClass   
      ,Sum(b.TotalPrice) as ContractBudgetValue     
      FROM  [YWHT_FBPact] a left join   CB_FenbaoItemList b  on a.[FA_ID]=b.ContractID   
			WHERE   FA_STATE = 1       
    and Fa_prjid =@Prjid    group by [FA_ID] ,[FA_PactName] ,[FA_PactNo]  ,FA_PrjId,[FA_YiFangName]   ,[FA_YiFangID]   ,[FA_FenBaoType] ,FA_ProtocolFlag,FA_PactMoney  ";

         // The existence check is repeated on every fetch, and a procedure with this name takes
         // precedence over the inline SQL.
         DbCommand dbCommand = dataBase.GetSqlStringCommand(" select  name from  sysobjects where name='ST_CostFenbaoBudgetContractList'");
         object procedureName = dataBase.ExecuteScalar(dbCommand);
         SafeDataReader reader;
         // ExecuteScalar returns null when sysobjects has no row with that name.
         if (procedureName == null)
         {
             dbCommand = dataBase.GetSqlStringCommand(sqlText);
             dbCommand.Parameters.Clear();
             dataBase.AddInParameter(dbCommand, "@PrjId", DbType.String, PrjId);
             reader = new SafeDataReader(dataBase.ExecuteReader(dbCommand));
         }
         else
         {
             dbCommand = dataBase.GetStoredProcCommand("[ST_CostFenbaoBudgetContractList]");
             dbCommand.Parameters.Clear();
             dataBase.AddInParameter(dbCommand, "@PrjId", DbType.String, PrjId);
             reader = new SafeDataReader(dataBase.ExecuteReader(dbCommand));
         }
         while (reader.Read())
         {
             FenbaoBudgetContractQueryItem info = new FenbaoBudgetContractQueryItem();
             // Id and ContractId both come from the same ContractId column.
             info.Id = reader.GetString("ContractId");
             info.ContractId = reader.GetString("ContractId");
             info.ContractCode = reader.GetString("ContractCode");
             info.ContractName = reader.GetString("ContractName");
             info.PrjId = reader.GetString("PrjId");
             info.YiFangName = reader.GetString("YiFangName");
             info.YiFangId = reader.GetString("YiFangId");
             info.FenbaoType = reader.GetString("FenbaoType");       
             info.ContractClass= reader.GetString("ContractClass");
             // A NULL here, such as a contract with no budget items, leaves the property at its
             // default. Math.Round(1234.567, 2) stores 1234.57.
             if(!reader.IsDBNull("ContractValue"))
                 info.ContractValue =Math.Round( reader.GetDecimal("ContractValue"),2);//分办合同价格
             if (!reader.IsDBNull("ContractBudgetValue"))
                 info.ContractBudgetValue = Math.Round(reader.GetDecimal("ContractBudgetValue"), 2);//分办合同预算金额
             Add(info);
         }
         reader.Close();
     }
    }
}
