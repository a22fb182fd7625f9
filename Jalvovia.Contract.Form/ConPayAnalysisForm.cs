/*
 * Five query-list forms differ only in the contract-type text they put on a shared
 * ConPayQueryListBiz: owner, subcontract, purchase, lease and other contracts. Each constructor
 * builds the biz object and sets its ContractType. It wraps the biz object in a
 * ConPayQueryListCtrl and prepares that control for ConPayQueryItemBiz rows. It then stores both
 * in the inherited Ctrl slot and docks the control in the right panel of Container1.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    public class YZConPayQueryListForm : CustomQueryListForm
    {
        public YZConPayQueryListForm()
        {
            ConPayQueryListBiz biz = new ConPayQueryListBiz();
            // The contract type is set before the biz object is passed to ConPayQueryListCtrl, so
            // anything the control reads from it while being built already has the type.
            biz.ContractType = "业主合同";
            ConPayQueryListCtrl ctrl = new ConPayQueryListCtrl(biz);
            ctrl.InitForm(typeof(ConPayQueryItemBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            // Ctrl gets its BizObject before it is parented, so it enters Panel2 already bound;
            // Dock Fill then makes it take the whole panel.
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class FBConPayQueryListForm : CustomQueryListForm
    {
        public FBConPayQueryListForm()
        {
            ConPayQueryListBiz biz = new ConPayQueryListBiz();
            biz.ContractType = "分包合同";
            ConPayQueryListCtrl ctrl = new ConPayQueryListCtrl(biz);
            ctrl.InitForm(typeof(ConPayQueryItemBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class CGConPayQueryListForm : CustomQueryListForm
    {
        public CGConPayQueryListForm()
        {
            ConPayQueryListBiz biz = new ConPayQueryListBiz();
            biz.ContractType = "采购合同";
            ConPayQueryListCtrl ctrl = new ConPayQueryListCtrl(biz);
            ctrl.InitForm(typeof(ConPayQueryItemBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class ZLConPayQueryListForm : CustomQueryListForm
    {
        public ZLConPayQueryListForm()
        {
            ConPayQueryListBiz biz = new ConPayQueryListBiz();
            biz.ContractType = "租赁合同";
            ConPayQueryListCtrl ctrl = new ConPayQueryListCtrl(biz);
            ctrl.InitForm(typeof(ConPayQueryItemBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    public class QTConPayQueryListForm : CustomQueryListForm
    {
        public QTConPayQueryListForm()
        {
            ConPayQueryListBiz biz = new ConPayQueryListBiz();
            biz.ContractType = "其他合同";
            ConPayQueryListCtrl ctrl = new ConPayQueryListCtrl(biz);
            ctrl.InitForm(typeof(ConPayQueryItemBiz));
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
