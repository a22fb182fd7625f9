/*
 * Multi-select dialog control over rented storage materials, whose list is loaded by project id
 * and contract id when the control is constructed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.MatManageBiz;

namespace Jalvovia.MatManageForm.Dlg
{
	[ToolboxItem(false)]
	public class SelectRentMatCtrl : MultiSelectDlg<RentStorageMatInfoList, RentStroageMatInfo>
	{
		public SelectRentMatCtrl(string PrjId, string contractId)
			: base()
		{
			List = new RentStorageMatInfoList();
			List.PrjId = PrjId;
			List = RentStorageMatInfoList.GetByContractId(PrjId, contractId);
		}
	}

}
