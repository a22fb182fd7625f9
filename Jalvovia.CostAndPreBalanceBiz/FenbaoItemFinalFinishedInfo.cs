/*
 * Holds one subcontract item's reported and audited completion figures. It keeps each quantity and
 * its money value in step through the item's Price, and derives an audited completion percentage
 * against TotalPrice.
 */
using System;
using System.Data.SqlClient;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;

using Csla;
using Csla.Data;
using Csla.Security;
using Csla.Validation;

using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class FenbaoItemFinalFinishedInfo : BaseFenbaoItemInfo<FenbaoItemFinalFinishedInfo>
    {

        #region 业务属性和方法

        double _ReportAmount;
        double _ReportTotalPrice;
        double _ConfirmAmount;
        double _ConfirmTotalPrice;


        [PropertyBind("预结完成量", 100, true, 8)]
        public double ReportAmount
        {
            get { return _ReportAmount; }
            // The reported value is amount times Price with no rounding. Setting the same amount
            // again raises no change event.
            set
            {
                if (_ReportAmount != value)
                {
                    _ReportAmount = value;
                    _ReportTotalPrice = _ReportAmount * Price;
                    PropertyHasChanged("ReportAmount");
                }
            }
        }

        [PropertyBind("预结完成产值", 100, true, 9)]
        public double ReportTotalPrice
        {
            get { return _ReportTotalPrice; }
            // Unlike the amount setter, this always raises a change event. When Price is 0, the
            // stored amount keeps its old value instead of being divided by zero.
            set
            {
                _ReportTotalPrice = value;
                if (Price != 0)
                    _ReportAmount = Math.Round(_ReportTotalPrice / Price,4);
                PropertyHasChanged("ReportTotalPrice");
            }
        }


        [PropertyBind("完工审核完成量", 120, true, 10)]
        public double ConfirmAmount
        {
            get { return _ConfirmAmount; }
            set
            {
                if (_ConfirmAmount != value)
                {
                    _ConfirmAmount = value;
                    _ConfirmTotalPrice = Math.Round(_ConfirmAmount * Price, 2);
                    PropertyHasChanged("ConfirmAmount");
                }
            }
        }

        [PropertyBind("完工审核完成产值", 100, true, 11)]
        public double ConfirmTotalPrice
        {
            get { return _ConfirmTotalPrice; }
            // When Price is 0 the value is ignored. Otherwise the amount goes through the
            // ConfirmAmount setter, which rewrites the total from that amount: Price 3 and value
            // 10 give amount 3.3333 and a stored total of 10.00.
            set
            {
                if (Price != 0)
                {
                    _ConfirmTotalPrice = value;
                    ConfirmAmount = Math.Round(_ConfirmTotalPrice / Price,4);
                    PropertyHasChanged("ConfirmTotalPrice");
                }
            }
        }

        [PropertyBind("竣工完成率%", 100, true, 14)]
        public double? Rate
        {
            // Returns null when TotalPrice is not positive. TotalPrice 1000 and ConfirmTotalPrice
            // 250 give 25.00.
            get
            {
                if (this.TotalPrice > 0)
                {
                    return Math.Round((this.ConfirmTotalPrice / this.TotalPrice) * 100, 2);
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

    }
}
