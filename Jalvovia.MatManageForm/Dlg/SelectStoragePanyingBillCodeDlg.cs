/*
 * Selection dialog over StoragePandianBillCodeItem rows that differs from the Pankui dialog only
 * in the query list class it loads from.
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
    public class SelectStoragePanyingBillCodeDlg : SimpleSelectDlg<SelectStoragePanyingBillQueryList, StoragePandianBillCodeItem>
    {
        public SelectStoragePanyingBillCodeDlg(string PrjId)
        {
            // The query runs here, once per dialog instance, for the given project id.
            _list = SelectStoragePanyingBillQueryList.GetByPrjId(PrjId);
        }
    }
}
