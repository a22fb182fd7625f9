/*
 * Flow form over MachineInCheckBiz that hosts one MachineInCheckCtrl_OBVANOR. Its commit check
 * first asks the user to confirm, then blocks the commit while the equipment code still equals the
 * class code.
 */
namespace Jalvovia.MachineManageForm {
    using Jalvovia.MachineManageBiz;
    using Jalvovia.BaseBizForm;
    using System.Windows.Forms;
    using Jalvovia.MachineManageForm.UserControl;

    /// <summary>
    /// 自购机械确认单
    /// </summary>
    public class MachineInCheckForm_OBVANOR : CustomFlowForm<MachineInCheckBiz> {
        MachineInCheckCtrl_OBVANOR part;

        public MachineInCheckForm_OBVANOR() {
            part = new MachineInCheckCtrl_OBVANOR();
            AddWinPart(part);
        }

        protected override bool CommitConfirm() {
            if (MessageBox.Show("数据提交后不能再修改，确认要提交吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)== DialogResult.No) {
                return false;
            }
            else if (this.BizObject.MatClassCode == ((BaseMachineInstanceBiz<MachineInCheckBiz>)this.BizObject).MatCode) {
                MessageBox.Show("请补充设备编码", "提示");
                return false;
            }
            return true;
        }
    }
}
