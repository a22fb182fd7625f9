// Used by Jalvovia.CostAndPreBalanceForm's SelectReCalmountListDlgForm: the single and unit projects read from a
// drawing-quantity file, as the tree that the dialog picks a unit project from.
using System;
using System.Collections.Generic;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class SelectBudgetBookInfos : ReadOnlyListBase<SelectBudgetBookInfos, BudgetBookInfo>
    {
        private SelectBudgetBookInfos()
        {
        }

        public static SelectBudgetBookInfos GetSelectBookInfos(IList<BudgetBookInfo> list)
        {
            SelectBudgetBookInfos result = new SelectBudgetBookInfos();
            result.IsReadOnly = false;
            foreach (BudgetBookInfo info in list)
                result.Add(info);
            result.IsReadOnly = true;
            return result;
        }
    }
}
