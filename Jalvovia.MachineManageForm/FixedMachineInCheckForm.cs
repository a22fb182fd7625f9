/*
 * Hosts a FixedMachineInCheckControl on a flow form over MachineListBiz, and adjusts the business
 * object after the base class opens or creates it.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械设备安装验收表单
    /// </summary>
    public class FixedMachineInCheckForm : CustomFlowForm<MachineListBiz>
    {       
        private FixedMachineInCheckControl part;

        public FixedMachineInCheckForm()
        {
            part = new FixedMachineInCheckControl();
            AddWinPart(part);
        }

        protected override bool DoShowInstance(string Id)
        {
            bool ret = false;
            ret = base.DoShowInstance(Id);
            // Runs after the base load, whatever that load returned; the four value fields are
            // re-read from the record that GetMachineById returns for the same Id.
            MachineListBiz machlist = MachineListBiz.GetMachineById(Id);
            BizObject.OriginalValue = machlist.OriginalValue;
            BizObject.NowValue = machlist.NowValue;
            BizObject.MatState = machlist.MatState;
            BizObject.Memo = machlist.Memo;
            return ret;
        }

        protected override bool DoNew()
        {
            bool ret = false;
            ret = base.DoNew();
            // Done after base.DoNew, so the new object's unit defaults to its own project.
            BizObject.UnitId = BizObject.PrjId;
            BizObject.UnitName = BizObject.PrjName;
            return ret;
        }
    }
}
