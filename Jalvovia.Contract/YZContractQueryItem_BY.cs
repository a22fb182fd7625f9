/*
 * Holds one display row of an owner-contract query: contract fields plus three groups of party
 * name and contact. All of them are plain auto-properties with no change notification. Each
 * property is laid out by a PropertyBind attribute whose last argument runs from 1 to 18 in
 * declaration order.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 业主合同查询行：合同信息与建设、监理、设计单位
    /// </summary>
    [Serializable]
    public class YZContractQueryItem_BY : BaseInfoBiz<YZContractQueryItem_BY>
    {
        /// <summary>
        /// Carries a Count summary formatted as 共{0:g}条, while ContractMoney carries a Sum
        /// formatted as {0:n}.
        /// </summary>
        [PropertyBind("合同名称", 150, true, 1)]
        [Summary(SummaryType.Count, "共{0:g}条")]
        public string ContractName { get; set; }

        [PropertyBind("合同编号", 100, true, 2)]
        public string ContractCode { get; set; }

        [PropertyBind("签订日期", 90, true, 3)]
        public SmartDate BizDate { get; set; }

        [PropertyBind("合同额", 100, true, 4)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ContractMoney { get; set; }

        [PropertyBind("开工日期", 90, true, 5)]
        public SmartDate BeginDate { get; set; }

        [PropertyBind("竣工日期", 90, true, 6)]
        public SmartDate EndDate { get; set; }

        [PropertyBind("建设规模", 150, true, 7)]
        public string BuildScope { get; set; }

        [PropertyBind("资质", 80, true, 8)]
        public string Aptitude { get; set; }

        [PropertyBind("项目经理", 80, true, 9)]
        public string Manager { get; set; }

        /// <summary>
        /// JSName, JLName and SJName all use the caption 名称, and LinkMan, LinkMan1 and LinkMan2 all
        /// use 联系人, so the captions alone do not tell the three groups apart.
        /// </summary>
        [PropertyBind("名称", 150, true, 10)]
        public string JSName { get; set; }

        [PropertyBind("联系人", 80, true, 11)]
        public string LinkMan { get; set; }

        [PropertyBind("名称", 150, true, 12)]
        public string JLName { get; set; }

        [PropertyBind("联系人", 80, true, 13)]
        public string LinkMan1 { get; set; }

        [PropertyBind("名称", 150, true, 14)]
        public string SJName { get; set; }

        [PropertyBind("联系人", 80, true, 15)]
        public string LinkMan2 { get; set; }

        [PropertyBind("中标通知书", 100, true, 16)]
        public string BidNotice { get; set; }

        [PropertyBind("责任单位", 120, true, 17)]
        public string ResponseUnit { get; set; }

        [PropertyBind("是否返还", 70, true, 18)]
        public string IsBack { get; set; }
    }
}
