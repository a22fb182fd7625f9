/*
 * Defines the business-state value, equal to DEPT_LAYER.L4 (4), that marks a project as open for
 * entry.
 */
namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 当前工程(CurrPrjInfo.Flag)的业务状态：Adding 为可录入单位工程分解的工程(施工项目，dt_deptFlag 4)
    /// </summary>
    public static class BusinessStates
    {
        public const int Adding = (int)DEPT_LAYER.L4;
    }
}
