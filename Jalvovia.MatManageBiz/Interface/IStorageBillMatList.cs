/*
 * Contract for bills that carry a material detail list exposed as SubList.
 */
namespace Jalvovia.MatManageBiz.Interface
{
    /// <summary>
    /// 带材料明细的单据
    /// </summary>
    public interface IStorageBillMatList
    {
        StorageBillMatList SubList { get; set; }
    }
}
