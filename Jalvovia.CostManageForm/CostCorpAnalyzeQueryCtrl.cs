/*
 * Shows per-project cost analysis in a banded grid bound to the ResultList of the business object.
 * The OK button or Enter runs Execute and rebinds only when it returns true, while Export writes
 * the grid to an .xls file. Clicking the hyperlink cells of the total-plan and current-period plan
 * columns opens a drill-down query for the focused row's project, using this object's Period. Zero
 * amounts are drawn blank.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostManageForm
{
    public partial class CostCorpAnalyzeQueryCtrl : BaseQueryCtrl, IExport
    {
        public CostCorpAnalyzeQueryCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor hooks the hyperlink clicks and shares the business object with the
        /// period selector; the parameterless one leaves both unset.
        /// </summary>
        public CostCorpAnalyzeQueryCtrl(object bizObject)
        {
            InitializeComponent();
            BizObject = bizObject;
            periodSelectCtrl1.BizObject = bizObject;
            repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            repositoryItemHyperLinkEdit3.Click += new EventHandler(repositoryItemHyperLinkEdit3_Click);
        }

        void repositoryItemHyperLinkEdit3_Click(object sender, EventArgs e)
        {
           string prjId = "";
           // Takes the project from the focused row, so the drill-down follows whichever row has
           // focus when the link is clicked.
           prjId = (string)bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "PrjId");
            CostFeeMonthContractBudgetQueryCtrl ctrl = new CostFeeMonthContractBudgetQueryCtrl();
            ctrl.InitForm(typeof(CostFeeMonthContractBudgetQueryItem));
           CostFeeMonthPlanQueryBiz qBiz = CostFeeMonthPlanQueryBiz.New();
           qBiz.PrjId = prjId;
           // BizObject must be a CostCorpAnalyzeQueryList here, otherwise the as-cast yields null
           // and reading Period throws.
           qBiz.Period = (BizObject as CostCorpAnalyzeQueryList).Period.Clone();
            ctrl.BizObject = qBiz;
            (((BaseQueryCtrl)ctrl).BizObject as IExecute).Execute();
            // Rebind runs after Execute so the drill-down grid binds to the freshly loaded
            // results; Execute's return value is not checked here, unlike in btnOK_Click.
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "季报、半年报、年报查询 ");
 
        }

        void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            string prjId = "";
            prjId = (string)bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "PrjId");
            CostFeeContractBudgetQueryCtrl ctrl = new CostFeeContractBudgetQueryCtrl();
            ctrl.InitForm(typeof(CostFeeContractBudgetQueryItem));
            CostFeeTotalPlanQueryBiz qBiz = CostFeeTotalPlanQueryBiz.New();
            qBiz.PrjId = prjId;
            qBiz.Period = (BizObject as CostCorpAnalyzeQueryList).Period.Clone();
            ctrl.BizObject = qBiz;
            (((BaseQueryCtrl)ctrl).BizObject as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "季报、半年报、年报查询 ");
        }

        public override void Rebind()
        {
            InitForm();
            // ResultList is found by reflection, so any business object exposing a public
            // ResultList property can drive this grid.
            this.bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
        }

        public virtual bool Export()
        {
            string fileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            // Nothing is exported when the dialog returns an empty name, yet true is returned
            // either way.
            if (fileName != "")
                PubUtil.ExportTo(bandedGridView1, new DevExpress.XtraExport.ExportXlsProvider(fileName));
            return true;
        }
        /// <summary>
        /// 执行刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if ((this.BizObject as IExecute).Execute())
                this.Rebind();
        }

        /// <summary>
        /// 导出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, giving the same refresh as a click.
            if (e.KeyValue == 13)
            {
                if ((this.BizObject as IExecute).Execute())
                    this.Rebind();
            }
        }

        private void BtnExport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                this.Export();
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Every other column's cell value is unboxed as decimal; for example 0 shows as an
            // empty cell, while 12.5 keeps its formatted text.
            if (e.Column.FieldName != "PrjId" && e.Column.FieldName != "PrjName")
            {
                //列值为0不显示,为空
                if ((decimal)e.CellValue == 0)
                    e.DisplayText = "";
            }
        }

    }
}
