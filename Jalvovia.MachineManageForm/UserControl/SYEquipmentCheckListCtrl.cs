/*
 * Editor for instrument verification records. Its Add command opens a selector of the project's
 * test instruments and hands the chosen items to AddMachineLines as MachineBillItem lines.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.Dlg;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 仪器设备检定记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentCheckListCtrl : BaseMachineBillWinControl
    {
        public SYEquipmentCheckListCtrl()
        {
        }

        public SYEquipmentCheckListCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 每台选中的项目仪器设备添加一行检定明细
        /// </summary>
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // BizObject must implement IPrj so that the selector is limited to its project.
            // Nothing is added when the dialog is cancelled.
            SelectDlgForm dlg = new SelectDlgForm(new SelectSYEquipmentCtrl((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
                AddMachineLines<MachineBillItem>((SelectSYEquipmentCtrl)dlg.DataCtrl);
        }
    }
}
