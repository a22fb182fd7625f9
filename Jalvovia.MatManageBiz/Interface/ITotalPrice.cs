using System;

namespace Jalvovia.MatManageBiz.Interface
{
    /// <summary>
    /// 总价接口
    /// </summary>
    public interface ITotalPrice
    {
        /// <summary>
        /// 数量
        /// </summary>
        Double Amount { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        Double Price { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        Double TotalPrice { get; set; }
    }
}
