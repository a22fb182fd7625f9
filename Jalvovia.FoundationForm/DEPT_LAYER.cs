namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 组织机构的层次(usys_dept.dt_deptFlag)：4 为项目，40 为设计监理项目
    /// </summary>
    public enum DEPT_LAYER
    {
        L4 = 4,
        L4X = 40
    }
}
