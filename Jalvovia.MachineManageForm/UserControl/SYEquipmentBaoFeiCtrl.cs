/*
 * Editor for instrument scrapping bills. Its Add command opens a selector of the project's test
 * instruments and passes the chosen items to AddMachineLines, which adds detail lines of type
 * MachineBillItem.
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
    /// 仪器设备报废单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class SYEquipmentBaoFeiCtrl : BaseMachineBillWinControl
    {
        public SYEquipmentBaoFeiCtrl()
        {
        }

        public SYEquipmentBaoFeiCtrl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 每台选中的项目仪器设备添加一行报废明细
        /// </summary>
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // BizObject must implement IPrj for the project filter. After confirmation, the
            // selector control itself is handed to AddMachineLines, and a cancelled dialog adds
            // nothing.
            SelectDlgForm dlg = new SelectDlgForm(new SelectSYEquipmentCtrl((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
                AddMachineLines<MachineBillItem>((SelectSYEquipmentCtrl)dlg.DataCtrl);
        }
    }
}
