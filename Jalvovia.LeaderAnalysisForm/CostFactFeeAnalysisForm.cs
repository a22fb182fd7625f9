/*
 * Six thin windows, each derived from PrjPreWarningQueryForm, that differ only in the analysis
 * control they host. Each constructor creates its control, stores it in the inherited Ctrl, adds
 * it to the second panel of Container1 and docks it to fill. The base form supplies the
 * surrounding layout and the hosted control supplies the content.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisForm.ListControl;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    /// 支出发生追溯（成本集中度分析）
    /// </summary>
    public class CostFactFeeAnalysisForm : PrjPreWarningQueryForm
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public CostFactFeeAnalysisForm()
        {
            // Ctrl has to be set before the next line, because that line adds Ctrl itself to the
            // panel.
            Ctrl = new CostFactFeeAnalysisCtrl();
            (Container1.Panel2).Controls.Add(Ctrl);
            // Fill docking makes the control take up Panel2 and resize with it.
            Ctrl.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 支出发生追溯（成本集中度分析）
    /// </summary>
    public class CostFactFeeAnalysisFormEx : PrjPreWarningQueryForm
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public CostFactFeeAnalysisFormEx()
        {
            Ctrl = new CostFactFeeAnalysisCtrlEx();
            (Container1.Panel2).Controls.Add(Ctrl);
            Ctrl.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 工程层面情况成本节点简析。
    /// </summary>
    public class CostPrjAnalysisForm : PrjPreWarningQueryForm
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public CostPrjAnalysisForm()
        {
            Ctrl = new CostPrjAnalysisControl();
            (Container1.Panel2).Controls.Add(Ctrl);
            Ctrl.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 变更预警
    /// </summary>
    public class ContractChangeWarningQueryForm : PrjPreWarningQueryForm
    {
        /// <summary>
        /// 构造合同变更预警窗体。
        /// </summary>
        public ContractChangeWarningQueryForm()
        {
            Ctrl = new ContractChangeWarningQueryCtrl();
            (Container1.Panel2).Controls.Add(Ctrl);
            Ctrl.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 合同付款预警。
    /// </summary>
    public class ContractPayWarningQueryForm : PrjPreWarningQueryForm
    {
        #region 构造

        /// <summary>
        /// 构造合同付款预警窗体。
        /// </summary>
        public ContractPayWarningQueryForm()
        {
            // This form hosts the chart panel that plots paid contract amounts per category.
            Ctrl = new ContractPayWarningQueryCtrlEx();
            (Container1.Panel2).Controls.Add(Ctrl);
            Ctrl.Dock = DockStyle.Fill;
        }

        #endregion 构造
    }

    /// <summary>
    /// 资金现金流预警。
    /// </summary>
    public class MoneyPayWarningQueryFormEx : PrjPreWarningQueryForm
    {
        #region 构造

        /// <summary>
        /// 构造资金收支预警窗体。
        /// </summary>
        public MoneyPayWarningQueryFormEx()
        {
            Ctrl = new MoneytPayWarningQueryCtrl();
            (Container1.Panel2).Controls.Add(Ctrl);
            Ctrl.Dock = DockStyle.Fill;
        }

        #endregion 构造
    }
}
