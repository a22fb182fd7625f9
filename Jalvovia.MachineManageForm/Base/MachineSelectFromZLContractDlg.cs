/*
 * Multi-select dialog of contract machine lines. The constructor loads them through
 * ZLContractMachineInfos.GetList for one project and contract, then binds them. A null result
 * leaves the grid empty.
 */
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 从租赁合同的机械明细中选择机械
    /// </summary>
    public class MachineSelectFromZLContractDlg : MachineMultiSelectForm<ZLContractMachineInfos, ZLContractMachineInfo>
    {
        public MachineSelectFromZLContractDlg(string prjId, string contractId)
        {
            ZLContractMachineInfos param = new ZLContractMachineInfos();
            param.PrjId = prjId;
            param.ContractId = contractId;
            _List = ZLContractMachineInfos.GetList(param);
            if (_List != null)
            {
                Bind();
            }
        }
    }
}
