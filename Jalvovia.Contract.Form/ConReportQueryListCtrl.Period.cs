/*
 * Swaps the report control's month box for a period selector when it loads. It also opens
 * attachment ledgers through ContractListWindow.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同台账报表：统计期选择(代替基类的月份编辑框)，打开附件台账
    /// </summary>
    public partial class ConReportQueryListCtrl
    {
        /// <summary>
        /// Each instance gets its own selector, 297 by 29 pixels, created before the constructor
        /// body runs.
        /// </summary>
        private PeriodSelectCtrl periodSelectCtrl1 = NewPeriodSelectCtrl();

        private static PeriodSelectCtrl NewPeriodSelectCtrl()
        {
            PeriodSelectCtrl ctrl = new PeriodSelectCtrl();
            ctrl.Size = new System.Drawing.Size(297, 29);
            return ctrl;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The Parent check stops the selector from being added twice if OnLoad runs again.
            // Edit_Month must already sit in a container to take its place.
            if (periodSelectCtrl1.Parent == null && this.Edit_Month.Parent != null)
            {
                // Example: Edit_Month at (120, 10) puts the selector at (120, 6). The selector
                // takes over the month box's visibility before the box is hidden, and is brought
                // to the front of the container.
                periodSelectCtrl1.Location = new System.Drawing.Point(this.Edit_Month.Left, this.Edit_Month.Top - 4);
                periodSelectCtrl1.Visible = this.Edit_Month.Visible;
                this.Edit_Month.Parent.Controls.Add(periodSelectCtrl1);
                this.Edit_Month.Visible = false;
                periodSelectCtrl1.BringToFront();
            }
        }

        /// <summary>
        /// Passes this control's Context and the control itself to
        /// ContractListWindow.ShowAttachList.
        /// </summary>
        private void ShowContractAttachList<K, C>(MContractClass conType, string m_Id, bool isPrj)
            where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ContractListWindow.ShowAttachList<K, C>(conType, m_Id, isPrj, this.Context, this);
        }
    }
}
