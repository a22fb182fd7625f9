/*
 * Stores one other-cost line as a child object with a single decimal amount. The setter reports a
 * change only when the new amount differs from the stored one, so equal writes leave the change
 * state alone.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 进场机械的其他费用
    /// </summary>
    [Serializable]
    public class OtherMoneyInfo : BaseInfoBiz<OtherMoneyInfo>
    {
        public OtherMoneyInfo()
        {
            MarkAsChild();
        }

        private decimal _Price = 0;
        [PropertyBind("金额", 80, true, 1)]
        public decimal Price
        {
            get { return _Price; }
            set
            {
                if (_Price != value)
                {
                    _Price = value;
                    PropertyHasChanged("Price");
                }
            }
        }
    }
}
