// Used by the select dialogs: the 清单项 lists of ProjectAmountListQueryListBiz kept per project for the
// process lifetime; Clear drops them.
using System;
using System.Collections.Generic;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    public static class ProjectAmountListManager
    {
        private static Dictionary<string, ProjectAmountListQueryListBiz> list = new Dictionary<string, ProjectAmountListQueryListBiz>();

        public static void Clear()
        {
            list.Clear();
        }

        public static ProjectAmountListQueryListBiz GetByPrjId(string id)
        {
            if (!list.ContainsKey(id))
                list.Add(id, ProjectAmountListQueryListBiz.GetByPrjId(id));
            return list[id];
        }
    }
}
