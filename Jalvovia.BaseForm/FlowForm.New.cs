// FlowForm<T>.DoNew. The instance lists (CorpInstanceQueryListForm.DoNew and the others) create the flow form
// of the function, call New() and show it. The new record is created through
// BaseInstanceBiz<T>.New() and stamped with the current function and project (the department where no project is
// chosen, as on a flow form that a button opens directly), which the instance lists filter by.
using System;

namespace Jalvovia.BaseForm
{
    public partial class FlowForm<T>
    {
        protected override Boolean DoNew()
        {
            T source = Jalvovia.Core.BaseInstanceBiz<T>.New();
            if (Context != null && Context.CurrFunction != null)
            {
                source.FunId = Context.CurrFunction.Id;
                source.FunName = Context.CurrFunction.Name;
            }
            Jalvovia.Platform.DeptInfo prj = Context == null ? null : (Context.CurrPrjInfo ?? Context.CurrDeptInfo);
            if (prj != null)
            {
                source.PrjId = prj.Id;
                source.PrjCode = prj.Code;
                source.PrjName = prj.Name;
            }
            this.BizObject = source;
            (this.BizObject as Csla.Core.BindableBase).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
            this.Rebind();
            return true;
        }
    }
}
