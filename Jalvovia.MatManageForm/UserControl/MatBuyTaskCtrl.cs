/*
 * Edits a purchase task bill. Both constructors turn on picking from a plan, and the override
 * sends that menu to the project's purchase plans, adding one line for each picked plan item.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.UserControl
{
    /// <summary>
    /// 采购任务单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatBuyTaskCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatBuyTaskCtrl()
        {
            CanSelectMatFromRequestPlan = true;
        }

        public MatBuyTaskCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromRequestPlan = true;
        }

        /// <summary>
        /// A purchase task takes its lines from the project's purchase plans.
        /// </summary>
        protected override void Menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromBuyPlanDlg((BizObject as IPrj).PrjId));
            // Nothing is added when the dialog is cancelled. Otherwise the dialog's data control
            // is enumerated, each element is cast to BuyPlanMatInfo and added as a line in the
            // order the dialog returns them.
            if (dlg.Execute())
                foreach (BuyPlanMatInfo item in (SelectMatFromBuyPlanDlg)dlg.DataCtrl)
                    AddPickedLine(item);
        }
    }
}
