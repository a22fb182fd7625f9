/*
 * Multi-select dialog of materials taken from orders, filtered by project ID and, in the second
 * constructor, also by source type. Each constructor loads the list and then rebinds the grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Platform;


namespace Jalvovia.Contract.Form.UserControl
{
    [ToolboxItem(false)]
    public class SelectMatListFromOrderDlg : MultiSelectDlg<MatListFromOrder, MatInfo>
    {
        public SelectMatListFromOrderDlg(string PrjID)
		{
			MatListFromOrder info = new MatListFromOrder();
            info.PrjId = PrjID;
            _list = CustomCodeList<MatListFromOrder, MatInfo>.GetListData(info);
            
			// Rebind is called after _list is assigned, so the grid shows the loaded data.
			Rebind();
		}

        public SelectMatListFromOrderDlg(string PrjId, int sourceType)
        {
            MatListFromOrder info = new MatListFromOrder();
            info.PrjId = PrjId;
            // Source type is the only difference from the one-argument constructor, which leaves
            // it at its default.
            info.SourceType = sourceType;
            _list = CustomCodeList<MatListFromOrder, MatInfo>.GetListData(info);

            Rebind();
        }
    }
}
