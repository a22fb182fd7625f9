/*
 * Opens a machine ledger record in a FixedMachineInCheckControl part. An existing record is marked
 * old before binding, and the part is read-only unless canModify is set.
 */
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.UserControl;

namespace Jalvovia.MachineManageForm
{
    public partial class MachineListModifyForm
    {
        /// <summary>
        /// 修改一台机械的台账信息：canModify 为假时只读；isNew 为假时对象按已有记录处理，保存只更新其状态
        /// </summary>
        public MachineListModifyForm(object bizObject, bool canModify, bool isNew)
        {
            part = new FixedMachineInCheckControl();
            AddWinPart(part);
            // An object that is not a MachineListBiz is bound as null.
            MachineListBiz machine = bizObject as MachineListBiz;
            if (machine != null && !isNew)
                machine.DoMarkAsOld();
            BizObject = machine;
            part.ReadOnly = !canModify;
        }
    }
}
