/*
 * May be applied several times to one property, each time giving a pivot area and an order within
 * it; the index defaults to 0.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 透视表字段所在的区域及区域内的顺序
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    public sealed class PivotAreaAttribute : Attribute
    {
        public PrvotAreaType PrvotAreaType;
        public int Index;

        public PivotAreaAttribute(PrvotAreaType prvotAreaType, int index = 0)
        {
            PrvotAreaType = prvotAreaType;
            Index = index;
        }
    }
}
