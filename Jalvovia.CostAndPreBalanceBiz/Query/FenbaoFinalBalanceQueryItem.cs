/*
 * Describes one result row of a subcontract final settlement query: the contract, the
 * subcontractor, the money amounts, and the settlement date and amount. Most setters only store a
 * changed value and call nothing else, so they neither mark the object dirty nor raise
 * PropertyChanged. QualityMoney and QualityPeriod first check CanWriteProperty and then call
 * PropertyHasChanged. ContractTotalMoney, BalanceSubMoney, FinalBalanceRate and PreBalanceRate
 * have no fields: they are computed from the stored amounts on every read. PropertyBind and
 * SummaryAttribute mark the display columns and their totals.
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
    public class FenbaoFinalBalanceQueryItem : BusinessBase<FenbaoFinalBalanceQueryItem>, IContract
    {
        private string _PrjId;
        private string _ContractId;
        private string _ContractCode;
        private string _ContractName;
        private string _YiFangId;
        private string _YiFangName;
        private string _FenbaoType;
        /// <summary>
        /// Contract, protocol and quality money start at 0, so the derived totals never combine
        /// unset amounts as anything but zero.
        /// </summary>
        private decimal _ContractMoney=0;
        private decimal _ProtocolMoney = 0;
        private decimal _QualityMoney = 0;
        private decimal _TotalJiaFangShouldPayValue;
        private SmartDate _FinalBalanceDate;
        private decimal _FinalBalanceMoney;

        /// <summary>
        /// 项目编号
        /// val field="prj_id" type="string" caption="项目编号" buddy="BuildingProject" buddycaption="buddycaption" 包含在主表中
        /// </summary>
        public  string PrjId
        {
            get { return _PrjId; }
            set
            {
                // As in the other plain setters, an equal value is ignored and a new one is only
                // stored, with no change notification.
                if (_PrjId != value)
                {
                    _PrjId = value;
                }
            }
        }


        /// <summary>
        /// 合同ID
        /// val field="sourte_id" type="string" caption="来源项" buddy="Contract" buddycaption="buddycaption" 和主表等价
        /// </summary>
        public  string ContractId
        {
            get { return _ContractId; }
            set
            {
                if (_ContractId != value)
                {
                    _ContractId = value;
                }
            }
        }


        /// <summary>
        /// 合同编码
        /// </summary>
        [PropertyBind("合同编码", 120, true, 0)]
        public  string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                }
            }
        }


        /// <summary>
        /// 合同名称
        /// </summary>
        [SummaryAttribute(SummaryType.Count, "结算比例 {0}")]
        [PropertyBind("合同名称", 200, true, 1)]
        public virtual  string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                }
            }
        }


        public string YiFangId
        {
            get { return _YiFangId; }
            set
            {
                if (_YiFangId != value)
                {
                    _YiFangId = value;
                }
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [PropertyBind("分包单位", 160, true, 3)]
        public  string YiFangName
        {
            get { return _YiFangName; }
            set
            {
                if (_YiFangName != value)
                {
                    _YiFangName = value;
                }
            }
        }


        /// <summary>
        /// 专业及工种
        /// </summary>
        [PropertyBind("分包类型", 100, true, 5)]
        public  string FenbaoType
        {
            get { return _FenbaoType; }
            set
            {
                if (_FenbaoType != value)
                {
                    _FenbaoType = value;
                }
            }
        }


        /// <summary>
        /// 合同金额
        /// </summary>
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        [PropertyBind("合同价款", 100, true, 5)]
        public decimal ContractMoney
        {
            get { return _ContractMoney; }
            set
            {
                if (_ContractMoney!= value)
                {
                   _ContractMoney = value;
                }
            }
        }

        /// <summary>
        /// 补充协议
        /// </summary>
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        [PropertyBind("补充协议额", 100, true, 5)]
        public decimal ProtocolMoney
        {
            get { return _ProtocolMoney; }
            set
            {
                if (_ProtocolMoney != value)
                {
                    _ProtocolMoney = value;
                }
            }
        }

        /// <summary>
        /// 合同总额 = 合同+协议，只读
        /// </summary>        
        [PropertyBind("合同总额", 100, true, 5)]
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal ContractTotalMoney
        {
            get
            {
                // Computed on each read. For example, a contract of 100000 plus a protocol of
                // 20000 gives 120000.
                return (_ProtocolMoney + _ContractMoney);              
            }
        }

        /// <summary>
        /// 结算前所有月份上报产值累计
        /// val field="LeijiYift_TotalJiaFangShouldPayValue" type="decimal" caption="累计产值" create="false" 取自《没有在页面显示，我们自己写的》
        /// </summary>
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")] 
        [PropertyBind("累计产值", 100, true, 5)]
        public decimal TotalJiaFangShouldPayValue
        {
            get { return _TotalJiaFangShouldPayValue; }
            set
            {
                if (_TotalJiaFangShouldPayValue != value)
                {
                    _TotalJiaFangShouldPayValue = value;
                }
            }
        }


        /// <summary>
        /// 结算日期 根据ID
        /// val field="jss_date" type="date" caption="结算日期"
        /// </summary>
      
        [PropertyBind("结算日期", 120, true, 5)]
        public SmartDate FinalBalanceDate
        {
            get { return _FinalBalanceDate; }
            // Stored without any comparison or change notification.
            set { _FinalBalanceDate = value; }
        }


        /// <summary>
        /// 结算金额
        /// val field="jisuan_money" type="decimal" caption="结算金额"
        /// </summary>
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")] 
        [PropertyBind("结算金额", 120, true, 5)]
        public decimal FinalBalanceMoney
        {
            get { return _FinalBalanceMoney; }
            set
            {
                if (_FinalBalanceMoney != value)
                {
                    _FinalBalanceMoney = value;
                }
            }
        }



        /// <summary>
        /// 结算差额: = 结算金额 - 累计预结分包产值，每次读取的时候才计算，是透过公式计算出来的字段
        /// </summary>
        [PropertyBind("差额(结算-预结)", 120, true, 6)]
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")] 
        public decimal BalanceSubMoney
        {
            // Uses the stored fields at the time of the read. For example, a settlement of 115000
            // less a cumulative value of 110000 gives 5000; it is negative when the settlement is
            // below the cumulative value.
            get { return this.FinalBalanceMoney-this.TotalJiaFangShouldPayValue; }
        }

        /// <summary>
        /// 结算比例=(结算金额/合同总额)*100，每次读取的时候才计算，是透过公式计算出来的字段
        /// </summary>
        public decimal FinalBalanceRate
        {
            get {
                // The zero check avoids a DivideByZeroException on decimal, and 0 is returned
                // instead. For example, 115000 / 120000 * 100 = 95.8333… rounds to 95.83. Decimal
                // Math.Round with two places rounds midpoints to even.
                if (ContractTotalMoney != 0)
                    return Math.Round(this._FinalBalanceMoney / ContractTotalMoney * 100, 2);
                else return 0;
            }
        }

        public decimal PreBalanceRate
        {
            get
            {
                // Same rule as FinalBalanceRate, using the cumulative value. For example, 110000 /
                // 120000 * 100 = 91.666… gives 91.67, and a total of 0 gives 0.
                if (ContractTotalMoney != 0)
                    return Math.Round(this.TotalJiaFangShouldPayValue / ContractTotalMoney * 100, 2);
                else 
                    return 0;
            }
        }

      
        /// <summary>
        /// Backing field for QualityPeriod; it starts null.
        /// </summary>
        private string _QualityPeriod;
        /// <summary>
        /// 质量保修金
        /// </summary>
        [PropertyBind("质保金", 90, true, 6)]
        [SummaryAttribute(SummaryType.Sum, "{0:#,##0.##}")]
        public decimal QualityMoney
        {
            get
            {
                return this._QualityMoney;
            }
            set
            {
                // When CanWriteProperty returns false, the value is dropped without an error and
                // no change is raised.
                if (CanWriteProperty("QualityMoney"))
                {
                    if (this._QualityMoney != value)
                    {
                        _QualityMoney = value;
                        PropertyHasChanged("QualityMoney");
                    }
                }
            }
        }
        /// <summary>
        /// 保修期限
        /// </summary>
        [PropertyBind("保修期限", 90, true, 6)]
        public string QualityPeriod
        {
            get
            {
                return this._QualityPeriod;
            }
            set
            {
                if (CanWriteProperty("QualityPeriod"))
                {
                    if (this._QualityPeriod != value)
                    {
                        _QualityPeriod = value;
                        PropertyHasChanged("QualityPeriod");
                    }
                }
            }
        }
    } // 分包项目最终结算 查询结果 子项

}
