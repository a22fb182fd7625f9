using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm.WELNOVEL
{
    /// <summary>
    /// 周需用计划(审批)编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatRequestWeekPlanCtrlEx : Jalvovia.MatManageForm.BaseMatBillWinControl
    {
        public MatRequestWeekPlanCtrlEx()
        {
        }

        public MatRequestWeekPlanCtrlEx(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// The plan to approve is a week plan of the project, picked by its number; its lines fill this one.
        /// </summary>
        protected override void Edit_Code_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectWeekPlanNoDlg((BizObject as IPrj).PrjId));
            if (!ff.Execute()) return;
            string planId = ((MatManageBiz.WELNOVEL.MatWeekPlanBillItem)(ff.GridView as SelectWeekPlanNoDlg).Current).Id;
            foreach (MatManageBiz.WELNOVEL.MatWeekPlanDetailItem item in MatManageBiz.WELNOVEL.SelectMatFromWeekPlanDetailQueryList.GetByPrjId((BizObject as IPrj).PrjId))
                if (item.BillId == planId)
                    AddMatLine(item);
        }
    }
}
