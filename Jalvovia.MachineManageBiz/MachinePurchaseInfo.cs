/*
 * Holds one purchase-plan detail line as an editable child business object: device id, code, name,
 * model, unit, quantity, unit price, amount, funding source and memo. Each setter assigns and
 * reports the change only when the new value differs from the stored one. Writing an equal value
 * therefore leaves the object's change state untouched.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 购置计划明细
    /// </summary>
    [Serializable]
    public class MachinePurchaseInfo : BaseInfoBiz<MachinePurchaseInfo>
    {
        /// <summary>
        /// Marking the object as a child means it is saved through the list that owns it, such as
        /// MachinePurchaseInfoListBiz, and not as a root object on its own.
        /// </summary>
        public MachinePurchaseInfo()
        {
            MarkAsChild();
        }

        /// <summary>
        /// MatId alone has no PropertyBind attribute. The other properties number theirs 1 to 9 in
        /// declaration order. String fields start as empty strings, not null.
        /// </summary>
        private string _MatId = "";
        public string MatId
        {
            get { return _MatId; }
            set
            {
                // The inequality test stops PropertyHasChanged from firing on a no-op assignment.
                // Strings compare by value, so assigning an equal string changes nothing.
                if (_MatId != value)
                {
                    _MatId = value;
                    PropertyHasChanged("MatId");
                }
            }
        }

        private string _MatCode = "";
        [PropertyBind("设备编码", 80, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            set
            {
                if (_MatCode != value)
                {
                    _MatCode = value;
                    PropertyHasChanged("MatCode");
                }
            }
        }

        private string _MatName = "";
        [PropertyBind("设备名称", 100, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set
            {
                if (_MatName != value)
                {
                    _MatName = value;
                    PropertyHasChanged("MatName");
                }
            }
        }

        private string _MatType = "";
        [PropertyBind("规格型号", 80, true, 3)]
        public string MatType
        {
            get { return _MatType; }
            set
            {
                if (_MatType != value)
                {
                    _MatType = value;
                    PropertyHasChanged("MatType");
                }
            }
        }

        private string _MatUnits = "";
        [PropertyBind("单位", 60, true, 4)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set
            {
                if (_MatUnits != value)
                {
                    _MatUnits = value;
                    PropertyHasChanged("MatUnits");
                }
            }
        }

        /// <summary>
        /// Quantity and price are doubles compared with exact inequality, so any difference,
        /// however small, counts as a change and is reported.
        /// </summary>
        private double _MatAmount = 0;
        [PropertyBind("数量", 60, true, 5)]
        public double MatAmount
        {
            get { return _MatAmount; }
            set
            {
                if (_MatAmount != value)
                {
                    _MatAmount = value;
                    PropertyHasChanged("MatAmount");
                }
            }
        }

        private double _MatPrice = 0;
        [PropertyBind("单价", 80, true, 6)]
        public double MatPrice
        {
            get { return _MatPrice; }
            set
            {
                if (_MatPrice != value)
                {
                    _MatPrice = value;
                    PropertyHasChanged("MatPrice");
                }
            }
        }

        /// <summary>
        /// The amount is stored on its own and is not linked to MatAmount and MatPrice in this
        /// class. For example, a quantity of 3 and a price of 2.5 leave TotalPrice at 0 until it is
        /// set to 7.5 explicitly, so callers keep the three values consistent themselves.
        /// </summary>
        private double _TotalPrice = 0;
        [PropertyBind("金额", 80, true, 7)]
        public double TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                if (_TotalPrice != value)
                {
                    _TotalPrice = value;
                    PropertyHasChanged("TotalPrice");
                }
            }
        }

        private string _MoneyComeFrom = "";
        [PropertyBind("资金来源", 100, true, 8)]
        public string MoneyComeFrom
        {
            get { return _MoneyComeFrom; }
            set
            {
                if (_MoneyComeFrom != value)
                {
                    _MoneyComeFrom = value;
                    PropertyHasChanged("MoneyComeFrom");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 9)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
