namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料管理枚举
    /// </summary>
    public class MatEnums
    {
        /// <summary>
        /// 入库渠道
        /// </summary>
        public enum InstorageChannelType
        {
            /// <summary>
            /// 平台进入
            /// </summary>
            Platform,

            /// <summary>
            /// 下游供应进入
            /// </summary>
            LowerStreamSupply
        }
    }
}
