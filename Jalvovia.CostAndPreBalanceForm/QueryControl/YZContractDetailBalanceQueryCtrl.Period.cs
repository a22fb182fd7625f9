/*
 * Puts a period selector in place of the inherited month editor. The selector is built when the
 * field is initialised; on the first load it is placed at the month editor's position in the same
 * parent and takes the editor's visibility, and then the month editor is hidden.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
    /// <summary>
    /// 月度产值明细台账：统计期选择(代替基类的月份编辑框)，所选期间重查同一明细列表
    /// </summary>
    public partial class YZContractDetailBalanceQueryCtrl
    {
        public PeriodSelectCtrl periodSelectCtrl1 = NewPeriodSelectCtrl();

        private static PeriodSelectCtrl NewPeriodSelectCtrl()
        {
            PeriodSelectCtrl ctrl = new PeriodSelectCtrl();
            ctrl.Size = new System.Drawing.Size(297, 29);
            return ctrl;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The Parent check keeps a later OnLoad from adding the selector twice. If the month
            // editor has no parent, the selector is never placed.
            if (periodSelectCtrl1.Parent == null && this.Edit_Month.Parent != null)
            {
                periodSelectCtrl1.Location = new System.Drawing.Point(this.Edit_Month.Left, this.Edit_Month.Top - 4);
                periodSelectCtrl1.Visible = this.Edit_Month.Visible;
                this.Edit_Month.Parent.Controls.Add(periodSelectCtrl1);
                this.Edit_Month.Visible = false;
                periodSelectCtrl1.BringToFront();
            }
        }
    }
}
