/*
 * Builds DevExpress grid and tree-list columns from the public properties of a type, keeping only
 * properties marked with PropertyBindAttribute. That attribute's ColumnName, Width, Visible and
 * Index become each column's caption, width, visibility and position. InitGridView also turns a
 * property's SummaryAttribute into a footer summary, while InitTreeList builds plain columns. Both
 * clear the existing columns first, so they can be called again on the same control without
 * duplicating columns.
 */
using System;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.Core;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 根据业务类属性上的 PropertyBindAttribute 建立表格、树的列
    /// </summary>
    public static class DevGridUtil
    {
        /// <summary>
        /// 初始化表格列(带 SummaryAttribute 的属性加页脚合计)
        /// </summary>
        public static void InitGridView(GridView gridView1, Type T)
        {
            // Clearing first also drops any columns already on the view, so only attributed
            // properties end up as columns.
            gridView1.Columns.Clear();
            foreach (PropertyInfo Info in T.GetProperties())
            {
                PropertyBindAttribute Attr = (PropertyBindAttribute)Attribute.GetCustomAttribute(Info, typeof(PropertyBindAttribute));
                if (Attr == null) continue;
                GridColumn col = new GridColumn();
                col.Name = Info.Name;
                col.FieldName = Info.Name;
                col.Caption = Attr.ColumnName;
                col.Width = Attr.Width;
                col.Visible = Attr.Visible;
                // A hidden column gets VisibleIndex -1, which keeps it in Columns but out of the
                // view. Display order comes from Attr.Index, not from the order GetProperties
                // returns.
                col.VisibleIndex = Attr.Visible ? Attr.Index : -1;
                gridView1.Columns.Add(col);
                SummaryAttribute SAttr = (SummaryAttribute)Attribute.GetCustomAttribute(Info, typeof(SummaryAttribute));
                if (SAttr != null)
                {
                    // The summary is computed over the column's own field. FormatString is the
                    // display pattern, and SummaryType is cast straight to SummaryItemType, so its
                    // numeric values must match that enum.
                    col.SummaryItem.FieldName = col.FieldName;
                    col.SummaryItem.DisplayFormat = SAttr.FormatString;
                    col.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)SAttr.SummaryType;
                    // The footer is switched on as soon as any summarized column exists and is
                    // never switched off here.
                    gridView1.OptionsView.ShowFooter = true;
                }
            }
        }

        /// <summary>
        /// 初始化树列
        /// </summary>
        public static void InitTreeList(TreeList treeList1, Type T)
        {
            treeList1.Columns.Clear();
            foreach (PropertyInfo Info in T.GetProperties())
            {
                PropertyBindAttribute Attr = (PropertyBindAttribute)Attribute.GetCustomAttribute(Info, typeof(PropertyBindAttribute));
                if (Attr == null) continue;
                TreeListColumn col = new TreeListColumn();
                col.Name = Info.Name;
                col.FieldName = Info.Name;
                col.Caption = Attr.ColumnName;
                col.Width = Attr.Width;
                col.Visible = Attr.Visible;
                col.VisibleIndex = Attr.Visible ? Attr.Index : -1;
                treeList1.Columns.Add(col);
            }
        }
    }
}
