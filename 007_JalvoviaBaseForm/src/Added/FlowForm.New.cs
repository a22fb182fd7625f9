// Added: FlowForm<T>.DoNew. The instance lists (CorpInstanceQueryListForm.DoNew and the others) create the flow form
// of the function, call New() and show it; no file of the first commit creates the new record. It is created through
// BaseInstanceBiz<T>.New() and stamped with the current function and project, which the instance lists filter by.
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
            if (Context != null && Context.CurrPrjInfo != null)
            {
                source.PrjId = Context.CurrPrjInfo.Id;
                source.PrjCode = Context.CurrPrjInfo.Code;
                source.PrjName = Context.CurrPrjInfo.Name;
            }
            this.BizObject = source;
            (this.BizObject as Csla.Core.BindableBase).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
            this.Rebind();
            return true;
        }
    }
}
