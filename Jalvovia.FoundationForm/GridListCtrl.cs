/*
 * Shows a read-only DevExpress grid that fills the control, with columns set up from T's type.
 * Rebind runs the base rebind and then hands the inherited BizObject to the grid as its data
 * source. A double-click on a focused row asks the hosting BaseModifyForm to modify it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 列表：表格的列取自 T(PropertyBind)，双击编辑当前行
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class GridListCtrl<T> : BaseModifyCtrl where T : class
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;

        public GridListCtrl()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            DevGridUtil.InitGridView(gridView1, typeof(T));
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(640, 420);
        }

        /// <summary>
        /// 双击编辑当前行
        /// </summary>
        protected virtual void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Jalvovia.BaseForm.BaseModifyForm form = ParentForm as Jalvovia.BaseForm.BaseModifyForm;
            // Both checks are needed: if the control is not on a BaseModifyForm, or no T row is
            // focused, the double-click is ignored.
            if (form != null && GetFocusRow() != null)
                form.Modify();
        }

        /// <summary>
        /// 当前选中的行
        /// </summary>
        public T GetFocusRow()
        {
            // The as-cast gives null when no row is focused or the focused row is not a T, and
            // callers read that null as "nothing selected".
            return gridView1.GetFocusedRow() as T;
        }

        public override void Rebind()
        {
            base.Rebind();
            gridControl1.DataSource = BizObject;
        }
    }
}
