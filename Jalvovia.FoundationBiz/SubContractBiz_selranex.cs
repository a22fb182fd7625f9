/*
 * Holds one row of the subcontract statistics: five stored amounts set by SubContractBiz_2j3List
 * and five read-only values computed from them on every get. Nothing is cached, so changing any
 * stored amount immediately changes the subtotal, total paid, amount owed and rate.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 分包商合同与支付统计的一行：一个工程的一个分包单位：合同额，开工至上月累计支付(按款项分类)及其合计，本月支付，累计支付，欠付(合同额减累计支付)与支付比例(%)
    /// </summary>
    [Serializable()]
    public class SubContractBiz_selranex : BaseInfoBiz<SubContractBiz_selranex>
    {
        private string _PrjName = "";
        private string _SubContractor = "";
        private decimal _ContractMoney;
        private decimal _BalanceMoney;
        private decimal _PreMoney;
        private decimal _QualityMoney;
        private decimal _OtherMoney;
        private decimal _ThisPreMoney;

        [PropertyBind("工程名称", 160, true, 0)]
        public string PrjName { get { return _PrjName; } set { _PrjName = value ?? ""; } }

        [PropertyBind("分包单位", 160, true, 1)]
        public string SubContractor { get { return _SubContractor; } set { _SubContractor = value ?? ""; } }

        [PropertyBind("合同额", 100, true, 2)]
        public decimal ContractMoney { get { return _ContractMoney; } set { _ContractMoney = value; } }

        [PropertyBind("结算(进度)款", 100, true, 3)]
        public decimal BalanceMoney { get { return _BalanceMoney; } set { _BalanceMoney = value; } }

        [PropertyBind("预付款", 100, true, 4)]
        public decimal PreMoney { get { return _PreMoney; } set { _PreMoney = value; } }

        [PropertyBind("质保金", 100, true, 5)]
        public decimal QualityMoney { get { return _QualityMoney; } set { _QualityMoney = value; } }

        [PropertyBind("其它款", 100, true, 6)]
        public decimal OtherMoney { get { return _OtherMoney; } set { _OtherMoney = value; } }

        /// <summary>
        /// Worked example: contract 1000, prepayment 100, settlement 200, other 50 and quality 0
        /// give a subtotal of 350. With 150 paid this month, the total paid is 500, the amount owed
        /// is 500 and the rate is 50.00.
        /// </summary>
        [PropertyBind("小计", 100, true, 7)]
        public decimal TheTotalMoney { get { return _BalanceMoney + _PreMoney + _QualityMoney + _OtherMoney; } }

        [PropertyBind("本月支付", 100, true, 8)]
        public decimal ThisPreMoney { get { return _ThisPreMoney; } set { _ThisPreMoney = value; } }

        [PropertyBind("累计支付", 100, true, 9)]
        public decimal TotalMoney { get { return TheTotalMoney + _ThisPreMoney; } }

        /// <summary>
        /// Goes negative when more has been paid than the contract amount.
        /// </summary>
        [PropertyBind("欠付金额", 100, true, 10)]
        public decimal OweMoney { get { return _ContractMoney - TotalMoney; } }

        /// <summary>累计支付占合同额的百分比，合同额为 0 时为 0</summary>
        [PropertyBind("支付比例(%)", 80, true, 11)]
        public decimal Rate { get { return _ContractMoney == 0 ? 0 : Math.Round(TotalMoney / _ContractMoney * 100, 2); } }
    }
}
