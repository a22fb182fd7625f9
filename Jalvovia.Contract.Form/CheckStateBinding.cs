/*
 * Attaches a Format and a Parse handler to each binding on a check box's CheckState property. The
 * pair converts integer data values to CheckState for display and back to int when saving.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 复选框的 CheckState 绑定到整数(0 未选、1 选中，空为不确定)：Windows Forms 按此格式化，Mono 的绑定遇到
    /// Int32 与 CheckState 互转会出错，所以由 Format、Parse 事件转换
    /// </summary>
    internal static class CheckStateBinding
    {
        public static void Format(CheckBox checkBox)
        {
            foreach (Binding binding in checkBox.DataBindings)
            {
                if (binding.PropertyName != "CheckState") continue;
                binding.Format += delegate(object sender, ConvertEventArgs e)
                {
                    // Skips values meant for another property type and values already converted.
                    // Example: 1 becomes Checked, 2 becomes Indeterminate, and a decimal 0 becomes
                    // Unchecked through Convert.ToInt32.
                    if (e.DesiredType != typeof(CheckState) || e.Value is CheckState) return;
                    if (e.Value == null || e.Value is DBNull)
                        e.Value = CheckState.Indeterminate;
                    else if (e.Value is IConvertible)
                        e.Value = (CheckState)Convert.ToInt32(e.Value);
                };
                binding.Parse += delegate(object sender, ConvertEventArgs e)
                {
                    // Writes an int only when the data type is int or int?. Indeterminate is saved
                    // as 2, not as null, and other targets such as bool are left to the default
                    // conversion.
                    if (e.Value is CheckState && (e.DesiredType == typeof(int) || e.DesiredType == typeof(int?)))
                        e.Value = (int)(CheckState)e.Value;
                };
            }
        }
    }
}
