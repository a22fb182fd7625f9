/*
 * Two selection dialogs pass a query object carrying the project ID to the business layer's static
 * NewMachineInfos, keep the result in the inherited _List, and call Bind only when a list came
 * back.
 */
using System.Windows.Forms;
using Jalvovia.MachineManageBiz;




namespace Jalvovia.MachineManageForm
{
    // 机械调配选择对话框
    public class MachineTransferSelectDlg : MachineMultiSelectForm<MachineTransferInfos, MachineTransferInfo>
    {
        public MachineTransferSelectDlg(string prjID)
        {
            MachineTransferInfos machines = new MachineTransferInfos();
            machines.PrjID = prjID;
            _List = MachineTransferInfos.NewMachineInfos(machines);

            // A null result skips Bind, so the dialog opens with nothing bound.
            if (_List != null)
            {
                Bind();
            }
        }
    }


    // 机械报废选择对话框
    public class MachineBaoFeiAppSelectDlg : MachineMultiSelectForm<MachineBaoFeiAppInfos, SelectMachineBaoFeiAppInfo>
    {
        public MachineBaoFeiAppSelectDlg(string prjID)
        {
            MachineBaoFeiAppInfos machines = new MachineBaoFeiAppInfos();
            machines.PrjID = prjID;
            // Same steps as the transfer dialog, using the scrapping-application types.
            _List = MachineBaoFeiAppInfos.NewMachineInfos(machines);

            if (_List != null)
            {
                Bind();
            }
        }
    }
}
