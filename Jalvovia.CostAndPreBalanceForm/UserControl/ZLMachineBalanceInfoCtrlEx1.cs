// Used by ZLMachineMonthBalanceInstanceFormEx1 and _JX: the lease machine month balance panel with
// its machine lines: the card (zlContractBalanceInfoCtrl1) on the first tab, the record's DetailList
// (ZLMachineMonthBalanceInstanceBizEx1) in a grid on the second.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Jalvovia.CostAndPreBalanceBiz;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class ZLMachineBalanceInfoCtrlEx1 : ZLMachineBalanceInfoCtrlEx
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource2;

        public ZLMachineBalanceInfoCtrlEx1()
        {
            // This runs after the base constructor, so the card already exists and is docked here.
            // InitializeComponent moves it onto the first tab.
            InitializeComponent();
        }

        public override void Rebind()
        {
            base.Rebind();
            // The machine lines show only for a ZLMachineMonthBalanceInstanceBizEx1 record; any
            // other record gets an empty string, so no earlier lines stay bound.
            if (BizObject is ZLMachineMonthBalanceInstanceBizEx1)
                this.bindingSource2.DataSource = (BizObject as ZLMachineMonthBalanceInstanceBizEx1).DetailList;
            else
                this.bindingSource2.DataSource = "";
        }

        public override void ApplyEdit()
        {
            base.ApplyEdit();
            // The card is committed first, then pending grid edits are pushed into DetailList.
            this.bindingSource2.EndEdit();
        }

        /// <summary>
        /// The card is removed from this control before it is added to the first tab. The grid
        /// columns are added from name and caption pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.bindingSource2 = new BindingSource();
            this.SuspendLayout();
            this.Controls.Remove(this.zlContractBalanceInfoCtrl1);
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabPage1.Controls.Add(this.zlContractBalanceInfoCtrl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "基本信息";
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "设备明细";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.bindingSource2;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            string[] fields = { "MatCode", "设备编号", "MatName", "设备名称", "MatType", "规格型号", "BeginDate", "开始日期",
                "EndDate", "结束日期", "DisCountDays", "扣除天数", "Amount", "数量", "Price", "单价", "Amount1", "数量1",
                "Price1", "单价1", "Memo", "备注" };
            for (int i = 0; i < fields.Length; i += 2)
                this.gridView1.Columns.AddVisible(fields[i], fields[i + 1]);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ZLMachineBalanceInfoCtrlEx1";
            this.ResumeLayout(false);
        }
    }
}
