/*
 * Adds no behaviour of its own; both constructors forward, so the MatName pick button is inherited
 * unchanged.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械检定记录编辑(扩展)
    /// </summary>
    [ToolboxItem(false)]
    public class MachineJianDingRecordControlEX : MachineJianDingRecordControl
    {
        public MachineJianDingRecordControlEX()
        {
        }

        public MachineJianDingRecordControlEX(object obj)
            : base(obj)
        {
        }
    }
}
