using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 超链接特性类：表格中该列显示为链接，点击时追溯明细
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class HyperLinkAttribute : Attribute
    {
    }
}
