/*
 * Multi-selection dialog offering month plan detail items of one project, loaded by project id
 * when the dialog is built.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.Dlg
{
    [ToolboxItem(false)]
    public class SelectMatFromMonthRequestPlanDlg : MultiSelectDlg<SelectMatFromMonthPlanDetailQueryList, MatMonthPlanDetailItem>
    {
        #region 构造方法

        public SelectMatFromMonthRequestPlanDlg(string PrjId)
            : base()
        {
            // Unlike the single-select dialogs, this one fills its candidates through the List
            // property instead of the _list field.
            List = SelectMatFromMonthPlanDetailQueryList.GetByPrjId(PrjId);
        }

        #endregion
    }
}
