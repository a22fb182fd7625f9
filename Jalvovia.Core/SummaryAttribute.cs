/*
 * Property-only attribute holding a summary type and format string. Both are optional and default
 * to Sum and an empty string.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 汇总特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class SummaryAttribute : Attribute
    {
        public SummaryType SummaryType;
        public string FormatString;

        public SummaryAttribute(SummaryType summaryType = SummaryType.Sum, string formatString = "")
        {
            this.SummaryType = summaryType;
            FormatString = formatString;
        }
    }
}
