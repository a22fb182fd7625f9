/*
 * A grid page for material detail lists. The constructor builds a fixed set of columns, and Rebind
 * binds the grid to the bound list object. The first time a given object is bound, PrepareList
 * lets a subclass set conditions on it, and then its Load method is invoked by reflection. Later
 * rebinds of the same object skip the load. AppEdit flushes pending grid edits into the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz.Query;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 材料费明细录入页：一个项目一个月的各种材料(数量、单价，金额自动算出)，绑定时读入已录入的明细
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostFactFeeInputDetailTabPageCtrl : BaseQueryCtrl
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected BindingSource bindingSource1;
        /// <summary>
        /// Holds the object whose Load has already run. It is compared by reference, so rebinding
        /// the same object does not reload it.
        /// </summary>
        private object loaded;

        public CostFactFeeInputDetailTabPageCtrl()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new BindingSource();
            this.SuspendLayout();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // A blank row at the bottom lets users append new items.
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            AddColumn("Code", "材料编码", 100, true);
            AddColumn("Name", "材料名称", 160, true);
            AddColumn("Spec", "规格", 100, true);
            AddColumn("Unit", "单位", 60, true);
            AddColumn("MatAmount", "数量", 90, true);
            AddColumn("MatPrice", "单价", 90, true);
            // The amount column is locked and summed in the footer.
            GridColumn total = AddColumn("MatTotal", "金额", 110, false);
            total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            total.DisplayFormat.FormatString = "{0:n}";
            total.SummaryItem.FieldName = "MatTotal";
            total.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            total.SummaryItem.DisplayFormat = "{0:n}";
            AddColumn("Memo", "备注", 200, true);
            this.Controls.Add(this.gridControl1);
            this.Name = "CostFactFeeInputDetailTabPageCtrl";
            this.Size = new System.Drawing.Size(820, 480);
            this.ResumeLayout(false);
        }

        private GridColumn AddColumn(string field, string caption, int width, bool editable)
        {
            GridColumn col = new GridColumn();
            col.FieldName = field;
            col.Name = "col" + field;
            col.Caption = caption;
            col.Width = width;
            col.Visible = true;
            // Using the current column count as the index shows columns in the order they are
            // added.
            col.VisibleIndex = gridView1.Columns.Count;
            col.OptionsColumn.AllowEdit = editable;
            gridView1.Columns.AddRange(new GridColumn[] { col });
            return col;
        }

        /// <summary>
        /// 读入明细前设置清单的条件(如科目)，派生类重写
        /// </summary>
        protected virtual void PrepareList(object list)
        {
        }

        public override void Rebind()
        {
            if (BizObject != null && loaded != BizObject)
            {
                // Conditions are set before Load so that the load uses them.
                PrepareList(BizObject);
                // The bound object must have a public parameterless method named Load; it is found
                // and called by reflection.
                BizObject.GetType().GetMethod("Load").Invoke(BizObject, null);
                loaded = BizObject;
            }
            // This is assigned on every call, even when BizObject is null, so the grid always
            // reflects the current object.
            bindingSource1.DataSource = BizObject;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Rebind();
        }

        /// <summary>
        /// 把网格中正在编辑的值写入清单
        /// </summary>
        public void AppEdit()
        {
            // Closing the editor first commits the cell being edited before the binding source
            // ends its edit.
            gridView1.CloseEditor();
            bindingSource1.EndEdit();
        }
    }
}
