// ProjectPlanDetailSubmitCtrl, the part that ProjectPlanDetailSubmitForm hosts. Shows the plan's tasks of the month
// being reported and takes the month's progress of each.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.PKPTBiz;

namespace Jalvovia.PKPTForm.UserCtrl
{
    /// <summary>
    /// 工程进度实际填报：计划的各项工作，填本月完成、实际开始、实际完成
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectPlanDetailSubmitCtrl : BaseModifyCtrl
    {
        protected LabelControl label_Plan;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;
        /// <summary>
        /// The plan chosen in the detail list. Only its PrjName is read here, for the heading.
        /// </summary>
        private ProjectPlanDetailBiz ProjectPlanDetail;

        public ProjectPlanDetailSubmitCtrl(ProjectPlanDetailBiz _ProjectPlanDetail)
        {
            ProjectPlanDetail = _ProjectPlanDetail;
            label_Plan = new LabelControl();
            label_Plan.Dock = DockStyle.Top;
            label_Plan.AutoSizeMode = LabelAutoSizeMode.None;
            // The heading keeps a fixed height of 24 pixels instead of sizing to its text.
            label_Plan.Height = 24;
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsView.ShowGroupPanel = false;
            // Columns are generated from ProjectPlanDetailSubmitItem's properties.
            DevGridUtil.InitGridView(gridView1, typeof(ProjectPlanDetailSubmitItem));
            // 只填本月的列，计划的列不改
            foreach (GridColumn col in gridView1.Columns)
            {
                // Each generated column's FieldName must name a property of
                // ProjectPlanDetailSubmitItem that carries PropertyBindAttribute. Its Editable
                // flag decides whether the column takes input.
                PropertyBindAttribute attr = (PropertyBindAttribute)Attribute.GetCustomAttribute(typeof(ProjectPlanDetailSubmitItem).GetProperty(col.FieldName), typeof(PropertyBindAttribute));
                col.OptionsColumn.AllowEdit = attr.Editable;
            }
            RepositoryItemDateEdit dateEdit = new RepositoryItemDateEdit();
            gridControl1.RepositoryItems.Add(dateEdit);
            // The FactS and FactE columns must exist. They share one date editor.
            gridView1.Columns["FactS"].ColumnEdit = dateEdit;
            gridView1.Columns["FactE"].ColumnEdit = dateEdit;
            // Each committed cell change is reported through OnBizDataChanged, so the host knows
            // the data has changed.
            gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
            // The grid is added before the label. WinForms lays out docked controls starting from
            // the last one added, so the label takes the top 24 pixels and the grid fills the
            // rest.
            Controls.Add(gridControl1);
            Controls.Add(label_Plan);
            Size = new System.Drawing.Size(880, 360);
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        public override void Rebind()
        {
            base.Rebind();
            ProjectPlanDetailSubmitListInstanceBiz biz = BizObject as ProjectPlanDetailSubmitListInstanceBiz;
            // With no business object, or one of another type, the grid is emptied and the heading
            // keeps its old text.
            if (biz == null)
            {
                gridControl1.DataSource = null;
                return;
            }
            // For example, "Dept A  Plan X  填报月度：" followed by the plan month.
            label_Plan.Text = ProjectPlanDetail.PrjName + "  " + biz.PjName + "  填报月度：" + biz.PlanMonth;
            // The rows are the month's task lines in biz.Details, not the business object itself.
            gridControl1.DataSource = biz.Details;
        }

        public override void ApplyEdit()
        {
            // PostEditor pushes the value of a cell still being edited, and UpdateCurrentRow
            // commits the row. Without both, a save could miss the last typed value.
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();
        }
    }
}
