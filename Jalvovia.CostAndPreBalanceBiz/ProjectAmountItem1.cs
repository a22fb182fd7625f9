// Used by Jalvovia.CostAndPreBalanceForm's SelectReCalmountListDlgForm and PaperProjectAmountListModifyCtrlEx: a bill item read
// from a drawing-quantity file (XML or TPS), to be ticked for recalculating the drawing budget's quantities.
using System;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class ProjectAmountItem1 : CustomProjectAmountItem<ProjectAmountItem1>
    {
        private bool _IsSelect = false;
        [PropertyBind("选择", 40, true, 20)]
        public bool IsSelect
        {
            get { return _IsSelect; }
            set
            {
                if (_IsSelect != value)
                {
                    _IsSelect = value;
                    PropertyHasChanged("IsSelect");
                }
            }
        }
    }
}
