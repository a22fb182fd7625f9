// ProjectPlanDetailCtrl, the part that ProjectPlanDetailForm hosts.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.PKPTBiz;

namespace Jalvovia.PKPTForm.UserCtrl
{
    /// <summary>
    /// 工程进度计划信息：项目的在用计划，“填报”打开本月的进度填报
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ProjectPlanDetailCtrl : BaseModifyCtrl
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;
        private RepositoryItemHyperLinkEdit Submit_repositoryItemHyperLinkEdit;
        /// <summary>
        /// Supplies the current department name and is the owner passed to the submit form.
        /// </summary>
        private ProjectPlanDetailForm OwnerForm;

        public ProjectPlanDetailCtrl(ProjectPlanDetailForm form)
        {
            OwnerForm = form;
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsView.ShowGroupPanel = false;
            Submit_repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            Submit_repositoryItemHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(Submit_OpenLink);
            // The hyperlink editor is registered with the grid so that the Submit column can use
            // it.
            gridControl1.RepositoryItems.Add(Submit_repositoryItemHyperLinkEdit);
            // Columns appear left to right in call order: PjCode gets VisibleIndex 0 and Submit
            // gets 5.
            AddColumn("PjCode", "计划编码", 100, null);
            AddColumn("PjName", "计划名称", 200, null);
            AddColumn("PlanStyleID", "计划类型", 100, null);
            AddColumn("Version", "版本", 60, null);
            AddColumn("C_month", "最近填报月度", 90, null);
            AddColumn("Submit", "填报", 60, Submit_repositoryItemHyperLinkEdit);
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }

        private void AddColumn(string field, string caption, int width, RepositoryItem edit)
        {
            GridColumn col = new GridColumn();
            col.Name = "col" + field;
            col.FieldName = field;
            col.Caption = caption;
            col.Width = width;
            col.Visible = true;
            col.VisibleIndex = gridView1.Columns.Count;
            // 只有“填报”列可点
            col.OptionsColumn.AllowEdit = edit != null;
            if (edit != null) col.ColumnEdit = edit;
            gridView1.Columns.Add(col);
        }

        private void Submit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marks the click as handled so the hyperlink editor does not try to open the cell
            // text as a link. The link then does the same as a double-click.
            e.Handled = true;
            SubmitFocusRow();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid opens the focused row's report.
            SubmitFocusRow();
        }

        /// <summary>
        /// 打开当前计划本月的填报(模式 1：当前月)
        /// </summary>
        public void SubmitFocusRow()
        {
            ProjectPlanDetailBiz plan = gridView1.GetFocusedRow() as ProjectPlanDetailBiz;
            // With no focused plan row, nothing opens.
            if (plan == null) return;
            // Overwrites the plan's PrjName with the current department's name; the submit control
            // shows PrjName in its heading.
            plan.PrjName = OwnerForm.Context.CurrDeptInfo.Name;
            ProjectPlanDetailSubmitForm DetailFm = new ProjectPlanDetailSubmitForm(plan, OwnerForm, 1);
            // Modal: this method waits until the submit form closes and does not rebind the list
            // afterwards.
            DetailFm.ShowDialog();
        }

        public override void Rebind()
        {
            base.Rebind();
            // The business object itself is the grid's data source.
            gridControl1.DataSource = BizObject;
        }
    }
}
