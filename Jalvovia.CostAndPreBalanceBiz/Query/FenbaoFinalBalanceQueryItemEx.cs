/*
 * Extends the final settlement row with the refund of the quality guarantee money: a bill id, a
 * refund date, a repair deduction, and a refund amount derived from QualityMoney.
 */
using System;
using Csla;
using Jalvovia.Core;
using System.ComponentModel.DataAnnotations;
using Jalvovia.Core.Interface;
using Csla.Data;
namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// 分包项目最终结算 查询结果 子项
    /// </summary>
    [Serializable]
    public class FenbaoFinalBalanceQueryItemEx : FenbaoFinalBalanceQueryItem
    {   
        private SmartDate _PayQualityDate;
        private string _QualityBillId;
        public string QualityBillId
        {
            get { return this._QualityBillId; }
            // Stored without comparison or change notification.
            set { this._QualityBillId = value; }
        }

        /// <summary>
        /// 保修金支付日期
        /// </summary>
        [PropertyBind("退保修金日期", 90, true, 7)]
        public SmartDate PayQualityDate
        {
            get
            {
                return this._PayQualityDate;
            }
            set
            {
                this._PayQualityDate = value;
            }
        }

        /// <summary>
        /// 实付保质金金额，为空的时候就是应付保质金金额
        /// </summary>
        [PropertyBind("退质保金金额", 120, true, 7)]
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal? PayQualityMoney
        {
            get
            {
                // An amount exists only when _PayQualityDate != null holds; otherwise the result
                // is null. For example, quality money of 6000 less a repair deduction of 1500
                // gives 4500. There is no setter, so the value always follows the two stored
                // amounts.
                if (this._PayQualityDate != null)
                {
                    return this.QualityMoney - this._SubRepairMoney;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Starts at 0, so with no deduction the refund equals the full quality money.
        /// </summary>
        private decimal _SubRepairMoney=0;
        [PropertyBind("扣保修费用", 90, true, 7)]
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal SubRepairMoney
        {
            get
            {
                return this._SubRepairMoney;
            }
            set
            {
                // Gated like QualityMoney: a denied write is dropped silently, and only a real
                // change calls PropertyHasChanged.
                if (CanWriteProperty("SubRepairMoney"))
                {
                    if (this._SubRepairMoney != value)
                    {
                        _SubRepairMoney = value;
                        PropertyHasChanged("SubRepairMoney");
                    }
                }
            }
        }
    } // 分包项目最终结算 查询结果 子项

}
