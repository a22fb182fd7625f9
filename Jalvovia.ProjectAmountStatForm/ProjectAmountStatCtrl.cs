/*
 * Edit control for a monthly plan bill whose grid columns are rebuilt from the PropertyBind
 * attributes on ProjectStatInfo's public properties. Each attributed property yields one column
 * taking its caption, width, visibility and position from the attribute; a property that also
 * carries PropertyReadOnly gives a read-only column, the Memo field gets the memo editor, and
 * editable columns are tinted light yellow. Adding a row appends a new item to the bill's SubList.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using Jalvovia.BaseForm;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jalvovia.ProjectAmountStatBiz;
using Jalvovia.ProjectAmountStatForm.QueryControl;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.ProjectAmountStatForm
{
    public class ProjectAmountStatCtrl : BaseProjectAmountStatCtrl
    {
        public ProjectAmountStatCtrl(object obj)
            : base(obj)
        {
            this.InitForm();
        }

        /// <summary>
        /// Requires BizObject to be a ProjectAmountStatMonthPlanBillBiz; with any other type the
        /// as-cast yields null and the call throws.
        /// </summary>
        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            (this.BizObject as ProjectAmountStatMonthPlanBillBiz).SubList.AddNew();
        }

        #region IForm 成员


        public override void InitForm()
        {
            Type type = typeof(ProjectAmountStatBiz.ProjectStatInfo);

            PropertyInfo[] propertyInfos = type.GetProperties();

            // Clearing first lets InitForm run again without duplicating columns.
            gridView1.Columns.Clear();

            foreach (PropertyInfo property in propertyInfos)
            {
                Attribute[] attrs = System.Attribute.GetCustomAttributes(property, typeof(PropertyBindAttribute));

                foreach (Attribute attr in attrs)
                {
                    if (attr is PropertyBindAttribute)
                    {
                        GridColumn column = new GridColumn();
                        column.Name = property.Name;
                        column.FieldName = property.Name;
                        column.Caption = (attr as PropertyBindAttribute).ColumnName;
                        column.Width = (attr as PropertyBindAttribute).Width;
                        column.Visible = (attr as PropertyBindAttribute).Visible;
                        column.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        // Read-only when at least one PropertyReadOnly attribute is found on the
                        // property, editable when none is.
                        column.OptionsColumn.ReadOnly = System.Attribute.GetCustomAttributes(property, typeof(PropertyReadOnlyAttribute)).GetLength(0) == 0 ? false : true;
                        if (column.FieldName=="Memo")
                            column.ColumnEdit = this.repositoryItemMemoEdit1 as RepositoryItem;
                        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        column});
                        // Reads back the read-only flag just set, so only editable columns are
                        // highlighted.
                        if (!column.ReadOnly)
                            column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                    }
                }

            }
        }

        #endregion
    }
}
