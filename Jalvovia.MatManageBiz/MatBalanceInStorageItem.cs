/*
 * One in-storage detail row, filled by MatBalanceAndPayConfirmBiz.Execute for display. These are
 * plain auto-properties with no change tracking, and BizDate is kept as the text read from the
 * database. Each PropertyBind gives a caption, and its last argument runs 1 to 9. TotalPrice also
 * carries a Sum summary with the {0:n} format.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 供应商结算确认：本月入库明细行
    /// </summary>
    [Serializable]
    public class MatBalanceInStorageItem
    {
        [PropertyBind("入库单号", 90, true, 1)]
        public string BillCode { get; set; }
        [PropertyBind("入库日期", 80, true, 2)]
        public string BizDate { get; set; }
        [PropertyBind("验收单号", 80, false, 3)]
        public string CheckNo { get; set; }
        [PropertyBind("材料名称", 120, true, 4)]
        public string MatName { get; set; }
        [PropertyBind("规格型号", 90, true, 5)]
        public string MatType { get; set; }
        [PropertyBind("单位", 50, true, 6)]
        public string MatUnits { get; set; }
        [PropertyBind("数量", 70, true, 7)]
        public decimal Amount { get; set; }
        [PropertyBind("单价", 70, true, 8)]
        public decimal Price { get; set; }
        [PropertyBind("金额", 80, true, 9)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal TotalPrice { get; set; }
    }
}
