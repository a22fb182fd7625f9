/*
 * Keeps one process-wide cache of BudgetBookInfoListBiz, keyed by contract id, in a dictionary
 * created on first use. GetByContractId fetches a contract's list once and returns the stored
 * instance on later calls until Clear empties the cache.
 */
using System;
using System.Collections.Generic;
using Jalvovia.Core;
using Csla;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// 会调明细单标题列表（拥有标题1，2）
    /// </summary>
    [Serializable]
    public static class BudgetBookInfoListManager
    {
        private static Dictionary<string, BudgetBookInfoListBiz> item;

        internal static Dictionary<string, BudgetBookInfoListBiz> list
        {
            get
            {
                if (item == null)
                    item = new Dictionary<string, BudgetBookInfoListBiz>();
                return item;
            }
        }

        public static void Clear()
        {
            list.Clear();
        }

        /**//**

     * 通过合同Id查找
     */
        public static BudgetBookInfoListBiz GetByContractId(string id)
        {
            BudgetBookInfoListBiz result = null;
            // A null id makes Dictionary.ContainsKey throw ArgumentNullException.
            if (!list.ContainsKey(id))
            {
                result = BudgetBookInfoListBiz.GetByContractId(id);
                // Whatever the fetch returns is stored and served for this id until Clear runs.
                list.Add(id, result);
            }
            else
            {
                result = list[id];
            }
            return result;            
        }

    }
}
