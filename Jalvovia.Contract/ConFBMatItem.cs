/*
 * Holds one row of a subcontract's main-material list: variety, specification, unit, three
 * nullable quantities and a memo. Each property carries a PropertyBind attribute for display.
 * Every setter stores the new value and calls PropertyHasChanged only when that value differs from
 * the current one, so assigning an equal value leaves change tracking alone. ConFBMatList creates
 * these items while reading YWHT_FBPactMatList and adds them to itself.
 */
using System;
using Jalvovia.Core;
using Csla;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包主材料明细(YWHT_FBPactMatList)
    /// </summary>
    [Serializable]
    public class ConFBMatItem : ConChildBizInfo<ConFBMatItem>
    {
        private string _Variety;
        private string _Specification;
        private string _Unit;
        /// <summary>
        /// Filled from the FB_PaperNum column. Null stands for a database NULL, not for zero.
        /// </summary>
        private decimal? _Num;
        private decimal? _LossNum;
        private decimal? _RatedConsum;

        public ConFBMatItem()
        {
            // Marked as a child when constructed, so it is saved through an owning list such as
            // ConFBMatList and not on its own.
            MarkAsChild();
        }

        /// <summary>
        /// 品种
        /// </summary>
        [PropertyBind("品种", 100, true, 1)]
        public string Variety
        {
            get { return _Variety; }
            set
            {
                // Strings compare by value, and null differs from an empty string, so replacing
                // null with "" still counts as a change.
                if (_Variety != value)
                {
                    _Variety = value;
                    PropertyHasChanged("Variety");
                }
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [PropertyBind("规格", 100, true, 2)]
        public string Specification
        {
            get { return _Specification; }
            set
            {
                if (_Specification != value)
                {
                    _Specification = value;
                    PropertyHasChanged("Specification");
                }
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [PropertyBind("单位", 60, true, 3)]
        public string Unit
        {
            get { return _Unit; }
            set
            {
                if (_Unit != value)
                {
                    _Unit = value;
                    PropertyHasChanged("Unit");
                }
            }
        }

        /// <summary>
        /// 图纸数量
        /// </summary>
        [PropertyBind("图纸数量", 80, true, 4)]
        public decimal? Num
        {
            get { return _Num; }
            set
            {
                // This is a lifted comparison on decimal?: going from null to 0, or from 0 to
                // null, raises PropertyHasChanged. Going from 5.0 to 5.00 does not, because the
                // two decimals compare equal.
                if (_Num != value)
                {
                    _Num = value;
                    PropertyHasChanged("Num");
                }
            }
        }

        /// <summary>
        /// 损耗量
        /// </summary>
        [PropertyBind("损耗量", 80, true, 5)]
        public decimal? LossNum
        {
            get { return _LossNum; }
            set
            {
                if (_LossNum != value)
                {
                    _LossNum = value;
                    PropertyHasChanged("LossNum");
                }
            }
        }

        /// <summary>
        /// 定额消耗量
        /// </summary>
        [PropertyBind("定额消耗量", 80, true, 6)]
        public decimal? RatedConsum
        {
            get { return _RatedConsum; }
            set
            {
                if (_RatedConsum != value)
                {
                    _RatedConsum = value;
                    PropertyHasChanged("RatedConsum");
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 7)]
        public string Memo
        {
            // _Memo is declared in a base class. This setter follows the same compare-then-notify
            // rule as the others.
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
