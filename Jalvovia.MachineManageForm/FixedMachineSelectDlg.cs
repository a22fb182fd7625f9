/*
 * Multi-select dialog of fixed machines: loads the list for the given project ID through
 * NewMachineInfos and calls Bind only when a list came back.
 */
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
  public  class FixedMachineSelectDlg : MachineMultiSelectForm<FixedMachineInfos, MachineInfo>
    {
        
        public FixedMachineSelectDlg(string prjID) 
        {

            FixedMachineInfos param = new FixedMachineInfos();
            param.PrjID = prjID;
            _List = Jalvovia.MachineManageBiz.CustomMachineInfos<FixedMachineInfos, MachineInfo>.NewMachineInfos(param);
            if (_List != null)
            {
                Bind();
            }
        }
    }
}
