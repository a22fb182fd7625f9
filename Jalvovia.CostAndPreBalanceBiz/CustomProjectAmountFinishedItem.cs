// Used by ProjectCSFinishedItem: base of a settled bill-of-quantities row; the
// reported and confirmed amounts live in CustomProjectAmountFinishedItemEx<T>, the same row under another name.
using System;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class CustomProjectAmountFinishedItem<T> : CustomProjectAmountFinishedItemEx<T>
        where T : CustomProjectAmountFinishedItem<T>
    {
    }
}
