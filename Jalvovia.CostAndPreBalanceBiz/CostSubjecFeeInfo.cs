/*
 * Declares a serializable fee info type that adds no members to BaseCostFeeInfo.
 */
using System;
using Jalvovia.Core;
using System.ComponentModel.DataAnnotations;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class CostSubjecFeeInfo : BaseCostFeeInfo<CostSubjecFeeInfo>
    {
    }
}
