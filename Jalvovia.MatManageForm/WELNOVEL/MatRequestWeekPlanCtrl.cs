/*
 * Editor for week requirement plans. It turns on picking from request plans and replaces the base
 * pick so that the selectable lines are the current project's month plan lines.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 周需用计划编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestWeekPlanCtrl : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestWeekPlanCtrl()
        {
            // Set in both constructors, because either one may create the editor.
            CanSelectMatFromRequestPlan = true;
        }

        public MatRequestWeekPlanCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromRequestPlan = true;
        }

        /// <summary>
        /// A week plan takes its lines from the project's month plans.
        /// </summary>
        protected override void Menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            // BizObject must implement IPrj, because the cast result is used without a check.
            // Cancelling the dialog adds nothing. On confirm, each month plan line the dialog's
            // DataCtrl yields is appended with AddMatLine, in that order.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromMonthRequestPlanDlg((BizObject as IPrj).PrjId));
            if (dlg.Execute())
                foreach (MatManageBiz.WELNOVEL.MatMonthPlanDetailItem item in (SelectMatFromMonthRequestPlanDlg)dlg.DataCtrl)
                    AddMatLine(item);
        }
    }
}
