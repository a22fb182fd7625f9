/*
 * Cost-bill form base. The constructor opens the form maximized, and loading a bill runs the base
 * DoShowInstance behind a wait dialog. Each business-object property change first calls
 * MarkSaved(false) on a dirty object, then runs the base handler and repaints the form.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 成本单据窗体基类(同 Jalvovia.CostAndPreBalanceForm.CustomCostInstanceForm)：打开时最大化，
    /// 加载单据时显示等待框；单据已修改时每次属性改变都标为未保存
    /// </summary>
    public class CustomCostInstanceForm<T> : CustomFlowForm<T> where T : BaseInstanceBiz<T>
    {
        public CustomCostInstanceForm()
        {
            this.WindowState = FormWindowState.Maximized;
        }

        public override bool LoadInstance(string Id)
        {
            // The wait dialog is disposed when the using block exits, even if DoShowInstance
            // throws.
            using (Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据，请等待..."))
            {
                return base.DoShowInstance(Id);
            }
        }

        public override void BizObjectPropertyChanged(object sender, EventArgs e)
        {
            if (this.BizObject.IsDirty)
                base.BizObject.MarkSaved(false);
            base.BizObjectPropertyChanged(sender, e);
            // DoEvents processes pending window messages before Refresh repaints.
            Application.DoEvents();
            this.Refresh();
        }
    }
}
