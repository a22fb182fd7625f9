namespace Jalvovia.BaseBizForm.Interface
{
    /// <summary>
    /// 窗体附加的服务(如打印)
    /// </summary>
    public interface IFormService
    {
    }
}
