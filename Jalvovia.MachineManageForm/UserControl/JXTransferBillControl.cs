/*
 * Editor for machine transfer bills. Its Add command opens a selector of transferable machines for
 * the bill's project, and each chosen machine becomes one detail row in the bill's SubList.
 */
using System;
using System.ComponentModel;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械调拨单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class JXTransferBillControl : BaseMachineBillWinControl
    {
        public JXTransferBillControl()
        {
        }

        public JXTransferBillControl(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 每台选中的可调配机械添加一行调配明细
        /// </summary>
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            // BizObject must implement IPrj, and its project id scopes the selector. When the
            // dialog is cancelled, no rows are added.
            MachineTransferSelectDlg dlg = new MachineTransferSelectDlg((this.BizObject as IPrj).PrjId);
            if (dlg.Execute())
                foreach (MachineTransferInfo info in dlg)
                {
                    JXTransferInfoBiz item = new JXTransferInfoBiz();
                    // JXID ties the new row to the chosen machine record's Id. The material fields
                    // and UnitId are copied from the selection so that the row carries them
                    // directly.
                    item.JXID = info.Id;
                    item.MatId = info.MatId;
                    item.MatCode = info.MatCode;
                    item.MatName = info.MatName;
                    item.MatType = info.MatType;
                    item.UnitId = info.UnitId;
                    (this.BizObject as JXTransferBillBiz).SubList.Add(item);
                }
        }
    }
}
