/*
 * Shows a query result in a read-only DevExpress grid that is bound through one BindingSource.
 * Rebind chooses the data to show from BizObject and builds the grid columns only on the first
 * bind. SetFilter then narrows the rows by a keyword matched against the visible columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 查询结果表格部件：数据源依次取对象本身(IList)、ResultList、MasterDataset
    /// </summary>
    [ToolboxItem(false)]
    public class BaseGridReportCtrl : BaseQueryCtrl
    {
        protected GridControl grid;
        public GridView gridView;
        protected BindingSource bindingSource1;

        public BaseGridReportCtrl()
        {
            bindingSource1 = new BindingSource();
            grid = new GridControl();
            gridView = new GridView();
            grid.MainView = gridView;
            grid.ViewCollection.Add(gridView);
            gridView.GridControl = grid;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.Editable = false;
            grid.DataSource = bindingSource1;
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
        }

        /// <summary>
        /// 按关键字在可见列中过滤
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            // Single quotes are doubled so the keyword stays inside the quoted Like literal. A
            // null keyword counts as empty, which clears the filter and returns.
            string value = filter == null ? string.Empty : filter.Replace("'", "''");
            gridView.ActiveFilterString = "";
            if (value.Length == 0) return;
            // Builds one Like clause per visible column and joins them with Or. For example,
            // visible columns Code and Name with keyword ab give Code Like '%ab%' Or Name Like
            // '%ab%'. Hidden columns, whose VisibleIndex is below 0, are skipped.
            foreach (GridColumn gc in gridView.Columns)
            {
                if (gc.VisibleIndex < 0) continue;
                if (gridView.ActiveFilterString.Length > 0)
                    gridView.ActiveFilterString += " Or " + gc.FieldName + " Like '%" + value + "%'";
                else
                    gridView.ActiveFilterString = gc.FieldName + " Like '%" + value + "%'";
            }
        }

        public override void Rebind()
        {
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                return;
            }
            object source = BizObject;
            if (!(source is IList))
            {
                // An object that is not a list is searched by reflection for ResultList first,
                // then MasterDataset. If it has neither, the object itself is bound.
                if (source.GetType().GetProperty("ResultList") != null)
                    source = source.GetType().GetProperty("ResultList").GetValue(source, null);
                else if (source.GetType().GetProperty("MasterDataset") != null)
                    source = source.GetType().GetProperty("MasterDataset").GetValue(source, null);
            }
            // DataMember is reset before the new source is set, so a table name left from an
            // earlier DataSet is not applied to the new source. A DataSet then binds its first
            // table.
            bindingSource1.DataMember = "";
            bindingSource1.DataSource = source ?? "";
            if (source is DataSet && (source as DataSet).Tables.Count > 0)
                bindingSource1.DataMember = (source as DataSet).Tables[0].TableName;
            // Columns are generated only when the view has none, so columns from an earlier bind
            // are kept.
            if (gridView.Columns.Count == 0)
                gridView.PopulateColumns();
        }
    }
}
