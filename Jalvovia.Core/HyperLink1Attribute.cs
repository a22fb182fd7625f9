using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 第二种超链接特性类：表格中该列显示为链接，点击时追溯另一类明细
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class HyperLink1Attribute : Attribute
    {
    }
}
