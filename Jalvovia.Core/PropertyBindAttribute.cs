/*
 * Marks a business property with display settings for UI binding: caption, width, visibility,
 * order, editability, edit control type and alignment. Every constructor chains to the
 * five-argument one, so the initializers for Width, Visible, Index and Editable are always
 * overwritten; only CtlType, Align and IsShowTotalLabel keep their defaults unless set by name in
 * the attribute.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 属性特性，为了绑定界面
    /// 此特性与business property一一对应
    /// 宽度与list中一致，属性不同
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited=false)]
    public sealed class PropertyBindAttribute : Attribute
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="columnName">显示名称</param>
        /// <param name="width">宽度</param>
        /// <param name="visible">是否显示</param>
        public PropertyBindAttribute(string columnName, int width, bool visible) : this(columnName, width, visible, 0, true) { }

        /// <summary>
        /// Same as the three-argument form with an explicit column order; Editable stays true.
        /// </summary>
        public PropertyBindAttribute(string columnName, int width, bool visible, int index) : this(columnName, width, visible, index, true) { }

        /// <summary>显示的列，列序由 OrderIndex 指定</summary>
        public PropertyBindAttribute(string columnName, int nWidth) : this(columnName, nWidth, true) { }

        /// <summary>合计行中显示该列的合计标签</summary>
        public bool IsShowTotalLabel;

        /// <summary>列序，同 Index</summary>
        public int OrderIndex { get { return Index; } set { Index = value; } }

        /// <summary>
        /// The only constructor that changes CtlType; index falls back to 0 and Editable to true.
        /// </summary>
        public PropertyBindAttribute(string columnName, int width, bool visible, CtlTypeEnum ctlType) : this(columnName, width, visible, 0, true) { this.CtlType = ctlType; }

        /// <summary>编辑控件类型</summary>
        public enum CtlTypeEnum { CtlTextBox }

        public CtlTypeEnum CtlType = CtlTypeEnum.CtlTextBox;
        public ColumnAlign Align = ColumnAlign.Left;

        public string ColumnName;
        public int Width = 120;
        public bool Visible = false;
        public int Index = 0;
        public bool Editable = true;
        /// <summary>
        /// Example: PropertyBind("Name", 80) reaches here as width 80, visible true, index 0,
        /// editable true.
        /// </summary>
        public PropertyBindAttribute(string columnName, int width, bool visible, int index, bool editable)
        {
            this.ColumnName = columnName;
            this.Width = width;
            this.Visible = visible;
            this.Index = index;
            this.Editable = editable;
        }
    }
}
