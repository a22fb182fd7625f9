/*
 * Hosts a CountModuleBillAmountControl that fills the whole form and hands data loading over to
 * it.
 */
using Jalvovia.BaseForm;

namespace Jalvovia.LeaderAnalysisForm
{
  public  class CountModuleBillAmountForm : BaseForm.BaseForm
    {
      CountModuleBillAmountControl Ctrl;
      public CountModuleBillAmountForm()
      {
          Ctrl = new CountModuleBillAmountControl();
          Ctrl.Parent = this;
          Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
      }

      public override bool InitData()
      {
          // Loading succeeds or fails as the control's Execute reports.
          return Ctrl.Execute();
      }
    }
}
