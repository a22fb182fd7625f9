// Used by TendOfferSummarizeInstanceForm and TendOfferSummarizeExCtrl: the rows of a tender offer
// summary (TendOfferSummarizeInstanceBiz.SubList) as a tree whose amounts are entered, or read from an Excel file by
// one of the importers of ImportTendOffer.xml (Jalvovia.ImportTendOffer.Factory's ImportDataCommon).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Dlg;
using Jalvovia.ImportTendOffer.Factory;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class TendOfferSummarizeCtrl : CustomModifyTreeCtrl
    {
        protected SimpleButton btImport;

        /// <summary>
        /// The import button is docked on top and filtering is enabled before InitForm runs, so
        /// each later Rebind can filter the nodes by ShowLevel.
        /// </summary>
        public TendOfferSummarizeCtrl()
        {
            this.Size = new System.Drawing.Size(640, 420);
            btImport = new SimpleButton();
            btImport.Text = "导入(&I)...";
            btImport.Dock = DockStyle.Top;
            btImport.Click += new EventHandler(btImport_Click);
            this.Controls.Add(btImport);
            // Filtering has to be on, or FilterNodes in Rebind never raises FilterNode and
            // ShowLevel has no effect.
            treeList1.OptionsBehavior.EnableFiltering = true;
            treeList1.FilterNode += new FilterNodeEventHandler(treeList1_FilterNode);
            InitForm(typeof(TendOfferSummarizeInfo));
        }

        /// <summary>
        /// Nodes with Level below ShowLevel stay visible: with 2, the roots (level 0) and their
        /// children (level 1) show and deeper rows hide. The setter only stores the value, so the
        /// tree changes at the next Rebind.
        /// </summary>
        private int _ShowLevel = 0;
        /// <summary>
        /// 显示的层数，0 为全部
        /// </summary>
        public int ShowLevel
        {
            get { return _ShowLevel; }
            set { _ShowLevel = value; }
        }

        /// <summary>
        /// 导入程序(ImportTendOffer.xml 的 Name)，空为第一个
        /// </summary>
        protected virtual string ImportName
        {
            get { return string.Empty; }
        }

        public override object BizObject
        {
            get { return base.BizObject; }
            // The handler is taken off the old record before it is replaced, so a record that was
            // swapped out no longer rebinds this tree. Setting the same record twice still leaves
            // one subscription.
            set
            {
                if (base.BizObject is INotifyPropertyChanged)
                    (base.BizObject as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(Bill_PropertyChanged);
                base.BizObject = value;
                if (value is INotifyPropertyChanged)
                    (value as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(Bill_PropertyChanged);
            }
        }

        /// <summary>
        /// 新建时窗体换上模板的行，导入换上文件中的行
        /// </summary>
        private void Bill_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of SubList rebinds; changes to other properties leave the bound list
            // as it is.
            if (e.PropertyName == "SubList")
                Rebind();
        }

        public override void Rebind()
        {
            TendOfferSummarizeInstanceBiz bill = BizObject as TendOfferSummarizeInstanceBiz;
            // With no summary record the source is set to an empty string, so no rows of an
            // earlier record stay bound.
            bindingSource1.DataSource = bill == null ? (object)"" : bill.SubList;
            treeList1.DataSource = bindingSource1;
            // The filter is applied again after the new rows load, because the nodes have just
            // been rebuilt.
            treeList1.FilterNodes();
        }

        private void treeList1_FilterNode(object sender, FilterNodeEventArgs e)
        {
            e.Node.Visible = ShowLevel <= 0 || e.Node.Level < ShowLevel;
            // Handled makes the tree keep this visibility instead of running its own filter.
            e.Handled = true;
        }

        private void btImport_Click(object sender, EventArgs e)
        {
            // Nothing is imported without a record or when the control is read only.
            if (BizObject == null || ReadOnly) return;
            // Pending cell edits are pushed into the record first, so the importer works on the
            // current values.
            ApplyEdit();
            // 导入成功时等待窗体留给调用者关闭
            if (ImportDataCommon.ImportFromFile(ImportName, BizObject) != null)
                ThreadWaitForm.GetInstance(string.Empty).EndWaitForm();
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                // The import button and cell editing follow the read-only state together.
                base.ReadOnly = value;
                btImport.Enabled = !value;
                treeList1.OptionsBehavior.Editable = !value;
            }
        }
    }

    /// <summary>
    /// OBVANOR 格式的投标报价汇总
    /// </summary>
    [ToolboxItem(false)]
    public class TendOfferSummarizeCtrl_OBVANOR : TendOfferSummarizeCtrl
    {
        /// <summary>
        /// Selects this importer by name instead of the first one in ImportTendOffer.xml.
        /// </summary>
        protected override string ImportName
        {
            get { return "投标报价汇总(OBVANOR)"; }
        }
    }
}
