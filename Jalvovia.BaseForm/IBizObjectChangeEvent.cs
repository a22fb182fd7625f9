/*
 * Called when a property of the bound business object changes.
 */
using System;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 数据对象属性改变的通知
    /// </summary>
    public interface IBizObjectChangeEvent
    {
        void BizObjectPropertyChanged(object sender, EventArgs e);
    }
}
