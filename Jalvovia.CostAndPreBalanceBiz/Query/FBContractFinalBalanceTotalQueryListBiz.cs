// Used by FenbaoFinalBalanceQueryForm: one row per subcontract of the project (YWHT_FBPact)
// with its month balances (JS_FenbaoMonthBalanceConfirm) and final balance (JS_FenbaoFinalBalanceConfirm)
// summed, as QTContractFinalBalanceQueryListBizEx is for other contracts; the quality money returns
// (JS_FenbaoQualityBalanceConfirm) come with them for FBContractQualityBalanceQueryListBiz.
using System;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// One item per row returned by Read, filled through Fill. The rows include contracts that have
    /// no balance at all.
    /// </summary>
    [Serializable]
    public class FBContractFinalBalanceTotalQueryListBiz
        : SavableListReportQueryBiz<FBContractFinalBalanceTotalQueryListBiz, FenbaoFinalBalanceQueryItem>
    {
        protected override void DataPortal_Fetch(FBContractFinalBalanceTotalQueryListBiz biz)
        {
            // Passing false lists every subcontract of the project, whether balanced or not.
            using (SafeDataReader dr = Read(biz.PrjId, false))
            {
                while (dr.Read())
                {
                    FenbaoFinalBalanceQueryItem item = new FenbaoFinalBalanceQueryItem();
                    Fill(item, dr);
                    this.ResultList.Add(item);
                }
            }
        }

        /// <summary>
        /// 项目的分包合同及其月结算累计、竣工结算、质保金退还；balancedOnly 时只取已做竣工结算的
        /// </summary>
        internal static SafeDataReader Read(string prjId, bool balancedOnly)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The p, m and f joins are each grouped per contract. p sums the money of contracts
            // whose FA_MPactID points at this one, m totals JiaFangShouldPayValue over all month
            // balances, and f sums final balance and quality money while taking the latest BizDate
            // and QualityPeriod. FA_FenBaoType 0 shows as '专业分包' and any other value as '劳务分包'.
            // With balancedOnly, the f.ContractID is not null test keeps only contracts with at
            // least one final balance row.
            string sql = @"SELECT a.FA_ID as ContractId, a.FA_PactNo as ContractCode, a.FA_PactName as ContractName,
  a.FA_PrjID as PrjId, a.FA_YiFangID as YiFangId, a.FA_YiFangName as YiFangName,
  case a.FA_FenBaoType when 0 then '专业分包' else '劳务分包' end as FenbaoType,
  a.FA_PactMoney as ContractMoney, p.ProtocolMoney, m.TotalJiaFangShouldPayValue,
  f.FinalBalanceMoney, f.FinalBalanceDate, f.QualityMoney, f.QualityPeriod,
  q.ID as QualityBillId, q.BizDate as PayQualityDate, q.RepairMoney + q.OtherMoney as SubRepairMoney
  FROM YWHT_FBPact a
  left join (select FA_MPactID as ContractId, sum(FA_PactMoney) as ProtocolMoney
    from YWHT_FBPact where FA_PrjID=@PrjId group by FA_MPactID) p on a.FA_ID=p.ContractId
  left join (select ContractID, sum(JiaFangShouldPayValue) as TotalJiaFangShouldPayValue
    from JS_FenbaoMonthBalanceConfirm group by ContractID) m on a.FA_ID=m.ContractID
  left join (select ContractID, sum(FinalBalanceMoney) as FinalBalanceMoney, max(BizDate) as FinalBalanceDate,
    sum(QualityMoney) as QualityMoney, max(QualityPeriod) as QualityPeriod
    from JS_FenbaoFinalBalanceConfirm group by ContractID) f on a.FA_ID=f.ContractID
  left join JS_FenbaoQualityBalanceConfirm q on a.FA_ID=q.ContractID
  where a.FA_PrjID=@PrjId" + (balancedOnly ? " and f.ContractID is not null" : "") + " order by a.FA_PactNo";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, prjId);
            // The caller owns the returned reader and must dispose it, as both callers do with
            // using.
            return new SafeDataReader(db.ExecuteReader(cmd));
        }

        /// <summary>
        /// Copies the columns shared by both report items; FBContractQualityBalanceQueryListBiz
        /// reads the quality columns itself afterwards. SafeDataReader turns NULLs from the left
        /// joins into defaults, so a contract with no month balance gets TotalJiaFangShouldPayValue
        /// 0 and an empty FinalBalanceDate.
        /// </summary>
        internal static void Fill(FenbaoFinalBalanceQueryItem item, SafeDataReader dr)
        {
            item.ContractId = dr.GetString("ContractId");
            item.ContractCode = dr.GetString("ContractCode");
            item.ContractName = dr.GetString("ContractName");
            item.PrjId = dr.GetString("PrjId");
            item.YiFangId = dr.GetString("YiFangId");
            item.YiFangName = dr.GetString("YiFangName");
            item.FenbaoType = dr.GetString("FenbaoType");
            item.ContractMoney = dr.GetDecimal("ContractMoney");
            item.ProtocolMoney = dr.GetDecimal("ProtocolMoney");
            item.TotalJiaFangShouldPayValue = dr.GetDecimal("TotalJiaFangShouldPayValue");
            item.FinalBalanceMoney = dr.GetDecimal("FinalBalanceMoney");
            item.FinalBalanceDate = dr.GetSmartDate("FinalBalanceDate");
            item.QualityMoney = dr.GetDecimal("QualityMoney");
            item.QualityPeriod = dr.GetString("QualityPeriod");
        }
    }
}
