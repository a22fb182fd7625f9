/*
 * Attachment record editor whose MatName header field gets a pick button. The picker lists own
 * machines of the bill's project instead of the base machine list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械随机附件资料工具记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineAttachRecordControl : BaseMachineBillWinControl
    {
        public MachineAttachRecordControl()
        {
        }

        public MachineAttachRecordControl(object obj)
            : base(obj)
        {
        }

        protected override string HeadPickField
        {
            get { return "MatName"; }
        }

        /// <summary>
        /// 从本单位的自有机械中选取机械
        /// </summary>
        protected override void HeadButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The bill must implement IPrj and be a MachineAttachRecordBiz. The pick is applied
            // only when the dialog is confirmed and the current row is a MachineInfo.
            FloatForm ff = new FloatForm(sender as Control, new OwnMachineSelectDlg((this.BizObject as IPrj).PrjId));
            MachineInfo info = ff.Execute() ? (ff.GridView as OwnMachineSelectDlg).Current as MachineInfo : null;
            if (info != null) (this.BizObject as MachineAttachRecordBiz).SetMachine(info);
        }
    }
}
