/*
 * Flow window for querying monthly labour-fee balance adjustments. It shows the commit button,
 * sends Preview to the form's print template, and always allows printing.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageForm.UserControl;
namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 项目管理-劳务费月补差查询
    /// </summary>
    public class LwCostBalanceQueryForm_Obvanor : CustomFlowForm<LwCostBalanceQueryBiz_Obvanor>
    {
        private LwCostBalanceQueryCtrl_Obvanor part;

        public LwCostBalanceQueryForm_Obvanor()
        {
            // The commit button is forced to stay visible.
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new LwCostBalanceQueryCtrl_Obvanor();
            this.AddWinPart(part);
        }

        public override bool Preview()
        {
            // The preview result is whatever DoPrintTemp returns.
            return DoPrintTemp();
        }

        public override bool CanPrint()
        {
            // Printing is allowed no matter what the form's state is.
            return true;
        }
    }
}
