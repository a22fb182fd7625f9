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
    public partial class MachineListModifyForm : CustomFlowForm<MachineListBiz>
    {
        private FixedMachineInCheckControl part;

        public MachineListModifyForm(object bizObject, bool result)
            : this(bizObject, result, false)
        {
        }

        protected override bool DoSave()
        {
            bool ret = false;
            // Saving only calls UpdateMachineState instead of the base save, then calls
            // DoMarkAsOld when the update succeeds; the result is that of the update.
            ret = base.BizObject.UpdateMachineState();
            if (ret)
            {
                base.BizObject.DoMarkAsOld();
            }
            return ret;
        }

        public override bool CanSave()
        {
            return (BizObject.IsSavable);
        }

        public override void SetActionState()
        {
            // The Save button follows IsSavable.
            btSave.Enabled = CanSave();
        }

        protected override void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled here; ApplyEdit runs on the way out.
            e.Cancel = false;
            ApplyEdit();
        }
    }
}
