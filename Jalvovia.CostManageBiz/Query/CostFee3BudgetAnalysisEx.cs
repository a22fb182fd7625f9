/*
 * Wraps CostFee3BudgetAnalysis so the comparison can run from a savable report. Execute copies the
 * project, name, period and current list into a fresh analysis, runs it, and takes its list back.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz.Query
{
    /// <summary>
    /// 专项费用预算分析(扩展)：同 CostFee3BudgetAnalysis 的三项比对，另可记说明；执行时按本对象的项目与期间取数
    /// </summary>
    [Serializable]
    public class CostFee3BudgetAnalysisEx : SavableReportQueryBiz<CostFee3BudgetAnalysisEx>
    {
        private CostFee3BudgetList _ObjectList;

        public CostFee3BudgetList ObjectList
        {
            get { return _ObjectList; }
            set { _ObjectList = value; }
        }

        public override bool Execute()
        {
            CostFee3BudgetAnalysis analysis = new CostFee3BudgetAnalysis();
            analysis.PrjId = this.PrjId;
            analysis.PrjName = this.PrjName;
            analysis.Period = this.Period;
            analysis.ObjectList = this.ObjectList;
            analysis.Execute();
            // The result of analysis.Execute is not read, and this method returns true in every
            // case.
            this.ObjectList = analysis.ObjectList;
            return true;
        }
    }
}
