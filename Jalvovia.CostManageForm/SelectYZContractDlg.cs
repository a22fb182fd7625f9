/*
 * Lists the contracts of one project for selection: the constructor sets the project id on a
 * contract list criteria object and loads the matching rows into the dialog's _list.
 */
using Jalvovia.Dlg;

namespace Jalvovia.CostManageForm
{
    public class SelectYZContractDlg : SimpleSelectDlg<Jalvovia.BizSelect.Contract.YZContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectYZContractDlg(string PrjId)
        {
            Jalvovia.BizSelect.Contract.YZContractInfos cs = new Jalvovia.BizSelect.Contract.YZContractInfos();
            cs.PrjId = PrjId;
            _list = Core.CustomCodeList<Jalvovia.BizSelect.Contract.YZContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(cs);
        }
    }
}
