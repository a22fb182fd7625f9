/*
 * Six ledger-and-query list forms, each a thin subclass of the generic ConQueryListForm bound to
 * its own list biz type. Every constructor stores the contract class from MContractClass in the
 * inherited contractType field and sets a caption naming the ledger: owner, lease, contracting,
 * subcontract, purchase or other contracts. The owner, contracting and other forms also detach
 * four master-row event handlers from the inherited gridView, while the lease, subcontract and
 * purchase forms keep them.
 */
using Jalvovia.BaseBizForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Jalvovia.BaseForm;

namespace Jalvovia.Contract.Form
{
    public class YZConQueryListForm : ConQueryListForm<YZConQueryListBiz>
    {
        public YZConQueryListForm()
        {
            this.contractType = MContractClass.YZ_CONTRACT;

            // Removing these four handlers stops the base form's master-detail callbacks from
            // feeding this grid its relation names, counts and child lists; in C#, removing a
            // handler that was never added does nothing.
            this.gridView.MasterRowGetRelationName -= new MasterRowGetRelationNameEventHandler(gridView_MasterRowGetRelationName);
            this.gridView.MasterRowEmpty -= new MasterRowEmptyEventHandler(gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList -= new MasterRowGetChildListEventHandler(gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount -= new MasterRowGetRelationCountEventHandler(gridView_MasterRowGetRelationCount);
            SetFormCaption("业主合同台账及查询");
        }
    }

    public class ZLConQueryListForm : ConQueryListForm<ZLConQueryListBiz>
    {
        public ZLConQueryListForm()
        {
            // The lease form keeps the inherited master-row handlers, so its rows keep whatever
            // detail views the base class supplies.
            this.contractType = MContractClass.ZL_CONTRACT;
            SetFormCaption("租赁合同台账及查询");
        }
    }


    public class CBConQueryListForm : ConQueryListForm<CBConQueryListBiz>
    {
        public CBConQueryListForm()
        {
            this.contractType = MContractClass.CB_CONTRACT;
            // Same four handlers detached as in the owner-contract form, so the contracting ledger
            // gets no detail rows from them.
            this.gridView.MasterRowGetRelationName -= new MasterRowGetRelationNameEventHandler(gridView_MasterRowGetRelationName);
            this.gridView.MasterRowEmpty -= new MasterRowEmptyEventHandler(gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList -= new MasterRowGetChildListEventHandler(gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount -= new MasterRowGetRelationCountEventHandler(gridView_MasterRowGetRelationCount);
            SetFormCaption("承包合同台账及查询");
        }
    }

    public class FBConQueryListForm : ConQueryListForm<FBConQueryListBiz>
    {
        public FBConQueryListForm()
        {
            this.contractType = MContractClass.FB_CONTRACT;
            SetFormCaption("分包合同台账及查询");
        }
    }

    public class CGConQueryListForm : ConQueryListForm<CGConQueryListBiz>
    {
        public CGConQueryListForm()
        {
            this.contractType = MContractClass.CG_CONTRACT;
            SetFormCaption("采购合同台账及查询");
        }
    }

    public class QTConQueryListForm : ConQueryListForm<QTConQueryListBiz>
    {
        public QTConQueryListForm()
        {
            this.contractType = MContractClass.QT_CONTRACT;
            this.gridView.MasterRowGetRelationName -= new MasterRowGetRelationNameEventHandler(gridView_MasterRowGetRelationName);
            this.gridView.MasterRowEmpty -= new MasterRowEmptyEventHandler(gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList -= new MasterRowGetChildListEventHandler(gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount -= new MasterRowGetRelationCountEventHandler(gridView_MasterRowGetRelationCount);
            SetFormCaption("其它合同台账及查询");
        }
    }
}
