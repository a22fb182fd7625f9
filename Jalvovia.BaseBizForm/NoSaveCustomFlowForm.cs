/*
 * Flow form base that hides the save, files, output and print buttons, leaving only the processing
 * actions, and relabels the commit button as save.
 */
using Jalvovia.Core;
using Jalvovia.Dlg;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 从该类派生的类为不可保存的流程窗体基类
    /// 只可以进行业务处理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class NoSaveCustomFlowForm<T> : CustomFlowForm<T> where T : BaseInstanceBiz<T>
    {
        public NoSaveCustomFlowForm()
        {
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.btCommit.Caption = "保存";
        }

        public override bool CanCommit()
        {
            // Commit is allowed exactly when the base form would allow saving.
            return CanSave();
        }
    }
}
