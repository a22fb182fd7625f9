// Used by GetNewWbs of the budget lists: the next free child code under a parent Wbs. Child codes
// are the parent's code, a dot and a number; the first child gets 10001, later ones the highest
// sibling number plus one.
using System.Collections;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceBiz
{
    internal static class WbsCoder
    {
        public static string NewChildWbs(IEnumerable items, string pwbs)
        {
            long max = 10000;
            string prefix = pwbs + ".";
            foreach (object o in items)
            {
                IWbs item = o as IWbs;
                if (item == null || item.Wbs == null || !item.Wbs.StartsWith(prefix))
                    continue;
                long n;
                if (long.TryParse(item.Wbs.Substring(prefix.Length), out n) && n > max)
                    max = n;
            }
            return prefix + (max + 1);
        }
    }
}
