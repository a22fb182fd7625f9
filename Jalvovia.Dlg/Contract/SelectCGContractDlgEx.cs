/*
 * Offers a simple pick list of contracts of the CGContractInfosEx kind for one project, loaded
 * through CGContractInfosEx.GetListData with PrjId as the filter.
 */
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.Dlg.Contract
{
   public class SelectCGContractDlgEx:SimpleSelectDlg<Jalvovia.BizSelect.Contract.CGContractInfosEx,Jalvovia.BizSelect.Contract.ContractInfo>
    {
       public SelectCGContractDlgEx(string PrjId)
        {
            Jalvovia.BizSelect.Contract.CGContractInfosEx cgcis = new Jalvovia.BizSelect.Contract.CGContractInfosEx();
            cgcis.PrjId = PrjId;
            _list = Jalvovia.BizSelect.Contract.CGContractInfosEx.GetListData(cgcis);
        }
    }
}
