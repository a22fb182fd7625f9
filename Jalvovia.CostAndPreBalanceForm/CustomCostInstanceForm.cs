/*
 * Base for the cost and balance forms: opens maximized, loads records under a wait dialog, and
 * refreshes the screen after each property change of the bound business object.
 */
using Csla;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using System;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class CustomCostInstanceForm<T> : CustomFlowForm<T> where T : BaseInstanceBiz<T>
    {
        public CustomCostInstanceForm()
        {
            // Subclasses that want a normal window set WindowState again in their own constructor,
            // which runs after this one.
            this.WindowState = FormWindowState.Maximized;
        }
        public override bool LoadInstance(string Id)
        {
            using (Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据，请等待..."))
            {
                // Calls CustomFlowForm's DoShowInstance directly, so a subclass's DoShowInstance
                // override is not used on this path.
                return base.DoShowInstance(Id);
            }
        }

       
        public override void BizObjectPropertyChanged(object sender, EventArgs e)
        {
            // When the object is dirty, MarkSaved(false) runs before the base handler; DoEvents
            // and Refresh then repaint at once.
            if (this.BizObject.IsDirty)
                base.BizObject.MarkSaved(false);
            base.BizObjectPropertyChanged(sender, e);
            Application.DoEvents();
            this.Refresh();
        }
    }
}
