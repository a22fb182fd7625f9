/*
 * Shows an editable tree list of budget fee items bound to a business object, and fills its footer
 * cells from that object's properties instead of the grid's own totals. The parameterless
 * constructor runs InitForm, while the object constructor only stores BizObject; Rebind then feeds
 * BizObject, if set, to the binding source.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Platform;
using DevExpress.XtraTreeList;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 工程总费用表修订控件
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectTotalFeeListModifyCtrl : CustomModifyTreeCtrl
    {
        public ProjectTotalFeeListModifyCtrl()
        {
            this.treeList1.CustomDrawFooterCell += new CustomDrawFooterCellEventHandler(treeList1_CustomDrawFooterCell);
            this.InitForm();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not call InitForm.
        /// </summary>
        public ProjectTotalFeeListModifyCtrl(object obj)
        {
            this.treeList1.CustomDrawFooterCell += new CustomDrawFooterCellEventHandler(treeList1_CustomDrawFooterCell);
            this.BizObject = obj;
        }

        public override void InitForm()
        {
            base.InitForm(typeof(BudgetFeeItem));
        }

        public override void Rebind()
        {
            // With no business object, an empty string is bound instead of null.
            if (this.BizObject == null)
                this.bindingSource1.DataSource = "";
            else
                this.bindingSource1.DataSource = this.BizObject;
        }

        private void treeList1_CustomDrawFooterCell(object sender, CustomDrawFooterCellEventArgs e)
        {
            if (this.BizObject != null)
            {
                // The footer value is read from the BizObject property whose name equals the
                // column's Name.
                PropertyInfo field = BizObject.GetType().GetProperty(e.Column.Name);
                if (field != null)
                {
                    try
                    {
                        // Unboxing needs the property to hold exactly a double; any other type or
                        // null throws, the empty catch swallows it, and Handled stays false so the
                        // default footer is drawn.
                        double value = (double)field.GetValue(this.BizObject, null);
                        System.Drawing.Rectangle rt = e.Bounds;
                        e.Appearance.DrawString(e.Cache, value.ToString(), rt);
                        // Marks the cell as drawn so the default footer drawing is skipped.
                        e.Handled = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }  
    }
}
