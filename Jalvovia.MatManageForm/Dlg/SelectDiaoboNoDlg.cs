/*
 * Single-selection dialog over the DiaoboBillQueryList of one project, loaded from the project id
 * given to the constructor.
 */
using System.ComponentModel;
using Jalvovia.MatManageBiz;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.Dlg
{
    [ToolboxItem(false)]
    public class SelectDiaoboNoDlg : SimpleSelectDlg<DiaoboBillQueryList, MatDiaoboBillItem>
    {
        #region 构造方法

        public SelectDiaoboNoDlg(string PrjId) : base()
        {
            // Set only after the base constructor has run.
            this._list = DiaoboBillQueryList.GetByPrjId(PrjId);
        }

        #endregion
    }
}
