/*
 * Declares the concrete leader-analysis forms, each a Base1LeaderAnalysisForm that differs only in
 * which query control it assigns to mainCtrl in its constructor. The base constructor has already
 * subscribed to Load and PrjChanged, so that assignment alone gets the control docked on load and
 * refreshed on each project change. Every control assigned here must implement IPrj and IExecute,
 * since the base project-change handler casts to both.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.LeaderAnalysisForm.QueryControl;

namespace Jalvovia.LeaderAnalysisForm
{
    /// <summary>
    ///计划管理
    /// </summary>
    public class PlanManageLeaderForm : Base1LeaderAnalysisForm
    {
        public PlanManageLeaderForm()
        {
            // mainCtrl must be set in the constructor, because the base Load handler reads it only
            // once when the form loads; a later assignment would never be docked.
            mainCtrl = new EisPrjPlanInfoListControl();
        }
    }

    /// <summary>
    /// 合同管理
    /// </summary>
    public class ContractLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public ContractLeaderAnalysisForm()
        {
            mainCtrl = new Jalvovia.Contract.Form.TotalContractListCtl() { };
        }
    }

    /// <summary>
    /// 资金管理
    /// </summary>
    public class CostLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public CostLeaderAnalysisForm()
        {
            mainCtrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.CostPivotQueryCtrl() { };
        }
    }

    /// <summary>
    /// 物资管理
    /// </summary>
    public class MaterialLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public MaterialLeaderAnalysisForm()
        {
            mainCtrl = new ComMaterial() { };
        }
    }

    /// <summary>
    /// 机械管理
    /// </summary>
    public class MachineLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public MachineLeaderAnalysisForm()
        {
            mainCtrl = new Jalvovia.MachineManageForm.UserControl.MachineRealTimeDistributionQueryCtrl() { };
        }
    }

    /// <summary>
    /// 质量管理
    /// </summary>
    public class JDLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public JDLeaderAnalysisForm()
        {
            mainCtrl = new EisJDInfoListControl();
        }
    }
    /// <summary>
    /// 安全管理
    /// </summary>
    public class AQLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public AQLeaderAnalysisForm()
        {
            mainCtrl = new EisAQInfoListControl();
        }
    }

    /// <summary>
    /// Same control type as AQLeaderAnalysisForm, but built through its constructor that takes an
    /// integer, here 1; what that argument changes is decided inside EisAQInfoListControl.
    /// </summary>
    public class AQLeaderAnalysisFormEx : Base1LeaderAnalysisForm
    {
        public AQLeaderAnalysisFormEx()
        {
            mainCtrl = new EisAQInfoListControl(1);
        }
    }
    /// <summary>
    /// 技术管理
    /// </summary>
    public class TecLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public TecLeaderAnalysisForm()
        {
            mainCtrl = new EisTecInfoListControl();
        }
    }
    /// <summary>
    /// 档案管理
    /// </summary>
    public class ZLLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public ZLLeaderAnalysisForm()
        {
            mainCtrl = new EisZLInfoListControl();
        }
    }
    /// <summary>
    /// 进度管理
    /// </summary>
    public class JDGLLeaderAnalysisForm : Base1LeaderAnalysisForm
    {
        public JDGLLeaderAnalysisForm()
        {
            mainCtrl = new EisJDGLInfoListControl();
        }
    }


    /// <summary>
    /// 危险源特种设备管理
    /// </summary>
    public class SpecialEquipmentForm : Base1LeaderAnalysisForm
    {
        public SpecialEquipmentForm()
        {
            // Uses the specialised subclass whose Rebind binds the first table of its own business
            // object's MasterDataset before reinitialising the list.
            mainCtrl = new EisSpecialEquipmentCtl();
        }
    }

    /// <summary>
    /// 环境管理
    /// </summary>
    public class EnvironmentForm : Base1LeaderAnalysisForm
    {
        public EnvironmentForm()
        {
            mainCtrl = new EisEnvironmentCtl();
        }
    }

    /// <summary>
    /// Like EnvironmentForm, but passes 1 to the EisEnvironmentCtl constructor; the effect of that
    /// value lies inside that control.
    /// </summary>
    public class EnvironmentFormEx : Base1LeaderAnalysisForm
    {
        public EnvironmentFormEx()
        {
            mainCtrl = new EisEnvironmentCtl(1);
        }
    }

}
