// Used by the select dialogs: the 图纸 lists of ProjectPaperQueryListBiz kept per project for the
// process lifetime; Clear drops them.
using System;
using System.Collections.Generic;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    public static class ProjectPaperQueryListManager
    {
        private static Dictionary<string, ProjectPaperQueryListBiz> list = new Dictionary<string, ProjectPaperQueryListBiz>();

        public static void Clear()
        {
            list.Clear();
        }

        public static ProjectPaperQueryListBiz GetByPrjId(string id)
        {
            if (!list.ContainsKey(id))
                list.Add(id, ProjectPaperQueryListBiz.GetByPrjId(id));
            return list[id];
        }
    }
}
