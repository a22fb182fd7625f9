/*
 * Three owner-contract ledger summary windows. Each creates its own query-list business object and
 * builds a grid control initialized with a row item type. Each then assigns the control to the
 * base Ctrl property and docks it in the base form's right panel. The first uses
 * YZFinalBalanceQueryCtrl; the _SM and _JY variants use CustomGridReportListCtrl, which also
 * receives the business object in its constructor.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceBiz;


namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 业主合同台账数量汇总表
    /// </summary>
    public class YZContractFinalBalanceQueryListForm : CustomQueryListForm
    {
        public YZContractFinalBalanceQueryListForm()
        {
            this.BizObject = new YZContractFinalBalanceQueryList();
            QueryControl.YZFinalBalanceQueryCtrl ctrl = new QueryControl.YZFinalBalanceQueryCtrl();
            // The row type given to InitForm is YZContractFinalBalanceItem, while the business
            // object is YZContractFinalBalanceQueryList.
            ctrl.InitForm(typeof(YZContractFinalBalanceItem));
            ctrl.BizObject = this.BizObject;
            // Assigning to the base Ctrl property lets the base form reach the control.
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }

    }

    /// <summary>
    /// 业主合同台账数量汇总表-四公司
    /// </summary>
    public class YZContractFinalBalanceQueryListForm_SM : CustomQueryListForm
    {
        public YZContractFinalBalanceQueryListForm_SM()
        {
            this.BizObject = new YZContractFinalBalanceQueryList_SM();

            // The business object goes both to the constructor and to the BizObject property.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl(this.BizObject);
            ctrl.InitForm(typeof(YZContractFinalBalanceInstanceBiz_SM));
            ctrl.BizObject = this.BizObject;
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 业主合同构成台账数量汇总表
    /// </summary>
    public class YZContractFinalBalanceQueryListForm_JY : CustomQueryListForm
    {
        public YZContractFinalBalanceQueryListForm_JY()
        {
            this.BizObject = new YZContractFinalBalanceQueryList_JY();

            // Same construction as the _SM variant, with YZContractFinalBalanceItem_JY as the row
            // type.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl(this.BizObject);
            ctrl.InitForm(typeof(YZContractFinalBalanceItem_JY));
            ctrl.BizObject = this.BizObject;
            this.Ctrl = ctrl;
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

}
