/*
 * Edit form over MachineListBiz that replaces the base save with a machine-state update and
 * enables the save button from IsSavable. It also lets the form close without cancelling, after
 * applying edits.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备基础信息修改表单
    /// </summary>
    public class MachineListModifyForm_Old : CustomFlowForm<MachineListBiz>
    {
        private OwnMachineInCheckControl part;

        protected override bool DoSave()
        {
            bool ret = false;
            // Saving only calls UpdateMachineState, then calls DoMarkAsOld when the update succeeds;
            // the update's result is returned.
            ret = base.BizObject.UpdateMachineState();
            if (ret)
            {
                base.BizObject.DoMarkAsOld();
            }
            return ret;
        }

        public override bool CanSave()
        {
            // Saving is allowed whenever the business object reports IsSavable; no further checks
            // are added here.
            return (BizObject.IsSavable);
        }

        public override void SetActionState()
        {
            btSave.Enabled = CanSave();
        }

        protected override void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is forced to false, so closing always proceeds; ApplyEdit then runs on the
            // way out.
            e.Cancel = false;
            ApplyEdit();
        }
    }
}
