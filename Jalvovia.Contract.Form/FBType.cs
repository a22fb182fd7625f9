namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 分包合同类型
    /// </summary>
    public enum FBType   
    {
        /// <summary>
        /// 工程分包
        /// </summary>
        ProjectFenBao,
        /// <summary>
        /// 服务分包
        /// </summary>
        ServiceFenBao
    }
}
