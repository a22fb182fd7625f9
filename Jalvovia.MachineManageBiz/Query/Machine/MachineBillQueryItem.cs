/*
 * Describes one row of a bill query, a bill header plus one detail line, with property names
 * matching the columns MachineBillQueryListBiz selects. ID alone has no PropertyBind; the others
 * are numbered 1 to 13. The query also returns ReportDate, BillKind, InDate and OutDate, which
 * have no property here. A bill without details yields null detail columns.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械单据查询的一行：单据表头加一条明细(列名与单据查询结果相同)
    /// </summary>
    [Serializable]
    public class MachineBillQueryItem
    {
        public string ID { get; set; }
        [PropertyBind("单号", 100, true, 1)]
        public string Code { get; set; }
        [PropertyBind("日期", 80, true, 2)]
        public DateTime BizDate { get; set; }
        [PropertyBind("项目", 120, true, 3)]
        public string PrjName { get; set; }
        [PropertyBind("单位", 120, true, 4)]
        public string UnitName { get; set; }
        [PropertyBind("设备编号", 90, true, 5)]
        public string MatCode { get; set; }
        [PropertyBind("设备名称", 120, true, 6)]
        public string MatName { get; set; }
        [PropertyBind("规格型号", 90, true, 7)]
        public string MatType { get; set; }
        [PropertyBind("单位", 50, true, 8)]
        public string MatUnit { get; set; }
        [PropertyBind("数量", 60, true, 9)]
        public decimal Amount { get; set; }
        [PropertyBind("单价", 70, true, 10)]
        public decimal Price { get; set; }
        [PropertyBind("金额", 80, true, 11)]
        public decimal Money { get; set; }
        [PropertyBind("经办人", 70, true, 12)]
        public string ReportPerson { get; set; }
        [PropertyBind("备注", 150, true, 13)]
        public string Memo { get; set; }
    }
}
