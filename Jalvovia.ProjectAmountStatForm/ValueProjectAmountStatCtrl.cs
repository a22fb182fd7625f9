/*
 * Edit control for a value statistics bill, building its grid the same way as
 * ProjectAmountStatCtrl: one column per ProjectStatInfo property carrying PropertyBind, with
 * caption, width, visibility and position from that attribute, read-only where PropertyReadOnly is
 * also present, the memo editor on Memo, and a light yellow tint on editable columns. Its base is
 * BaseValueProjectAmountStatCtrl, and new rows go to a ProjectAmountStatBillBiz's SubList.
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
    public class ValueProjectAmountStatCtrl : BaseValueProjectAmountStatCtrl
    {
        public ValueProjectAmountStatCtrl(object obj)
            : base(obj)
        {
            // Columns are built as soon as the base constructor returns, so the grid is ready
            // before any caller sees the control.
            this.InitForm();
        }

        /// <summary>
        /// BizObject must be a ProjectAmountStatBillBiz; for any other type the as-cast gives null
        /// and the call throws.
        /// </summary>
        protected override void  Menu_Add_Click(object sender, EventArgs e)
        {
            (this.BizObject as ProjectAmountStatBillBiz).SubList.AddNew();
        }

        #region IForm 成员


        public override void InitForm()
        {
            Type type = typeof(ProjectAmountStatBiz.ProjectStatInfo);

            PropertyInfo[] propertyInfos = type.GetProperties();

            // Cleared first so that a repeat call does not add every column twice.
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
                        column.OptionsColumn.ReadOnly = System.Attribute.GetCustomAttributes(property, typeof(PropertyReadOnlyAttribute)).GetLength(0) == 0 ? false : true;
                        if (column.FieldName=="Memo")
                            column.ColumnEdit = this.repositoryItemMemoEdit1 as RepositoryItem;
                        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        column});
                        // Checks the read-only flag set above, leaving read-only columns untinted.
                        if (!column.ReadOnly)
                            column.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                    }
                }

            }
        }

        #endregion

       
    }
}
