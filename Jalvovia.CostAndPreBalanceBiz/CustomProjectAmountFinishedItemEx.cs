/*
 * Tracks, for each list item, the quantity reported and the quantity approved in the current
 * period, plus money values derived from them using the inherited Price. Cumulative values add the
 * current period to a stored prior-period total, and Rate compares the cumulative money with
 * TotalPrice. The Paper subclass changes one thing: setting the reported quantity also sets the
 * approved quantity to the same value. Because of this, the two quantities move together unless
 * the approved quantity is assigned afterwards.
 */
using Csla;
using System;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Jalvovia.Core;
using Csla.Data;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 自定义清单子项
    /// </summary>
    [Serializable()]
    public class CustomProjectAmountFinishedItemEx<T> : CustomProjectAmountItem<T>
        where T : CustomProjectAmountFinishedItemEx<T>
    {
        /// <summary>
        /// The two TotalPrice fields are written only by the quantity setters. The two Sum fields
        /// hold prior-period totals only; the current period is added when they are read.
        /// </summary>
        double _ReportAmount = 0;
        double _ReportTotalPrice = 0;
        double _ConfirmAmount = 0;
        double _ConfirmTotalPrice = 0;
        double _ConfirmSumTotalPrice = 0;
        double _ConfirmSumAmount = 0;

        private string _PaperProjectAmountId;
        public string PaperProjectAmountId
        {
            get { return _PaperProjectAmountId; }
            set { _PaperProjectAmountId = value; }
        }

        [PropertyBind("本期上报工程量", 120, true, 9)]
        public virtual double ReportAmount
        {
            get { return _ReportAmount; }
            set
            {
                if (_ReportAmount != value)
                {
                    // This is not rounded, unlike the approved value, and it uses Price as it is
                    // now. For example, 2.5 × 40 gives 100. If Price changes later, this value is
                    // not recomputed until the quantity itself changes.
                    _ReportTotalPrice = value * this.Price;
                    _ReportAmount = value;
                    PropertyHasChanged("ReportAmount");
                }
            }
        }

        [PropertyBind("本期上报产值", 120, true, 9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ReportTotalPrice
        {
            get { return _ReportTotalPrice; }
        }
        [PropertyBind("审批工程量", 80, true, 9)]
        public virtual double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                if (_ConfirmAmount != value)
                {
                    // Rounded to two decimals: 3 × 1.333 = 3.999, which becomes 4.0. The
                    // cumulative money and Rate are derived from this value, so their change
                    // notices are raised here as well.
                    _ConfirmTotalPrice = Math.Round(value * this.Price, 2);
                    _ConfirmAmount = value;
                    PropertyHasChanged("ConfirmAmount");
                    PropertyHasChanged("ConfirmSumTotalPrice");
                    PropertyHasChanged("Rate");
                }
            }
        }

        [PropertyBind("审批产值", 80, true, 9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ConfirmTotalPrice
        {
            get { return _ConfirmTotalPrice; }
        }

        [PropertyBind("累计完成量(含本期)", 140, true, 9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ConfirmSumAmount
        {
            // The setter expects the prior-period total only, because the getter adds the current
            // period. With a prior total of 10 and a current amount of 3, the getter returns 13.
            get { return _ConfirmSumAmount + _ConfirmAmount; }
            set { _ConfirmSumAmount = value; }
        }
        [PropertyBind("累计完成产值(元,含本期)", 140, true, 9)]
        [Summary(SummaryType.Sum, "")]
        public virtual double ConfirmSumTotalPrice
        {
            // Same split as ConfirmSumAmount: store only the earlier periods' money here, and the
            // getter adds the current rounded approved money.
            get { return _ConfirmSumTotalPrice + _ConfirmTotalPrice; }
            set
            {
                _ConfirmSumTotalPrice = value;
            }
        }
        [PropertyBind("累计完成率%", 100, true, 9)]
        public virtual double? Rate
        {
            get
            {
                // Returns null when TotalPrice is zero or negative, so no division takes place.
                // For example, 250 / 1000 × 100 gives 25.0.
                if (this.TotalPrice > 0)
                {
                    return Math.Round((this.ConfirmSumTotalPrice / this.TotalPrice) * 100.0, 2);
                }
                return null;
            }
        }

    }

    /// <summary>
    /// 自定义清单子项
    /// </summary>
    [Serializable()]
    public class PaperProjectAmountFinishedItemEx : CustomProjectAmountFinishedItemEx<PaperProjectAmountFinishedItemEx>
    {
        #region 属性
        [PropertyBind("本期上报工程量", 120, true, 9)]
        public override double ReportAmount
        {
            get { return base.ReportAmount; }
            set
            {
                // The base setter acts only when the value differs. ConfirmAmount, however, is
                // assigned every time, so setting ReportAmount always overwrites any differing
                // approved quantity.
                base.ReportAmount = value;
                ConfirmAmount = value;
            }
        }

        public override double ConfirmAmount
        {
            get { return base.ConfirmAmount; }
            set
            {
                base.ConfirmAmount = value;
            }
        }
        public override double ConfirmTotalPrice
        {
            get
            {
                return base.ConfirmTotalPrice;
            }
        }
        #endregion
    }
}
