/*
 * Selection dialog over machines whose choices are loaded once in the constructor, from a
 * parameter object carrying the given project ID, into _list.
 */
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using System.Windows.Forms;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 自有设备选择
    /// </summary>
    public class OwnMachineSelectDlg : SimpleSelectDlg<OwnMachineInfos, MachineInfo>
    {
        public OwnMachineSelectDlg(string PrjID)
        {
            OwnMachineInfos parameter = new OwnMachineInfos();
            parameter.PrjID = PrjID;
            _list = CustomCodeList<OwnMachineInfos, MachineInfo>.GetListData(parameter);
        }
   }
}
