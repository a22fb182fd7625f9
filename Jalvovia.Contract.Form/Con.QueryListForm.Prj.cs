/*
 * Extends the contract ledger form with a finished-projects tab, row expansion into contract
 * detail lists, and opening attachment ledgers. Picking a finished project puts it into
 * Context.CurrPrjInfo and calls RefreshData. The contractType field decides which detail list a
 * master row expands into.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同台账：竣工工程页、展开合同明细、打开附件台账
    /// </summary>
    public partial class ConQueryListForm<T>
    {
        /// <summary>
        /// Null until InitForm succeeds, which is why the focus handler checks it.
        /// </summary>
        protected SelectFinishedPrjControl FinishedPrjControl;

        /// <summary>
        /// 左边除在建工程外再列竣工工程，选中后按该工程查询
        /// </summary>
        public override bool InitForm()
        {
            // The base initialisation runs first, and the finished-project tab is built only if it
            // reports success. The control lists projects of the department current at that
            // moment.
            bool ret = base.InitForm();
            if (ret)
            {
                FinishedPrjControl = new SelectFinishedPrjControl(Context.CurrDeptInfo.Id);
                // The tree's context menu is reused for the whole control, so right-clicking
                // outside the tree shows the same menu.
                FinishedPrjControl.ContextMenuStrip = FinishedPrjControl.treeList1.ContextMenuStrip;
                FinishedPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(FinishedPrjFocusedNodeChanged);
                tabPage2.Text = "竣工工程";
                tabPage2.PageVisible = true;
                FinishedPrjControl.Parent = tabPage2;
                FinishedPrjControl.Dock = DockStyle.Fill;
            }
            return ret;
        }

        protected virtual void FinishedPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // When no node is focused, Current is null, so nothing changes and the previous
            // project stays in Context.
            if (FinishedPrjControl != null && FinishedPrjControl.Current != null)
            {
                Context.CurrPrjInfo = FinishedPrjControl.Current;
                RefreshData();
            }
        }

        /// <summary>
        /// 展开合同行：分包合同列分包清单，采购合同列材料，租赁合同列机械
        /// </summary>
        protected void gridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // The ID cell must hold a non-empty string. Otherwise no child list is supplied and
            // the row expands to nothing.
            string contractID = gridView.GetRowCellValue(e.RowHandle, "ID") as string;
            if (string.IsNullOrEmpty(contractID)) return;
            // Column captions are set for the child row type before the list is handed over.
            // Contract types without a case leave e.ChildList unset.
            switch (contractType)
            {
                case MContractClass.FB_CONTRACT:
                    SetChildColumnCaption<ConFBPrjInfo>();
                    e.ChildList = ConChildBizList<ConFBPrjInfoList, ConFBPrjInfo>.GetChildList(contractID);
                    break;
                case MContractClass.CG_CONTRACT:
                    SetChildColumnCaption<ConMatInfo>();
                    e.ChildList = ConChildBizList<ConMatInfoList, ConMatInfo>.GetChildList(contractID);
                    break;
                case MContractClass.ZL_CONTRACT:
                    SetChildColumnCaption<ConMachInfo>();
                    e.ChildList = ConChildBizList<ConMachInfoList, ConMachInfo>.GetChildList(contractID);
                    break;
            }
        }

        /// <summary>
        /// Passes this form's Context and the form itself to ContractListWindow.ShowAttachList.
        /// </summary>
        private void ShowContractAttachList<K, C>(MContractClass conType, string m_Id, bool isPrj)
            where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ContractListWindow.ShowAttachList<K, C>(conType, m_Id, isPrj, Context, this);
        }
    }
}
