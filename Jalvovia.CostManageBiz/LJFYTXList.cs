/*
 * Serializable child list of LJFYTXItem, inheriting all behavior from BaseSubListBiz.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    [Serializable]
    public class LJFYTXList : BaseSubListBiz<LJFYTXList,LJFYTXItem>
    {
    }
}
