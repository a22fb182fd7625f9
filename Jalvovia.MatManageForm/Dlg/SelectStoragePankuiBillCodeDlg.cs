/*
 * Selection dialog over StoragePandianBillCodeItem rows, built on SimpleSelectDlg; its only code
 * is a constructor that loads the list.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;
using Jalvovia.BaseForm;
namespace Jalvovia.MatManageForm.Dlg
{
    [System.ComponentModel.ToolboxItem(false)]
    public class SelectStoragePankuiBillCodeDlg : SimpleSelectDlg<SelectStoragePankuiBillQueryList, StoragePandianBillCodeItem>
    {
        public SelectStoragePankuiBillCodeDlg(string PrjId)
        {
            // The query runs here, once per dialog instance, filtered by the project id passed in.
            _list = SelectStoragePankuiBillQueryList.GetByPrjId(PrjId);
        }
    }
}
