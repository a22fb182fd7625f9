/*
 * Cost bill tree extended with a read-only numeric CalMoney column. Any button click on the month
 * editor refetches the subject list for the bill and rebinds it.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 实际费用录入控件：表头为工程项目、合同、月份与备注，下面按成本科目树录入本月金额(归集金额只看)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class RealCostInputCtrlEx : CostFeeBillCtrl
    {
        public RealCostInputCtrlEx()
        {
            DevExpress.XtraTreeList.Columns.TreeListColumn col = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            col.FieldName = "CalMoney";
            col.Name = "colCalMoney";
            col.Caption = "归集金额";
            col.Width = 120;
            col.Visible = true;
            // Using the current column count as the index puts the new column last; with 4 columns
            // it gets index 4.
            col.VisibleIndex = treeList1.Columns.Count;
            col.OptionsColumn.AllowEdit = false;
            col.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.Format.FormatString = "{0:n}";
            treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { col });
            Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_Reload);
        }

        /// <summary>
        /// 选了月份后按新的月份重取科目清单
        /// </summary>
        private void Edit_Month_Reload(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RealCostInputExBiz biz = BizObject as RealCostInputExBiz;
            // Nothing reloads when the bound object is not a RealCostInputExBiz or the control is
            // read-only, so a viewed bill keeps its list.
            if (biz == null || ReadOnly) return;
            // The fetched list replaces the bill's SubList before Rebind redraws the tree from it.
            biz.SubList = RealCostSubjectInputListEx_SM.Get(biz);
            Rebind();
        }
    }
}
