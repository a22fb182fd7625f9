/*
 * Presents a month-balance record as two tabs built in InitializeComponent: a basic-info control
 * on the first tab and a detail-list control on the second. Rebind and ApplyEdit forward to both
 * children, info control first. The info control gets the whole BizObject, while the list gets
 * only its SubList. IsExceptProtocol and FBType keep a copy of each new value and push it to the
 * info control.
 */
using Jalvovia.BaseBizForm;
using DevExpress.XtraTab;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    // 分包付款环节-结算办理-查看编辑页面
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FenbaoContractMonthBalanceMainCtrlEx : BaseModifyCtrl
    {
        public XtraTabPage xtraTabPage1;
        public FenbaoContractBalanceInfoCtrl fenbaoContractBalanceInfoCtrl1;
        protected FenbaoBudgetDetailListFinishedModifyCtrl fenbaoItemListModifyCtrl1;
        protected XtraTabControl xtraTabControl1;
        protected XtraTabPage xtraTabPage2;

        public FenbaoContractMonthBalanceMainCtrlEx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must run first so the child controls exist before BizObject is set
        /// and Rebind pushes it into them.
        /// </summary>
        public FenbaoContractMonthBalanceMainCtrlEx(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            this.InitForm();
            this.Rebind();
        }

        // 是否例外情况(停复工、竣工验收三个月、最终决算6个月，符合这三个例外情况可修改完工量)
        private bool _IsExceptProtocol = false;
        public bool IsExceptProtocol 
        {
            get { return _IsExceptProtocol; }
            set
            { 
                _IsExceptProtocol = value;
                this.fenbaoContractBalanceInfoCtrl1.IsExceptProtocol = value;
            }
        }

        // 分包合同期结算类别 1 预付款1 2 预付款2 3 过程结算 4 综合测评分1 5 综合测评分2 6 合同结算
        private int _FBType = -1;
        public int FBType
        {
            get { return _FBType; }
            set 
            { 
                _FBType = value;
                this.fenbaoContractBalanceInfoCtrl1.FBType = value;
            }
        }

        public override void Rebind()
        {
            this.fenbaoContractBalanceInfoCtrl1.BizObject = this.BizObject;
            this.fenbaoContractBalanceInfoCtrl1.Rebind();

            // BizObject must be a FenbaoContractMonthBalanceInstanceBiz here; otherwise the
            // as-cast yields null and reading SubList throws.
            this.fenbaoItemListModifyCtrl1.BizObject = (this.BizObject as Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz).SubList;
            this.fenbaoItemListModifyCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            this.fenbaoContractBalanceInfoCtrl1.ApplyEdit();
            this.fenbaoItemListModifyCtrl1.ApplyEdit();
        }

        /// <summary>
        /// Index 1 is the detail tab, so the list is rebound each time that tab is shown.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            //主要为减少修改的时候，进入明细界面。崩溃问题
            if (this.xtraTabControl1.SelectedTabPageIndex == 1)
                this.fenbaoItemListModifyCtrl1.Rebind();
        }
    }
}
