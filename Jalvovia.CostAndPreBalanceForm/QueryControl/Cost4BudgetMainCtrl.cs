/*
 * Two budget query screens built on Cost4BudgetMainCtrl. The first overrides InitForm to put a
 * query control, with month selection turned off, into Panel1, and two charts into Panel2. It
 * hooks the query grid's focused-row change to OnFocusedRowChanged and Panel2's resize to
 * Panel2_Resize, then sets its business object. The second subclass reuses that setup and then
 * turns off DisplayConfirmFactProfitRate on the profit-rate chart.
 */
namespace Jalvovia.CostAndPreBalanceForm.QueryControl
{
	/// <summary>
	/// 预算部分查询界面
	/// 预算分析(ok)
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class PrjCost4BudgetMainCtrl : Jalvovia.CostAndPreBalanceForm.QueryControl.Cost4BudgetMainCtrl
	{
		public override void InitForm()
		{
			Ctrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCost4BudgetQuerCtrl();
			Ctrl.Parent = this.myContainer.Panel1;
			Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
			((PrjCost4BudgetQuerCtrl)Ctrl).CanSelectMonth = false;
			Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			(Ctrl as PrjCost4BudgetQuerCtrl).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnFocusedRowChanged);

            //工程项目盈利率
            ChartCtrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.CostProfitRateChartCtrl();
            ChartCtrl.Parent = this.myContainer.Panel2;
            // Both charts share Panel2 undocked, so neither one fills the panel over the other.
            ChartCtrl.Dock = System.Windows.Forms.DockStyle.None;

			ChartCtrl2 = new Jalvovia.CostAndPreBalanceForm.QueryControl.Cost4BudgetChartCtrl();
			ChartCtrl2.Parent = this.myContainer.Panel2;
			ChartCtrl2.Dock = System.Windows.Forms.DockStyle.None;
			myContainer.Panel2.Resize += new System.EventHandler(Panel2_Resize);

			this.BizObject = new Jalvovia.CostAndPreBalanceBiz.Analysis.PrjCost4BudgetQueryListBizEx();
		}
	}


	/// <summary>
	/// 预算部分查询界面（报业）
	/// 预算分析(ok)
	/// </summary>
	public class PrjCost4BudgetMainCtrl_BaoYie : Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCost4BudgetMainCtrl
	{
	      public override void InitForm()
	      {
	          base.InitForm();
              // ChartCtrl is only assigned inside base.InitForm, so this setting must come after
              // that call.
              ChartCtrl.DisplayConfirmFactProfitRate = false;
	      }
	}
}
