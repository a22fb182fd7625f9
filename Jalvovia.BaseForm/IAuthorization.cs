namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 窗体的操作权限
    /// </summary>
    public interface IAuthorization
    {
        bool CanModify();
    }
}
