/*
 * On show, creates the business control C when none exists. Activator is called with nonPublic
 * true, so a non-public parameterless constructor is enough. The form's Context is handed to that
 * control, any preloaded Biz becomes BizObject, and the form rebinds when an object is present.
 */
using System;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 显示时放入业务管理控件 C，构造时按 ID 取得的业务对象交给窗体
    /// </summary>
    public partial class CustomBaseFlowForm<T, C>
    {
        private void CustomContractFlowForm_Shown(object sender, EventArgs e)
        {
            if (WinPart == null)
                AddWinPart((C)Activator.CreateInstance(typeof(C), true));
            WinPart.Context = Context;
            if (Biz != null)
                BizObject = Biz;
            if (BizObject != null)
                Rebind();
            SetActionState();
        }
    }
}
