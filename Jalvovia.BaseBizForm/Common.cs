using System;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 委托-当前单据的数据发生变化时
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="e"></param>
    public delegate EventHandler BizDataChanged(object Sender, EventArgs e);
}
