/*
 * Gives names to the -1, 0 and 1 codes kept in PU_IsCommit.
 */
namespace Jalvovia.Core
{
    /// <summary>
    /// 实例的提交状态(PU_IsCommit)
    /// </summary>
    public enum DataState
    {
        回退 = -1,
        未提交 = 0,
        已提交 = 1
    }
}
