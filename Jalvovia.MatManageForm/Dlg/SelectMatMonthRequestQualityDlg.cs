/*
 * Selection dialog whose rows are the qualities of one material, loaded once in the constructor
 * through MatQualityQueryList.GetByMatId.
 */
using System.ComponentModel;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.Dlg
{
    /// <summary>
    /// 材料材质选择
    /// </summary>
    [ToolboxItem(false)]
    public class SelectMatMonthRequestQualityDlg : SimpleSelectDlg<MatQualityQueryList, MatQualityItem>
    {
        public SelectMatMonthRequestQualityDlg(string MatId)
        {
            _list = MatQualityQueryList.GetByMatId(MatId);
        }
    }
}
