/*
 * When the detail flow form is shown, it binds the business object already held in Biz, if any,
 * and refreshes the bindings.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm.BaseForm
{
    public partial class DetailFlowForm<T>
    {
        /// <summary>
        /// 窗体显示时，显示构造时取得或传入的业务对象
        /// </summary>
        private void DetailFlowForm_Shown(object sender, EventArgs e)
        {
            if (Biz != null)
            {
                // Assigning through BizObject before Rebind keeps that property's own handling in
                // the path.
                BizObject = Biz;
                Rebind();
            }
        }
    }
}
