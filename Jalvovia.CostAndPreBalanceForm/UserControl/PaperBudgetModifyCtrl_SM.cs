/*
 * Extends form setup so both project-amount lists link rows by Wbs as key and Pwbs as parent, and
 * sets the first list's load type.
 */
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// [预算]传入预算信息对象 生命周期
    /// </summary>
    [ToolboxItem(false)]
    public class PaperBudgetModifyCtrl_SM : PaperBudgetModifyCtrlEx
    {
        public override void InitForm()
        {
            // Base setup runs first, so the settings below are applied after it.
            base.InitForm();
            this.paperProjectAmountListModifyCtrl1.KeyFieldName = "Wbs";
            this.paperProjectAmountListModifyCtrl1.ParentFieldName = "Pwbs";
            (this.paperProjectAmountListModifyCtrl1 as PaperProjectAmountListModifyCtrlEx).LoadType = 1;

            this.paperProjectAmountCSListModifyCtrl1.KeyFieldName = "Wbs";
            this.paperProjectAmountCSListModifyCtrl1.ParentFieldName = "Pwbs";
        }
    }
}
