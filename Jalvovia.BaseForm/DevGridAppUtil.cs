/*
 * Helpers for DevExpress grids. DeleteItem removes the selected rows after the user confirms. Two
 * custom-draw handlers number the row indicator and highlight the focused row and column. Two
 * methods build a GridView's columns by reflection from properties marked with
 * PropertyBindAttribute, adding group and footer summaries where a SummaryAttribute is present.
 * The draw handlers read static appearances that are set only in the constructor, so an instance
 * must be created before they are hooked to a view's events. AppError and AppTip are static
 * appearances for callers to apply.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Reflection;
using Jalvovia.Core;

namespace Jalvovia.BaseForm
{
    public class DevGridAppUtil
    {
        /// <summary>
        /// These appearances are static and shared by every instance; each construction overwrites
        /// them with new objects.
        /// </summary>
        protected static DevExpress.Utils.AppearanceDefault appStyle1;

        protected static DevExpress.Utils.AppearanceDefault appStyle2;

        protected static DevExpress.Utils.AppearanceDefault appHeader;
        
        public DevGridAppUtil()
        {
             appStyle1 = new DevExpress.Utils.AppearanceDefault(SystemColors.ActiveCaptionText, SystemColors.ActiveCaption,
                        HorzAlignment.Center, VertAlignment.Default, DevExpress.Utils.AppearanceObject.DefaultFont);
                     
            appStyle2 = new DevExpress.Utils.AppearanceDefault(SystemColors.Highlight, SystemColors.Control,
                HorzAlignment.Center, VertAlignment.Default, new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold));
            
            appHeader = new DevExpress.Utils.AppearanceDefault(SystemColors.WindowText, SystemColors.Control,
                        HorzAlignment.Center, VertAlignment.Default, DevExpress.Utils.AppearanceObject.DefaultFont);

            // Setting each border colour to the same appearance's back colour makes the border
            // blend into the background.
            appStyle1.BorderColor = appStyle1.BackColor;
            appStyle2.BorderColor = appStyle2.BackColor;
            appHeader.BorderColor = appHeader.BackColor;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="gridCtl"></param>
        /// <param name="gridView"></param>
        public static void DeleteItem(GridControl gridCtl, GridView gridView)
        {
            // With nothing selected there is nothing to delete, so no prompt is shown.
            if (gridView.SelectedRowsCount == 0)
                return;
            // Button2 (Cancel) is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除当前行的信息吗?", "警告", MessageBoxButtons.OKCancel
                            , MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                gridView.DeleteSelectedRows();
                // Refreshing the data source makes the control repaint from the updated list.
                gridCtl.RefreshDataSource();
            }
        }

        /// <summary>
        /// 标题样式
        /// </summary>
        public static AppearanceDefault AppError = new AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Red, LinearGradientMode.ForwardDiagonal);
        public static AppearanceDefault AppTip = new AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Yellow, LinearGradientMode.ForwardDiagonal);
        /// <summary>
        /// DevGrid 事件 gridView_CustomDrawRowIndicator
        /// </summary>
        public void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // show the indicator number
            if (e.Info.IsRowIndicator &&
                e.RowHandle >= 0)
            {
                // Row handles are zero-based, so handle 0 is shown as 1 and handle 9 as 10;
                // negative handles, such as group rows, keep their default text.
                e.Info.DisplayText =
                    Convert.ToString(e.RowHandle + 1);
            }
            // The focused row's indicator gets the highlight style. Sender must be a GridView: any
            // other sender makes the cast yield null, and reading FocusedRowHandle then throws.
            if (e.RowHandle == (sender as GridView).FocusedRowHandle)
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appStyle2);
            }
        }
        /// <summary>
        /// DevGrid 事件 gridView_CustomDrawColumnHeader
        /// </summary>
        public void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // The focused column's header gets the highlight style, and every other header is
            // reset to the plain header style. Repainting a header therefore moves the highlight
            // as focus changes.
            if (e.Column == (sender as GridView).FocusedColumn)
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appStyle2);
            }
            else
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appHeader);
        }
        /// <summary>
        /// 初始化通用设置 ： 根据类结构初始化表体
        /// </summary>
        /// <param name="gridView1"></param>
        /// <param name="T"></param>
        public static void InitGridView(GridView gridView1, Type T)
        {
            // Existing columns are cleared first, so calling this again rebuilds the columns
            // rather than adding duplicates.
            gridView1.Columns.Clear();

            // GetProperties returns only public properties. One column is added for each
            // PropertyBindAttribute found, and the column's name and field name are the property
            // name.
            PropertyInfo[] InfoList = T.GetProperties();
            foreach (PropertyInfo Info in InfoList)
            {
                Attribute[] AttrList = Attribute.GetCustomAttributes(Info);
                foreach (Attribute Attr in AttrList)
                {
                    if (Attr is PropertyBindAttribute)
                    {
                        GridColumn col = new GridColumn();
                        col.Name = Info.Name;
                        col.FieldName = Info.Name;
                        col.Caption = (Attr as PropertyBindAttribute).ColumnName;
                        col.Width = (Attr as PropertyBindAttribute).Width;
                        col.Visible = (Attr as PropertyBindAttribute).Visible;
                        // The attribute's Index becomes the column's position among visible
                        // columns.
                        col.VisibleIndex = (Attr as PropertyBindAttribute).Index;
                        gridView1.Columns.Add(col);
                        // A summary is added only when exactly one SummaryAttribute is present;
                        // zero or several leave the column without summaries.
                        if (Attribute.GetCustomAttributes(Info, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute SAttr = (SummaryAttribute)Attribute.GetCustomAttribute(Info, typeof(SummaryAttribute));
                            // The group summary is tied to this column through the third argument.
                            // SummaryType is cast to DevExpress's SummaryItemType, so the
                            // attribute's numeric values must line up with that enum.
                            GridGroupSummaryItem groupSummary = new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)SAttr.SummaryType, Info.Name, col, SAttr.FormatString);
                            gridView1.GroupSummary.Add(groupSummary);
                            gridView1.OptionsView.ShowGroupedColumns = true;
                            col.SummaryItem.FieldName = col.FieldName;
                            col.SummaryItem.DisplayFormat = SAttr.FormatString;
                            col.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)SAttr.SummaryType;
                            // The column's own SummaryItem shows a total in the footer, which is
                            // turned on here for the whole view.
                            gridView1.OptionsView.ShowFooter = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 初始化通用设置 ： 根据类结构初始化表体
        /// </summary>
        /// <param name="gridView1"></param>
        /// <param name="T"></param>
        public static void InitGridView1(GridView gridView1, Type T)
        {
            // Builds the same columns and summaries as InitGridView from the same attributes.
            gridView1.Columns.Clear();

            PropertyInfo[] InfoList = T.GetProperties();
            foreach (PropertyInfo Info in InfoList)
            {
                Attribute[] AttrList = Attribute.GetCustomAttributes(Info);
                foreach (Attribute Attr in AttrList)
                {
                    if (Attr is PropertyBindAttribute)
                    {
                        GridColumn col = new GridColumn();
                        col.Name = Info.Name;
                        col.FieldName = Info.Name;
                        col.Caption = (Attr as PropertyBindAttribute).ColumnName;
                        col.Width = (Attr as PropertyBindAttribute).Width;
                        col.Visible = (Attr as PropertyBindAttribute).Visible;
                        col.VisibleIndex = (Attr as PropertyBindAttribute).Index;
                        gridView1.Columns.Add(col);
                        if (Attribute.GetCustomAttributes(Info, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute SAttr = (SummaryAttribute)Attribute.GetCustomAttribute(Info, typeof(SummaryAttribute));
                            // Unlike InitGridView, the group summary is given no column, so
                            // DevExpress shows it in the group row text instead of under the
                            // column.
                            GridGroupSummaryItem groupSummary = new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)SAttr.SummaryType, Info.Name, null, SAttr.FormatString);
                            gridView1.GroupSummary.Add(groupSummary);
                            gridView1.OptionsView.ShowGroupedColumns = true;
                            col.SummaryItem.FieldName = col.FieldName;
                            col.SummaryItem.DisplayFormat = SAttr.FormatString;
                            col.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)SAttr.SummaryType;
                            gridView1.OptionsView.ShowFooter = true;
                        }
                    }
                }
            }
        }
    }
}
