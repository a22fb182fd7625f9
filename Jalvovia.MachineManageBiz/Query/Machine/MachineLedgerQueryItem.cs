/*
 * Describes one row of the machine-ledger queries, with property names matching the JX_MachineList
 * columns they select. BizDate receives whichever date the query aliases to it: InDate for the
 * ledger and addition lists, BaoFeiDate for the reduction list. FactoryMonth is text, not a date.
 * ID has no PropertyBind; the others run 1 to 13, and three subclasses reuse this shape unchanged.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械台账查询的一行(列名与台账查询结果相同)
    /// </summary>
    [Serializable]
    public class MachineLedgerQueryItem
    {
        public string ID { get; set; }
        [PropertyBind("所在单位", 120, true, 1)]
        public string PrjName { get; set; }
        [PropertyBind("设备编号", 90, true, 2)]
        public string MatCode { get; set; }
        [PropertyBind("设备名称", 120, true, 3)]
        public string MatName { get; set; }
        [PropertyBind("规格型号", 90, true, 4)]
        public string MatType { get; set; }
        [PropertyBind("单位", 50, true, 5)]
        public string MatUnit { get; set; }
        [PropertyBind("生产厂家", 120, true, 6)]
        public string Factory { get; set; }
        [PropertyBind("出厂年月", 70, true, 7)]
        public string FactoryMonth { get; set; }
        [PropertyBind("原值", 80, true, 8)]
        public decimal OriginalValue { get; set; }
        [PropertyBind("净值", 80, true, 9)]
        public decimal NowValue { get; set; }
        [PropertyBind("来源", 60, true, 10)]
        public string ComeFrom { get; set; }
        [PropertyBind("状态", 60, true, 11)]
        public string MatState { get; set; }
        [PropertyBind("日期", 80, true, 12)]
        public DateTime BizDate { get; set; }
        [PropertyBind("备注", 150, true, 13)]
        public string Memo { get; set; }
    }
}
