/*
 * Shows a material price analysis table on the multi-project base form. A
 * MatPriceAnalysisQueryList is passed into a MatPriceAnalysisQueryCtrl initialised with
 * MatPriceAnalysisItem, and that control fills splitContainerEx1.Panel2.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageForm.QueryControl;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageForm;
using Jalvovia.MatManageForm.UserControl;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 物资价格分析表
    /// </summary>
    public class MatPriceAnalysisQueryForm : MultiCusotmQueryListForm
    {
        public MatPriceAnalysisQueryForm()
        {
            MatPriceAnalysisQueryList bizObj = new MatPriceAnalysisQueryList();

            MatPriceAnalysisQueryCtrl queryCtrl = new MatPriceAnalysisQueryCtrl(bizObj);
            // The query object is held only by the control; the form's BizObject field is not
            // assigned. DoOutput on the base form exports through Ctrl if it supports IExport.
            queryCtrl.InitForm(typeof(MatPriceAnalysisItem));

            Ctrl = queryCtrl;
            Ctrl.Parent = this.splitContainerEx1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
