// Used by QTContractFinalBalanceQueryListFormEx: one row per other (service) contract of the
// project (YWHT_FWPact) with its month balances (JS_OtherContractMonthBalanceConfirm) and final balances
// (JS_OtherContractFinalBalanceConfirm) summed, as ZLContractFinalBalanceQueryListBizEx is for lease contracts.
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class QTContractFinalBalanceQueryListBizEx
        : SavableListReportQueryBiz<QTContractFinalBalanceQueryListBizEx, ZLContractFinalBalanceQueryItem>
    {
        /// <summary>
        /// Each YWHT_FWPact row of the project becomes one row, protocol rows included. Three
        /// left-joined subqueries add sums per contract. b sums JiaFangShouldPayValue of the month
        /// confirmations, and c sums FinalBalanceMoney of the final confirmations. aa sums
        /// FA_PactMoney of the project's rows whose FA_MPactID is this contract's id. ContractType
        /// is '合同' when FA_ProtocolFlag is 0 and '协议' for any other value. For example, a contract
        /// with two month confirmations of 100 and 50 and no final confirmation gets
        /// TotalJiaFangShouldPayValue 150 and a NULL FinalBalanceMoney.
        /// </summary>
        protected override void DataPortal_Fetch(QTContractFinalBalanceQueryListBizEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = @"SELECT a.FA_ID as ContractId, a.FA_PactName as ContractName, a.FA_PactNo as ContractCode,
  a.FA_PrjID as PrjId, a.FA_YiFangName as YiFangName,
  case a.FA_ProtocolFlag when 0 then '合同' else '协议' end as ContractType,
  a.FA_PactMoney as ContractMoney, aa.ProtocolMoney,
  b.JiaFangShouldPayValue as TotalJiaFangShouldPayValue, c.FinalBalanceMoney as FinalBalanceMoney
  FROM YWHT_FWPact a
  left join (select ContractId, sum(JiaFangShouldPayValue) as JiaFangShouldPayValue
    from JS_OtherContractMonthBalanceConfirm group by ContractId) b on a.FA_ID=b.ContractId
  left join (select ContractId, sum(FinalBalanceMoney) as FinalBalanceMoney
    from JS_OtherContractFinalBalanceConfirm group by ContractId) c on a.FA_ID=c.ContractId
  left join (select FA_MPactID as ContractId, sum(FA_PactMoney) as ProtocolMoney
    from YWHT_FWPact where FA_PrjID=@PrjId group by FA_MPactID) aa on a.FA_ID=aa.ContractId
  where a.FA_PrjID=@PrjId";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // The single @PrjId parameter serves both the outer where clause and the aa subquery,
            // so the protocol sums only count rows of the same project.
            db.AddInParameter(cmd, "@PrjId", DbType.String, biz.PrjId);
            // The reader is closed after the loop rather than by a using block, so the close has
            // to stay after the last Read.
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(cmd));
            while (dataReader.Read())
            {
                ZLContractFinalBalanceQueryItem item = new ZLContractFinalBalanceQueryItem();
                item.ContractId = dataReader.GetString("ContractId");
                item.ContractCode = dataReader.GetString("ContractCode");
                item.ContractName = dataReader.GetString("ContractName");
                item.ContractType = dataReader.GetString("ContractType");
                item.PrjId = dataReader.GetString("PrjId");
                item.YiFangName = dataReader.GetString("YiFangName");
                // Because of the left joins, any of the four money columns can be NULL. The
                // IsDBNull checks then leave the item's own default in place instead of calling
                // GetDecimal on a NULL.
                if (!dataReader.IsDBNull("ContractMoney"))
                    item.ContractMoney = dataReader.GetDecimal("ContractMoney");
                if (!dataReader.IsDBNull("ProtocolMoney"))
                    item.ProtocolMoney = dataReader.GetDecimal("ProtocolMoney");
                if (!dataReader.IsDBNull("TotalJiaFangShouldPayValue"))
                    item.TotalJiaFangShouldPayValue = dataReader.GetDecimal("TotalJiaFangShouldPayValue");
                if (!dataReader.IsDBNull("FinalBalanceMoney"))
                    item.FinalBalanceMoney = dataReader.GetDecimal("FinalBalanceMoney");
                this.ResultList.Add(item);
            }
            dataReader.Close();
        }
    }
}
