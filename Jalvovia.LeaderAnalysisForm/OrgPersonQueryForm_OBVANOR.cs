/*
 * Leader-analysis form holding an OrgPersonListCtrl_OBVANOR that fills the second panel of the
 * inherited container. When the current project changes, the handler copies the project id, code
 * and name from Context.CurrPrjInfo into the control's business object. It then runs the query and
 * rebinds the control.
 */
namespace Jalvovia.LeaderAnalysisForm
{
    public class OrgPersonQueryForm_OBVANOR : Jalvovia.BaseBizForm.BaseLeaderAnalysisForm
    {
        protected Jalvovia.LeaderAnalysisForm.QueryControl.OrgPersonListCtrl_OBVANOR Ctrl;//查询区域

        public OrgPersonQueryForm_OBVANOR()
        {
            //初始化查询区域
            Ctrl = new QueryControl.OrgPersonListCtrl_OBVANOR();
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;

            this.PrjChanged += new System.EventHandler(OnPrjChanged);
        }

        protected void OnPrjChanged(object sender, System.EventArgs e)
        {
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjId = Context.CurrPrjInfo.Id;
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjCode = Context.CurrPrjInfo.Code;
            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IPrj).PrjName = Context.CurrPrjInfo.Name;

            (this.Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
            this.Ctrl.Rebind();
        }
    }//OrgPersonQueryForm_OBVANOR
}//namespace
