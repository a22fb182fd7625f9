// Used by FenbaoFinalBalanceQueryFormEx and SelectFenbaoFinalBalanceBillDlg: the subcontracts of
// the project that have a final balance, with their quality money and its return (JS_FenbaoQualityBalanceConfirm).
using System;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// Lists only contracts that have a final balance. It reuses
    /// FBContractFinalBalanceTotalQueryListBiz.Read and Fill, then adds the quality return columns.
    /// </summary>
    [Serializable]
    public class FBContractQualityBalanceQueryListBiz : CustomCodeList<FBContractQualityBalanceQueryListBiz, FenbaoFinalBalanceQueryItemEx>
    {
        private string _PrjId = "";
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        protected void DataPortal_Fetch(FBContractQualityBalanceQueryListBiz criteria)
        {
            // Keeps the project Id from the criteria object on the loaded list.
            PrjId = criteria.PrjId;
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = FBContractFinalBalanceTotalQueryListBiz.Read(criteria.PrjId, true))
            {
                while (dr.Read())
                {
                    FenbaoFinalBalanceQueryItemEx item = new FenbaoFinalBalanceQueryItemEx();
                    FBContractFinalBalanceTotalQueryListBiz.Fill(item, dr);
                    item.QualityBillId = dr.GetString("QualityBillId");
                    item.PayQualityDate = dr.GetSmartDate("PayQualityDate");
                    // SubRepairMoney is RepairMoney + OtherMoney computed in SQL. If either is
                    // NULL, or the contract has no quality bill, the sum is NULL and reads as 0.
                    item.SubRepairMoney = dr.GetDecimal("SubRepairMoney");
                    Add(item);
                }
            }
            // Notifications resume only after the reader has been disposed.
            RaiseListChangedEvents = true;
        }
    }
}
