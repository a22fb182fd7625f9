/*
 * Defines the rows of a subcontract statistics report, one project per row, holding contract
 * counts, settlement percentages and money amounts. A generic base class takes the concrete row
 * type as its own type parameter. Two row types derive from it: one adds nothing, and the other
 * adds 甲指 counts and a second percentage that leaves those contracts out. Most setters store a
 * value and call PropertyHasChanged only when it differs. PropertyBind and Summary attributes give
 * each column its caption, width, order and the way the total line aggregates it.
 */
using System;
using System.Linq;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Shared base for the rows of the subcontract statistics report; T is the concrete row type,
    /// so the base-class plumbing works on the derived type.
    /// </summary>
    [Serializable]
    public class BaseFBContractCountItem<T> : BaseInfoBiz<T>
        where T : BaseFBContractCountItem<T>
    {
        /// <summary>
        /// PrjId carries no PropertyBind or Summary attribute, unlike most properties here, so it
        /// has no caption, width or total settings. It starts as an empty string rather than null.
        /// </summary>
        private string _PrjId = "";
        /// <summary>
        /// 项目编码
        /// </summary>
        public string PrjId
        {
            get
            {
                return this._PrjId;
            }
            set
            {
                // The inequality guard means that assigning the current value again skips
                // PropertyHasChanged entirely.
                if (this._PrjId != value)
                {
                    this._PrjId = value;
                    // The name is passed as a string literal, so renaming the property means
                    // updating this string to match.
                    this.PropertyHasChanged("PrjId");
                }
            }
        }

        /// <summary>
        /// This column also carries the row-count summary shown in the total line.
        /// </summary>
        private string _PrjName = "";
        /// <summary>
        /// 项目名称
        /// </summary>
        [PropertyBind( "项目名称",nWidth:100,IsShowTotalLabel=true,OrderIndex=1)]
        [Summary(SummaryType.Count, "共{0:g}条")]
        public string PrjName
        {
            // PrjName is the one column whose Summary is Count rather than Sum, so its total cell
            // shows how many rows there are.
            get
            {
                return this._PrjName;
            }
            set
            {
                if (this._PrjName != value)
                {
                    this._PrjName = value;
                    this.PropertyHasChanged("PrjName");
                }
            }
        }

        /// <summary>
        /// Count columns format their totals with "{0:g}", while money columns further down use
        /// "{0:n}". ContractCount is the starting figure for the base of both percentages.
        /// </summary>
        private int _ContractCount = 0;
        /// <summary>
        /// 主合同数量
        /// </summary>
        [PropertyBind( "主合同数",nWidth:100,IsShowTotalLabel=true,OrderIndex=2)]
        [Summary(SummaryType.Sum, "{0:g}")]
        public int ContractCount
        {
            get
            {
                return this._ContractCount;
            }
            set
            {
                if (this._ContractCount != value)
                {
                    this._ContractCount = value;
                    this.PropertyHasChanged("ContractCount");
                }
            }
        }
       
        /// <summary>
        /// ProtocolCount is kept separate from ContractCount and does not enter either percentage;
        /// it is only summed in the total line.
        /// </summary>
        private int _ProtocolCount = 0;
        /// <summary>
        /// 协议数量
        /// </summary>
        [PropertyBind( "协议数量",nWidth:100,IsShowTotalLabel=true,OrderIndex=3)]
        [Summary(SummaryType.Sum, "{0:g}")]
        public int ProtocolCount
        {
           get
            {
                return this._ProtocolCount;
            }
            set
            {
                if (this._ProtocolCount != value)
                {
                    this._ProtocolCount = value;
                    this.PropertyHasChanged("ProtocolCount");
                }
            }
        }
        /// <summary>
        /// BreakCount is subtracted from ContractCount to form the percentage base. If it exceeds
        /// ContractCount, the base turns negative and so does the rate.
        /// </summary>
        private int _BreakCount = 0;
        /// <summary>
        /// 终止合同数量
        /// </summary>
        [Summary(SummaryType.Sum, "{0:g}")]
         [PropertyBind( "终止合同数",nWidth:100,IsShowTotalLabel=true,OrderIndex=3)]
        public int BreakCount
        {
            get
            {
                return this._BreakCount;
            }
            set
            {
                if (this._BreakCount != value)
                {
                    this._BreakCount = value;
                }
            }
        }
         /// <summary>
         /// ContractChangeCount is only summed; no formula in these classes reads it.
         /// </summary>
         private int _ContractChangeCount = 0;
        /// <summary>
        /// 合同变更数量
        /// </summary>
        [PropertyBind( "合同变更数量",nWidth:120,IsShowTotalLabel=true,OrderIndex=4)]
        [Summary(SummaryType.Sum, "{0:g}")]
        public int ContractChangeCount
        {
           get
            {
                return this._ContractChangeCount;
            }
            set
            {
                if (this._ContractChangeCount != value)
                {
                    this._ContractChangeCount = value;
                    this.PropertyHasChanged("ContractChangeCount");
                }
            }
        }
        
        /// <summary>
        /// BalanceCount is the numerator of both percentages. Whenever the base is zero, its value
        /// is ignored and the rate is 0.
        /// </summary>
        private int _BalanceCount = 0;
        /// <summary>
        /// 合同已结算数量
        /// </summary>
        [PropertyBind( "合同已结算数量",nWidth:150,IsShowTotalLabel=true,OrderIndex=5)]
        [Summary(SummaryType.Sum, "{0:g}")]
        public int BalanceCount
        {
            get
            {
                return this._BalanceCount;
            }
            set
            {
                if (this._BalanceCount != value)
                {
                    this._BalanceCount = value;
                    this.PropertyHasChanged("BalanceCount");
                }
            }
        }

        /// <summary>
        /// The percentage is always computed from the counts; this field is never read.
        /// </summary>
        private decimal _BalanceRate = 0;
        /// <summary>
        /// 结算百分比
        /// </summary>
        [Summary(SummaryType.Custom, "结算比例{0}")]
        [PropertyBind( "结算百分比（%）",nWidth:170,IsShowTotalLabel=true,OrderIndex=6)]
        public decimal BalanceRate
        {
            // The property has no setter, so every read recomputes the value from the current
            // counts. Math.Round with two digits and no mode argument rounds midpoints to even.
            // The Custom summary type means the total cell is not a plain sum of the row values.
            get
            {
                // The base is contracts not terminated. Example: 10 contracts, 2 terminated, 4
                // settled gives 4 / 8 * 100 = 50.00. A zero base returns 0 instead of dividing by
                // zero.
                if ((this.ContractCount - this.BreakCount) != 0)
                    return Math.Round(((decimal)(this.BalanceCount) / (decimal)(this.ContractCount - this.BreakCount)) * 100, 2);
                else
                    return 0;
            }
        }

        /// <summary>
        /// The money totals use "{0:n}", which applies the current culture's group separators and
        /// default decimal places.
        /// </summary>
        private decimal _ContractMoney = 0;

        /// <summary>
        /// 合同额
        /// </summary>
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind( "合同额",nWidth:100,IsShowTotalLabel=true,OrderIndex=7)]
        public decimal ContractMoney
        {
            get
            {
                return this._ContractMoney; 
            }
            set
            {
                if (this._ContractMoney != value)
                {
                    this._ContractMoney = value;
                    this.PropertyHasChanged("ContractMoney");
                }
            }
        }

        /// <summary>
        /// MonthBalanceMoney, FinalBalanceMoney and PayMoney are independent stored values; no
        /// property here derives one from another.
        /// </summary>
        private decimal _MonthBalanceMoney = 0;

        /// <summary>
        /// 月结金额
        /// </summary>
        [Summary(SummaryType.Sum, "{0:n}")]
        [PropertyBind( "月结应付",nWidth:100,IsShowTotalLabel=true,OrderIndex=8)]
        public decimal MonthBalanceMoney
        {
            get
            {
                return this._MonthBalanceMoney;
            }
            set
            {
                if (this._MonthBalanceMoney != value)
                {
                    this._MonthBalanceMoney = value;
                    this.PropertyHasChanged("MonthBalanceMoney");
                }
            }
        }

        /// <summary>
        /// FinalBalanceMoney is summed in the total line like the other money columns and is not
        /// tied to BalanceCount by any code here.
        /// </summary>
        private decimal _FinalBalanceMoney = 0;

        /// <summary>
        /// 已结金额
        /// </summary>
        [PropertyBind( "已结应付",nWidth:100,IsShowTotalLabel=true,OrderIndex=9)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal FinalBalanceMoney
        {
            get
            {
                return this._FinalBalanceMoney;
            }
            set
            {
                if (this._FinalBalanceMoney != value)
                {
                    this._FinalBalanceMoney = value;
                    this.PropertyHasChanged("FinalBalanceMoney");
                }
            }
        }

        /// <summary>
        /// PayMoney takes OrderIndex 10, the highest order index in the base class.
        /// </summary>
        private decimal _PayMoney = 0;

        /// <summary>
        /// 已付金额
        /// </summary>
        [PropertyBind( "已付",nWidth:100,IsShowTotalLabel=true,OrderIndex=10)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal PayMoney
        {
            get
            {
                return this._PayMoney;
            }
            set
            {
                if (this._PayMoney != value)
                {
                    this._PayMoney = value;
                    this.PropertyHasChanged("PayMoney");
                }
            }
        }

       
    }

    /// <summary>
    /// Report row with only the base columns.
    /// </summary>
    [Serializable]
    public class FBContractCountItem : BaseFBContractCountItem<FBContractCountItem>
    {
      
    }

    /// <summary>
    /// Report row that adds counts for 甲指 subcontracts and a settlement percentage that leaves them
    /// out.
    /// </summary>
    [Serializable]
    public class FBContractCountItem1 : BaseFBContractCountItem<FBContractCountItem1>
    {
        /// <summary>
        /// JiaZhiContractCount is subtracted in the base of BalanceRate1. Only the 甲指 contracts
        /// still in force reduce that base, because JiaZhiBreakCount is added back.
        /// </summary>
        private int _JiaZhiContractCount = 0;

        [PropertyBind("甲指分包合同数量", nWidth: 120, IsShowTotalLabel = true, OrderIndex = 3)]
        [Summary(SummaryType.Sum, "{0:g}")]
        public int JiaZhiContractCount
        {
            get
            {
                return this._JiaZhiContractCount;
            }
            set
            {
                if (this._JiaZhiContractCount != value)
                {
                    this._JiaZhiContractCount = value;
                    this.PropertyHasChanged("JiaZhiContractCount");
                }
            }
        }

        /// <summary>
        /// JiaZhiBreakCount has no PropertyBind or Summary attributes, so, unlike
        /// JiaZhiContractCount, it has no column or total settings. Its only use here is in
        /// BalanceRate1's base.
        /// </summary>
        public int _JiaZhiBreakCount = 0;

        /// <summary>
        /// 终止合同数量
        /// </summary>
        public int JiaZhiBreakCount
        {
            get
            {
                return this._JiaZhiBreakCount;
            }
            set
            {
                if (this._JiaZhiBreakCount != value)
                {
                    this._JiaZhiBreakCount = value;
                    this.PropertyHasChanged("JiaZhiBreakCount");
                }
            }
        }
        /// <summary>
        /// 结算百分比(除甲指）
        /// </summary>
        [Summary(SummaryType.Custom, "结算比例{0}")]
        [PropertyBind("除甲指结算百分比（%）", nWidth:170, IsShowTotalLabel=true, OrderIndex=7)]
        public decimal BalanceRate1
        {
            // This row also inherits BalanceRate, so it exposes both percentages. The two share
            // the same numerator but use different bases, so BalanceRate1 is the larger of the two
            // whenever 甲指 contracts in force shrink a positive base.
            get
            {
                // The base is ContractCount - BreakCount minus the 甲指 contracts still in force
                // (JiaZhiContractCount - JiaZhiBreakCount), while the numerator is the full
                // BalanceCount. Example: 10 contracts, 2 terminated, 3 甲指 with 1 of them
                // terminated gives 10 - 2 - 3 + 1 = 6; with 3 settled, 3 / 6 * 100 = 50.00. A zero
                // base returns 0.
                if ((this.ContractCount - this.BreakCount - this.JiaZhiContractCount + this.JiaZhiBreakCount) != 0)
                    return Math.Round(((decimal)(this.BalanceCount) / (decimal)(this.ContractCount - this.BreakCount - this.JiaZhiContractCount + this.JiaZhiBreakCount)) * 100, 2);
                else
                    return 0;
            }
        }
    }
}
