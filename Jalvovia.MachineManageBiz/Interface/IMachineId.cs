namespace Jalvovia.MachineManageBiz.Interface
{
    /// <summary>
    /// 带机械台账标识的对象
    /// </summary>
    public interface IMachineId
    {
        /// <summary>
        /// 设备的标识
        /// </summary>
        string MachineId { get; set; }
    }
}
