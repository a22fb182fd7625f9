/*
 * Holds the query totals copied in for one project and supplier, and derives the report's sums
 * from them on every read. None of the derived properties has a setter, so they always follow the
 * stored amounts.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 材料供应商合同与支付统计的一行：一个工程的一个供应商：合同额，开工至上月累计支付(按款项分类)及其合计，本月支付，累计支付，欠付(合同额减累计支付)与支付比例(%)
    /// </summary>
    [Serializable()]
    public class MatSupperBiz_selranex : BaseInfoBiz<MatSupperBiz_selranex>
    {
        private string _PrjName = "";
        private string _SubContractor = "";
        private decimal _ContractMoney;
        private decimal _CheckMoney;
        private decimal _OtherMoney;
        private decimal _ThisCheckMoney;

        /// <summary>
        /// PrjName and SubContractor turn null into an empty string; the amount properties accept
        /// any value.
        /// </summary>
        [PropertyBind("工程名称", 160, true, 0)]
        public string PrjName { get { return _PrjName; } set { _PrjName = value ?? ""; } }

        [PropertyBind("供应商", 160, true, 1)]
        public string SubContractor { get { return _SubContractor; } set { _SubContractor = value ?? ""; } }

        [PropertyBind("合同额", 100, true, 2)]
        public decimal ContractMoney { get { return _ContractMoney; } set { _ContractMoney = value; } }

        [PropertyBind("货款", 100, true, 3)]
        public decimal CheckMoney { get { return _CheckMoney; } set { _CheckMoney = value; } }

        [PropertyBind("其它款", 100, true, 4)]
        public decimal OtherMoney { get { return _OtherMoney; } set { _OtherMoney = value; } }

        [PropertyBind("小计", 100, true, 5)]
        public decimal TheTotalMoney { get { return _CheckMoney + _OtherMoney; } }

        [PropertyBind("本月支付", 100, true, 6)]
        public decimal ThisCheckMoney { get { return _ThisCheckMoney; } set { _ThisCheckMoney = value; } }

        [PropertyBind("累计支付", 100, true, 7)]
        public decimal TotalMoney { get { return TheTotalMoney + _ThisCheckMoney; } }

        /// <summary>
        /// Worked example: contract 1000, CheckMoney 300, OtherMoney 100 and ThisCheckMoney 200
        /// give TheTotalMoney 400, TotalMoney 600, OweMoney 400 and Rate 60.00. Payments above the
        /// contract amount make OweMoney negative.
        /// </summary>
        [PropertyBind("欠付金额", 100, true, 8)]
        public decimal OweMoney { get { return _ContractMoney - TotalMoney; } }

        /// <summary>累计支付占合同额的百分比，合同额为 0 时为 0</summary>
        [PropertyBind("支付比例(%)", 80, true, 9)]
        public decimal Rate { get { return _ContractMoney == 0 ? 0 : Math.Round(TotalMoney / _ContractMoney * 100, 2); } }
    }
}
