/*
 * Lists machinery expense details in a CustomGridReportListCtrl. The control's columns come from
 * ZLMachineMonthBalanceInstanceBizEx1, and its data source is the ZLMachineBalanceQueryListBizEx1
 * that the form holds as BizObject. The control is docked to fill Container1.Panel2.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceForm.QueryControl;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraGrid.Columns;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 机械费明细表查询窗口EX
    /// </summary>
    public class ZLMachineBalanceQueryFormEx : CustomQueryListForm
    {
        public ZLMachineBalanceQueryFormEx()
        {
            // Same as the base machinery form, but it uses the Ex1 query and instance types.
            this.BizObject = new ZLMachineBalanceQueryListBizEx1();
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            // InitForm receives only a Type, so the columns are fixed before any query object is
            // attached.
            ctrl.InitForm(typeof(ZLMachineMonthBalanceInstanceBizEx1));
            ctrl.BizObject = this.BizObject;
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }
}
