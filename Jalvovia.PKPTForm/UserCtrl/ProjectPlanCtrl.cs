// ProjectPlanCtrl, the part that ProjectPlanForm hosts.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.PKPTBiz;

namespace Jalvovia.PKPTForm.UserCtrl
{
    /// <summary>
    /// 工程进度计划列表(ProjectPlanListBiz)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectPlanCtrl : BaseModifyCtrl
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;

        public ProjectPlanCtrl()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            // The grid is the whole control: a non-editable GridView that fills it.
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            // With cells read-only, a double-click reaches the grid's DoubleClick handler instead
            // of opening a cell editor.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // Columns come from ProjectPlanBiz's properties, so the bound rows must be
            // ProjectPlanBiz for GetFocusRow to return them.
            DevGridUtil.InitGridView(gridView1, typeof(ProjectPlanBiz));
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(720, 420);
        }

        /// <summary>
        /// 双击填报当前计划
        /// </summary>
        protected virtual void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Jalvovia.BaseForm.BaseModifyForm form = ParentForm as Jalvovia.BaseForm.BaseModifyForm;
            // Modify runs only when the host form is a BaseModifyForm and a plan row has focus.
            if (form != null && GetFocusRow() != null)
                form.Modify();
        }

        /// <summary>
        /// 当前选中的计划
        /// </summary>
        public ProjectPlanBiz GetFocusRow()
        {
            // Returns null when no row has focus or the focused row is not a ProjectPlanBiz.
            return gridView1.GetFocusedRow() as ProjectPlanBiz;
        }

        public override void Rebind()
        {
            base.Rebind();
            // The business object itself is the grid's data source, so it must be a list of plans.
            gridControl1.DataSource = BizObject;
        }
    }
}
