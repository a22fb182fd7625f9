/*
 * Grid report of the project's material purchase prices; both constructors only reach the base
 * list control, which supplies its behaviour.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 项目材料采购价格
    /// </summary>
    [ToolboxItem(false)]
    public class MatPrjBuyPriceQueryCtrl : CustomGridReportListCtrl
    {
        public MatPrjBuyPriceQueryCtrl()
        {
        }

        public MatPrjBuyPriceQueryCtrl(object bizObject)
            : base(bizObject)
        {
        }
    }
}
