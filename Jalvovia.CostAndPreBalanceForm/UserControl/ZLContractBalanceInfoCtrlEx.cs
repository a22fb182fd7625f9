// Used by ZLMonthBalanceInstanceFormEx and ZLMonthBalanceInstanceFormEx_ZC: the lease contract month
// balance panel of the Ex forms; it hosts ZLContractBalanceInfoCtrl as zlContractBalanceInfoCtrl1 (the forms set its
// ZLType) and hands it the record.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class ZLContractBalanceInfoCtrlEx : BaseModifyCtrl
    {
        /// <summary>
        /// Public so that the hosting forms can reach the inner card directly.
        /// </summary>
        public ZLContractBalanceInfoCtrl zlContractBalanceInfoCtrl1;

        public ZLContractBalanceInfoCtrlEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record is handed on unchanged, and the inner card does all the binding.
        /// </summary>
        public override void Rebind()
        {
            this.zlContractBalanceInfoCtrl1.BizObject = BizObject;
            this.zlContractBalanceInfoCtrl1.Rebind();
        }

        public override void ApplyEdit()
        {
            // Edits live only in the inner card, so committing it commits this panel.
            this.zlContractBalanceInfoCtrl1.ApplyEdit();
        }

        /// <summary>
        /// The action state is decided by the inner card.
        /// </summary>
        public override void SetActionState()
        {
            this.zlContractBalanceInfoCtrl1.SetActionState();
        }

        /// <summary>
        /// The inner card fills the whole panel and scrolls when its fields do not fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.zlContractBalanceInfoCtrl1 = new ZLContractBalanceInfoCtrl();
            this.SuspendLayout();
            this.zlContractBalanceInfoCtrl1.AutoScroll = true;
            this.zlContractBalanceInfoCtrl1.Dock = DockStyle.Fill;
            this.zlContractBalanceInfoCtrl1.Name = "zlContractBalanceInfoCtrl1";
            this.zlContractBalanceInfoCtrl1.TabIndex = 0;
            this.Controls.Add(this.zlContractBalanceInfoCtrl1);
            this.Name = "ZLContractBalanceInfoCtrlEx";
            this.Size = new Size(864, 593);
            this.ResumeLayout(false);
        }
    }
}
