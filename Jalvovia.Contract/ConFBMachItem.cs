/*
 * One machinery detail row of a subcontract. It holds variety, specification, unit, four nullable
 * amounts and a memo, each raising PropertyHasChanged only on a real change. The last argument of
 * each PropertyBind attribute runs 1 to 8 in declaration order, matching the column order that
 * ConFBMachList reads. The constructor marks every instance as a child, including rows created
 * during a list fetch.
 */
using System;
using Jalvovia.Core;
using Csla;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包机械明细(YWHT_FBPactMachList)
    /// </summary>
    [Serializable]
    public class ConFBMachItem : ConChildBizInfo<ConFBMachItem>
    {
        private string _Variety;
        private string _Specification;
        private string _Unit;
        /// <summary>
        /// The amounts are nullable so an empty database value stays null instead of turning into
        /// 0.
        /// </summary>
        private decimal? _Num;
        private decimal? _Value;
        private decimal? _Rent;
        private decimal? _ContractLoss;

        public ConFBMachItem()
        {
            // Marking as child in the constructor covers both rows added by users and rows built
            // by ConFBMachList.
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
                if (_Variety != value)
                {
                    _Variety = value;
                    PropertyHasChanged("Variety");
                }
            }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        [PropertyBind("规格型号", 100, true, 2)]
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
        /// 数量
        /// </summary>
        [PropertyBind("数量", 80, true, 4)]
        public decimal? Num
        {
            get { return _Num; }
            set
            {
                // Nullable comparison treats null and 0 as different, so clearing a value to null
                // raises a change.
                if (_Num != value)
                {
                    _Num = value;
                    PropertyHasChanged("Num");
                }
            }
        }

        /// <summary>
        /// 价值
        /// </summary>
        [PropertyBind("价值", 80, true, 5)]
        public decimal? Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    PropertyHasChanged("Value");
                }
            }
        }

        /// <summary>
        /// 租金
        /// </summary>
        [PropertyBind("租金", 80, true, 6)]
        public decimal? Rent
        {
            get { return _Rent; }
            set
            {
                if (_Rent != value)
                {
                    _Rent = value;
                    PropertyHasChanged("Rent");
                }
            }
        }

        /// <summary>
        /// 合同损耗
        /// </summary>
        [PropertyBind("合同损耗", 80, true, 7)]
        public decimal? ContractLoss
        {
            get { return _ContractLoss; }
            set
            {
                if (_ContractLoss != value)
                {
                    _ContractLoss = value;
                    PropertyHasChanged("ContractLoss");
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注", 100, true, 8)]
        public string Memo
        {
            // Memo reads and writes the protected _Memo field declared in ConChildBizInfo.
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
