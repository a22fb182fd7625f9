
/*
 * Defines a contract for types holding a readable, replaceable FenbaoActivityItemListFinishedBiz
 * list.
 */
namespace Jalvovia.CostAndPreBalanceBiz.Interface;

public interface IFenbaoActivityInfoList
{
    FenbaoActivityItemListFinishedBiz ActivityInfoList { get; set; }
}
