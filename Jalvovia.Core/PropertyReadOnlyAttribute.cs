// Marks a business property whose grid column is read-only (the Form assemblies look it up by type).
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 只读属性特性，界面绑定时该列不可编辑
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class PropertyReadOnlyAttribute : Attribute
    {
    }
}
