/*
 * Scrap record editor. The MatName pick button opens the scrap-application selection dialog for
 * the bill's project and copies the chosen application into the bill.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械报废记录编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MachineBaoFeiRecordControl : BaseMachineBillWinControl
    {
        public MachineBaoFeiRecordControl()
        {
        }

        public MachineBaoFeiRecordControl(object obj)
            : base(obj)
        {
        }

        protected override string HeadPickField
        {
            get { return "MatName"; }
        }

        /// <summary>
        /// 从已提交的报废申请中选取报废的机械
        /// </summary>
        protected override void HeadButtonClick(object sender, ButtonPressedEventArgs e)
        {
            MachineBaoFeiAppSelectDlg dlg = new MachineBaoFeiAppSelectDlg((this.BizObject as IPrj).PrjId);
            if (!dlg.Execute()) return;
            MachineBaoFeiRecordBiz bill = this.BizObject as MachineBaoFeiRecordBiz;
            // The dialog is enumerated for its chosen applications. With several choices, each
            // overwrites the last, so the last one enumerated sets the machine, the original value
            // and the current value.
            foreach (SelectMachineBaoFeiAppInfo info in dlg)
            {
                bill.SetMachine(info);
                bill.OriginalValue = info.OriginalValue;
                bill.NowValue = info.NowValue;
            }
        }
    }
}
