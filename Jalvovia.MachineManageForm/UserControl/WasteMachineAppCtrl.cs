/*
 * Edits a machine scrapping application. Its Add action lets the user pick project-owned machines
 * in a dialog and turns each one into an application line.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械报废申请编辑
    /// </summary>
    [ToolboxItem(false)]
    public class WasteMachineAppCtrl : BaseMachineBillWinControl
    {
        public WasteMachineAppCtrl()
        {
        }

        public WasteMachineAppCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 每台选中的项目自有机械添加一行申请明细
        /// </summary>
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // The dialog is limited to the bill's project id. If the dialog is cancelled, nothing
            // is added; otherwise AddMachineLines builds WasteMachineAppItem rows from the
            // selection.
            FixedMachineSelectDlg dlg = new FixedMachineSelectDlg((this.BizObject as IPrj).PrjId);
            if (dlg.Execute())
                AddMachineLines<WasteMachineAppItem>(dlg);
        }
    }
}
