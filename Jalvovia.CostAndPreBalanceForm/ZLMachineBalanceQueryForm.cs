/*
 * Lists machinery expense details in a generic grid report. The constructor builds the query
 * object as the form's BizObject and has a CustomGridReportListCtrl build its columns from
 * ZLMachineMonthBalanceInstanceBizEx. It then points the control at that same query object and
 * docks it to fill Container1.Panel2.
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
    /// 机械费明细表查询窗口
    /// </summary>
    public class ZLMachineBalanceQueryForm : CustomQueryListForm
    {
        public ZLMachineBalanceQueryForm()
        {
            // The grid columns come from the instance type, while the rows come from the query
            // object the form owns.
            this.BizObject = new ZLMachineBalanceQueryListBizEx();
            // Unlike the _SM and _JY report forms, this control is built without the query object
            // and receives it only through BizObject.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.InitForm(typeof(ZLMachineMonthBalanceInstanceBizEx));
            ctrl.BizObject = this.BizObject;
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }
}
