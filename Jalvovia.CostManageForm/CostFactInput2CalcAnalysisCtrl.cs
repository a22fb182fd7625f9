/*
 * Shows a cost analysis as a tree report and lets the user click a row's DP_CalcMoney cell to open
 * a detail ledger for that row's code. The constructor hooks custom cell drawing, and InitForm
 * puts a hyperlink editor on the DP_CalcMoney column. The click handler reads the selected row
 * through Current. Depending on the row's CostSubjectType, it builds either a contract cost query
 * or a material fee query from the analysis's project and period. It then runs that query and
 * shows the result in a floating trace dialog.
 */
using System;
using Jalvovia.BaseBizForm;
using Jalvovia.CostManageBiz.Query;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Jalvovia.CostManageBiz.Query.Item;

namespace Jalvovia.CostManageForm
{
    public class CostFactInput2CalcAnalysisCtrl : CustomTreeReportListCtrl
    {
        /// <summary>
        /// Created in the constructor, but attached to the tree and wired to its click handler only
        /// in InitForm.
        /// </summary>
        RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1 = null;
        public CostFactInput2CalcAnalysisCtrl()
            :base()
        {
            repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
        }

        void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            // Zero amounts are drawn as empty text, so only rows with a nonzero calculated amount
            // show a visible link value.
            if (e.Column.FieldName =="DP_CalcMoney")
            {
                if ((double)(e.CellValue) ==0)
                    e.CellText = "";
            }
        }

        public override void InitForm(Type T)
        {
            base.InitForm(T);

            foreach (TreeListColumn col in this.treeList1.Columns)
            {
                if (col.FieldName == "DP_CalcMoney")
                {
                    repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
                    this.treeList1.RepositoryItems.Add(repositoryItemHyperLinkEdit1);
                    // The column is made editable so that the hyperlink editor becomes active in
                    // its cells and can raise Click.
                    col.OptionsColumn.AllowEdit = true;
                    col.ColumnEdit = repositoryItemHyperLinkEdit1;
                }
            }
        }

        public CostFactInputQueryItem Current
        {
            get
            {
                if (treeList1.Selection.Count==0) return null; 
                // The first selected node's Id is used as an index into ResultList, so this relies
                // on node ids matching list positions. With nothing selected it returns null, and
                // the click handler then does nothing.
                return (BizObject as CostFactInput2CalcAnalysis).ResultList[this.treeList1.Selection[0].Id];
            }
        }
        /// <summary>
        /// 查看物料明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (Current == null) return;
            string CodeStr = Current.Code;

            // The two CostSubjectType checks are independent, and a row matching neither literal
            // opens nothing.
            if (Current.CostSubjectType =="成本")
            {
                ContractCostQueryItemByMatType cqry = BaseInstanceBiz<ContractCostQueryItemByMatType>.New();
                cqry.Flag= 0;
                cqry.PrjId = (BizObject as IPrj).PrjId;
                cqry.PrjName = (BizObject as IPrj).PrjName;
                cqry.Code = CodeStr;
                // The detail query gets a Clone() of the analysis Period rather than the same
                // object.
                cqry.Period = (BizObject as CostFactInput2CalcAnalysis).Period.Clone();

                // The order matters. InitForm builds the columns for the item type, Execute fills
                // the query's results, and Rebind shows them before the dialog opens anchored to
                // the clicked control.
                ContractCostQueryCtrl ctrl = new ContractCostQueryCtrl(cqry);
                ctrl.InitForm(typeof(ContractCostQueryItem));
                ctrl.BizObject = cqry;
                (ctrl.BizObject as IExecute).Execute();
                ctrl.Rebind();

                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");
            }

            if (Current.CostSubjectType =="材料费")
            {
                MatFeeInOutQueryListByMatType qry = BaseInstanceBiz<MatFeeInOutQueryListByMatType>.New();
                qry.Flag = 0;
                qry.PrjId = (BizObject as IPrj).PrjId;
                qry.PrjName = (BizObject as IPrj).PrjName;
                qry.Code = CodeStr;
                qry.Period = (BizObject as CostFactInput2CalcAnalysis).Period.Clone();

                // This branch takes the same steps as the contract branch, using the material fee
                // query and item types.
                MatFeeInOutQueryCtrl ctrl = new MatFeeInOutQueryCtrl(qry);
                ctrl.InitForm(typeof(MatFeeInOutQueryItem));
                ctrl.BizObject = qry;
                (ctrl.BizObject as IExecute).Execute();
                ctrl.Rebind();

                TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + Current.Name + "] 明细台账 ");    //打开物料条目指向的物料明细表
            }

        }
    }
}
