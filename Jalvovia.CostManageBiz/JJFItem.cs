/*
 * One line of the 计划外基建费 list, holding a template number, a name, an amount and a memo. Only the
 * amount and memo raise changes.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 计划外基建费清单的一项(模板序号 NO、名称、本月金额)
    /// </summary>
    [Serializable]
    public class JJFItem : BaseInfoBiz<JJFItem>
    {
        private int _NO = 0;
        private string _Name = "";
        private decimal _CostMoney = 0;
        private string _Memo = "";

        [PropertyBind("序号", 50, true, 0)]
        public int NO
        {
            get { return _NO; }
            // NO and Name have plain setters, so setting them raises no change.
            set { _NO = value; }
        }

        [PropertyBind("名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [PropertyBind("金额", 120, true, 2)]
        public decimal CostMoney
        {
            get { return _CostMoney; }
            // A change is raised only when the amount differs.
            set { if (_CostMoney != value) { _CostMoney = value; PropertyHasChanged("CostMoney"); } }
        }

        [PropertyBind("备注", 200, true, 3)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
