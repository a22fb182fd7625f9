/*
 * Holds one row of a contract payment query as plain properties, each tagged with PropertyBind
 * carrying a caption and a sequence number running from 0 to 10, while Summary attributes mark a
 * count on the paying unit and a sum on the amount.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Jalvovia.Core; 

namespace Jalvovia.Contract
{
    [Serializable]
    public class ConPayQueryItemBiz : BaseInfoBiz<ConPayQueryItemBiz>, Core.Interface.IContract
    {
        [PropertyBind("项目名称", 100, true, 0)]
        [HyperLink]
        public string PrjName { get; set; }

        [PropertyBind("付款单位", 100, true, 1)]
        [Summary(SummaryType.Count, "共 {0:g}条")]
        public string UnitName { get; set; }

        [PropertyBind("收款单位", 100, true, 2)]
        public string UnitName1 { get; set; }

        [PropertyBind("合同编码", 100, true, 3)]
        public string ContractCode { get; set; }

        /// <summary>
        /// The only property without PropertyBind, so it carries no caption or sequence number.
        /// </summary>
        public string ContractId { get; set; }

        [PropertyBind("合同名称", 100, true, 4)]
        public string ContractName { get; set; }

        [PropertyBind("支付方式", 100, true, 5)]
        public string PayMode { get; set; }

        [PropertyBind("付款类型", 100, true, 6)]
        public string PayType { get; set; }

        [PropertyBind("支付金额", 100, true, 7)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal PayMoney { get; set; }

        /// <summary>
        /// The payment date is kept as a string, not a DateTime.
        /// </summary>
        [PropertyBind("支付日期", 100, true, 8)]
        public string BizDate { get; set; }

        [PropertyBind("备注", 100, true, 9)]
        public string Memo { get; set; }

        [PropertyBind("收款人", 100, true, 10)]
        public string Person { get; set; }
    }
}
