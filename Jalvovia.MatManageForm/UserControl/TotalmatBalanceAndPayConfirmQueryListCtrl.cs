/*
 * Shows per-project totals of instorage, balance, deduction and confirm amounts in a banded grid
 * bound to the ResultList of a MatBalanceAndPayConfirmTotalQueryListBiz, grouped into three bands
 * of amount columns. Clicking OK runs Execute on the biz object and rebinds only on success.
 * Typing in the filter box stores the text on the biz object and filters rows by project name.
 * Clicking a project name opens a detail query for that project in a floating window.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Jalvovia.Core.Interface;
using DevExpress.XtraPrinting;
using Jalvovia.MatManageBiz.Query;
using DevExpress.XtraExport;
using Jalvovia.MatManageBiz;
using Jalvovia.BaseBizForm;

namespace  Jalvovia.MatManageForm.UserControl {
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TotalmatBalanceAndPayConfirmQueryListCtrl : Jalvovia.BaseBizForm.BaseQueryCtrl, Jalvovia.Core.Interface.IExport {
        public TotalmatBalanceAndPayConfirmQueryListCtrl() {
            InitializeComponent();
            
        }

         
        /// <summary>
        /// Every column except PrjName is made read-only. PrjName stays editable so its hyperlink
        /// editor can be activated and raise Click. The same biz object is given to the period
        /// selector.
        /// </summary>
        public TotalmatBalanceAndPayConfirmQueryListCtrl(Object bizObject) 
        {
            InitializeComponent();
            foreach (GridColumn gridCol in bandedGridView1.Columns)
            {
                gridCol.OptionsColumn.AllowEdit = false;
                if (gridCol.FieldName == "PrjName")
                {
                    gridCol.OptionsColumn.AllowEdit = true;
                }

            }
            this.repositoryItemHyperLinkEdit1.Click+=new EventHandler(HyperLinkEdit1_Click);

            BizObject = bizObject;

            this.periodSelectCtrl1.BizObject = bizObject;
            this.bandedGridView1.GroupPanelText = "把需要分组的列拖到此处可进行分组";
           

        }

        
       /// <summary>
       /// Reads the focused row's PrjID, gives the detail query a clone of this query's period,
       /// executes it for that project, and shows it beside the clicked control. BizObject must be
       /// a MatBalanceAndPayConfirmTotalQueryListBiz, and the detail biz must implement IPrj and
       /// IExecute.
       /// </summary>
       protected virtual void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            MatBalanceAndConfirmQueryListBiz bizorg = new MatBalanceAndConfirmQueryListBiz();
            string prjId = (string)this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "PrjID");
            bizorg.Period = (this.BizObject as MatBalanceAndPayConfirmTotalQueryListBiz).Period.Clone();
          
            MatBalanceAndPayConfirmDetailQueryListCtrl selectBalanceBillCtrl = new MatBalanceAndPayConfirmDetailQueryListCtrl(bizorg);
            
            selectBalanceBillCtrl.BizObject = bizorg;
            (selectBalanceBillCtrl.BizObject as IPrj).PrjId = prjId;
            (selectBalanceBillCtrl.BizObject as IExecute).Execute();
            selectBalanceBillCtrl.Rebind();

            BaseBizForm.TraceFloatForm.ShowTraceDialogForm(selectBalanceBillCtrl, sender as Control, " 查看本期结算金额");
        }
        /// <summary>
        /// Single quotes are doubled so the text stays inside the literal. For example, ab'c
        /// becomes PrjName Like '%ab''c%'. Null becomes '%%'.
        /// </summary>
        public virtual void SetFilter(String  filter) {
            this.bandedGridView1.ActiveFilterString = "";
            string escaped = filter == null ? "" : filter.Replace("'", "''");
            this.bandedGridView1.ActiveFilterString = " PrjName Like '%" + escaped + "%' ";
        }

        public override void InitForm() {
            
          
        }

        /// <summary>
        /// When Execute returns false, the grid keeps its previous rows.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e) {
            if((BizObject as IExecute).Execute())
                Rebind();
        }

        /// <summary>
        /// Replaces the bound rows with the biz object's current ResultList, so Execute must run
        /// first.
        /// </summary>
        public override void Rebind() {
            InitForm();

            this.bindingSource1.DataSource = (BizObject as MatBalanceAndPayConfirmTotalQueryListBiz).ResultList;
        }

        /// <summary>
        /// Nothing is written when the dialog returns an empty name, yet the method still reports
        /// true.
        /// </summary>
        public virtual bool Export() {
            string saveFileName=PubUtil.ShowSaveFileDialog("导出结果","Microsoft Excel|*.xls");
            if (saveFileName != "")
                PubUtil.ExportTo(this.bandedGridView1, new ExportXlsProvider(saveFileName)); //导出表格
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            Export();
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13)
                Export();
        }

        private void Edit_Filter_EditValueChanged(object sender, EventArgs e) {
            (BizObject as MatBalanceAndPayConfirmTotalQueryListBiz).Filter = this.Edit_Filter.Text;
            // Clearing the text also clears the grid filter, so every row shows again.
            if (this.Edit_Filter.Text != string.Empty)
                SetFilter(this.Edit_Filter.Text);
            else
                this.bandedGridView1.ActiveFilterString = "";
        }

        /// <summary>
        /// Enter (key code 13) reapplies the filter even when the text has not changed.
        /// </summary>
        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == 13)
                SetFilter(this.Edit_Filter.Text);
        }
    }
}
