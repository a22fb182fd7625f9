/*
 * Shows project basic information in a tree list bound to the first table of a LeadPrjQueryListBiz
 * result. Rebind sets the data source and then calls InitForm, which expands all nodes, best-fits
 * them and restyles every column. Each column becomes read-only with a fixed width and gets a
 * caption chosen by its position. Double-clicking the group box opens the control in a floating
 * container unless it is already hosted in one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.Core.Interface;
using DevExpress.XtraTreeList.Columns;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    [ToolboxItem(false)]
    public partial class LeadPrjQueryListControl : BaseLeaderAnalysisControl
    {
        public LeadPrjQueryListControl()
        {
            InitializeComponent();
            // The business object is created here, which is what Rebind's cast to
            // LeadPrjQueryListBiz relies on.
            this.BizObject = new LeadPrjQueryListBiz();
        }
        /// <summary>
        /// 初始化表单
        /// </summary>
        public override void InitForm()
        {
            // Any exception while configuring columns is swallowed. Columns handled before the
            // failure keep their new settings, and the rest stay as bound.
            try
            {
                PrjQueryListTreeList.ExpandAll();
                // The loop below forces every width to 120 and fixes it, so these fitted widths do
                // not remain.
                PrjQueryListTreeList.Nodes.TreeList.BestFitColumns();
                foreach (TreeListColumn column in PrjQueryListTreeList.Columns)
                {
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 120;
                    column.OptionsColumn.FixedWidth = true;
                    // Captions are keyed to column position, not field name, so they follow the
                    // column order of the first result table. Position 0 (PrjId), position 7 and
                    // anything past 7 are hidden.
                    switch (column.AbsoluteIndex)
                    {
                        // For example, a nine-column table leaves positions 1 to 6 visible and
                        // hides positions 0, 7 and 8.
                        case 0:
                            column.Caption = "PrjId";
                            column.Visible = false;
                            break;
                        case 1:
                            column.Caption = "项目名称";
                            break;
                        case 2:
                            column.Caption = "合同总额";
                            break;
                        case 3:
                            column.Caption = "项目经理";
                            break;
                        case 4:
                            column.Caption = "计划开工时间";
                            break;
                        case 5:
                            column.Caption = "计划竣工时间";
                            break;
                        case 6:
                            column.Caption = "实际开工时间";
                            break;
                        case 7:
                            column.Caption = "实际竣工时间";
                            column.Visible = false;
                            break;
                        default:
                            column.Visible = false;
                            break;
                    }
                }
            }
            catch (Exception)
            {
               
            }
        }
            public override void Rebind()
        {
                // The business object's MasterDataset must hold at least one table; only Tables[0]
                // is shown.
                PrjQueryListTreeList.DataSource = (BizObject as LeadPrjQueryListBiz).MasterDataset.Tables[0];
                // Captions follow the bound columns, so they are set after each binding.
                InitForm();
        }

        private void LeadPrj_groupControl_DoubleClick(object sender, EventArgs e)
        {
            // This is an exact type comparison, so only a parent that is exactly
            // FloatContainerForm stops the control from being floated again.
            if (ParentForm.GetType() != typeof(BaseBizForm.FloatContainerForm))
            {
                BaseBizForm.FloatContainerForm.ShowForm(this);
            }
        }
    }
}
