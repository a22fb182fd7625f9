/*
 * Flow form over MachineListBiz hosting an OwnMachineInCheckControl_OBVANOR. New records default
 * their unit to the project, and a commit is guarded by a confirmation prompt and a code check.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;
using System.Windows.Forms;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 自有机械设备入场验收表单
    /// </summary>
    public class OwnMachineInCheckForm_OBVANOR : CustomFlowForm<MachineListBiz>
    {       
        private OwnMachineInCheckControl_OBVANOR part;

        public OwnMachineInCheckForm_OBVANOR()
        {
            part = new Jalvovia.MachineManageForm.UserControl.OwnMachineInCheckControl_OBVANOR();
            AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool ret = false;
            ret = base.DoNew();
            BizObject.UnitId = BizObject.PrjId;
            BizObject.UnitName = BizObject.PrjName;
            return ret;
        }

        /// <summary>
        /// Returns false to stop the commit in two cases. The first is when the user answers No to
        /// the prompt warning that submitted data can no longer be changed. The second is when the
        /// material code still equals its class code, in which case the user is asked to add a
        /// device code.
        /// </summary>
        protected override bool CommitConfirm()
        {
            if (MessageBox.Show("数据提交后不能再修改，确认要提交吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return false;
            if (this.BizObject.MatClassCode == this.BizObject.MatCode)
            {
                MessageBox.Show("请补充设备编码", "提示");
                return false;
            }
        
            return true;
        }
       }
}
