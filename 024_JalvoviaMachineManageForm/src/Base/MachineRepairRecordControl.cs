using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageForm.Dlg;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械维修记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineRepairRecordControl : BaseMachineBillWinControl
    {
        public MachineRepairRecordControl()
        {
        }

        public MachineRepairRecordControl(object obj)
            : base(obj)
        {
        }

        protected override string HeadPickField
        {
            get { return "MatName"; }
        }

        /// <summary>
        /// 从项目的机械中选取维修的机械
        /// </summary>
        protected override void HeadButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm ff = new FloatForm(sender as Control, new SelectSimpleMachineCtrl((this.BizObject as IPrj).PrjId));
            MachineInfo info = ff.Execute() ? (ff.GridView as SelectSimpleMachineCtrl).Current as MachineInfo : null;
            if (info != null) (this.BizObject as MachineRepairRecordBiz).SetMachine(info);
        }
    }
}
