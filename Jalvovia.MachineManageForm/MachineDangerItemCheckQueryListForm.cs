/*
 * Defines a set of machine-management query screens, each of which pairs one business query object
 * with one view control inside its constructor. Every constructor follows the same sequence: it
 * builds the business object into BizObject and builds the control into Ctrl. It then hands the
 * business object to the control, either through the control's constructor or its BizObject
 * property, places the control in a host panel and docks it to fill. Forms derived from
 * MachineQueryListForm or CustomQueryListForm host the control in Container1.Panel2, while forms
 * derived from CustomQueryForm use panel_Main. Several forms reuse one control type with different
 * business objects, or one business object with different controls, so they differ only in what is
 * wired together.
 */
namespace Jalvovia.MachineManageForm
{
    using System.Windows.Forms;

    using Csla;
    using Jalvovia.Core.Interface;
    
    using Jalvovia.BaseForm;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageForm.QueryControl;
    using Jalvovia.MachineManageBiz.Query;
    using Jalvovia.MachineManageForm.UserControl;

    /// <summary>
    /// Shows its results through the generic BaseQueryListCtrl rather than a control made for this
    /// query.
    /// </summary>
    public class MachineDangerItemCheckQueryListForm : MachineQueryListForm
    {
        /// <summary>
        /// The business object is passed into the control's constructor, so BizObject must be
        /// assigned before the control is created.
        /// </summary>
        public MachineDangerItemCheckQueryListForm()
        {
            BizObject = new MachineDangerItemCheckQueryList();
            Ctrl = new BaseQueryListCtrl(BizObject);
            // Setting Parent adds the control to the panel's Controls collection, and
            // DockStyle.Fill then sizes it to the panel's client area.
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
    /// <summary>
    /// 隐患预警分析
    /// </summary>
    public class MachineDangerItemWarningForm : MachineQueryListForm
    {
        public MachineDangerItemWarningForm()
        {
            // 构造BizObject
            BizObject = new MachineDangerItemCheckQueryBiz();
            // 构造View
            Ctrl = new MachineDangerItemQueryChartCtrl();

            // The chart control is created without arguments, so the business object is attached
            // afterwards through the BizObject property.
            Ctrl.BizObject = BizObject;

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

    }
    /// <summary>
    /// Derives from CustomQueryForm, so the control is hosted in panel_Main instead of
    /// Container1.Panel2.
    /// </summary>
    public class MachineRealTimeDistributionForm : CustomQueryForm
    {
        public MachineRealTimeDistributionForm()
        {
            BizObject = new MachineRealTimeDistributionQueryBiz();
            Ctrl = new MachineRealTimeDistributionQueryCtrl();

            Ctrl.BizObject = BizObject;
            // The control's InitForm runs only after BizObject is attached and before the control
            // is parented.
            Ctrl.InitForm();

            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
    }
    public class MachineFreeDistributionForm : CustomQueryForm
    {
        public MachineFreeDistributionForm()
        {
            BizObject = new MachineFreeDistributionQueryBiz();
            // Reuses the real-time distribution control with a different business object, so the
            // same view presents the free distribution query.
            Ctrl = new MachineRealTimeDistributionQueryCtrl();

            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();

            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Runs the query when the form is initialised. If BizObject implements IExecute, it calls
        /// Execute, assigns the same instance to Ctrl.BizObject again and then calls Rebind, so the
        /// rebind comes after the query has run. If BizObject is null or does not implement
        /// IExecute, nothing runs. The method returns true in every case.
        /// </summary>
        public override bool InitForm()
        {
            if (BizObject != null)
                if (BizObject is IExecute)
                {
                    (BizObject as IExecute).Execute();
                    Ctrl.BizObject = BizObject;
                    Ctrl.Rebind();
                }
            return true;
        }
    }
    public class MachineRequestPlanTotalQueryForm : CustomQueryForm
    {
        public MachineRequestPlanTotalQueryForm()
        {
            BizObject = new MachineRequestPlanTotalQueryBiz();
            // MachinePlanQueryCtrl is also used by the two buy-plan forms below. Only this form
            // calls InitForm on it and hosts it in panel_Main.
            Ctrl = new MachinePlanQueryCtrl();

            Ctrl.BizObject = BizObject;
            Ctrl.InitForm();

            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
        }


    }

    public class MachineBuyPlanTotalQueryForm : CustomQueryListForm
    {
        public MachineBuyPlanTotalQueryForm()
        {
            BizObject = new MachineBuyPlanTotalQueryBiz();
            Ctrl = new MachinePlanQueryCtrl();

            Ctrl.BizObject = BizObject;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

    }

    public class MachineBuyYearPlanTotalQueryForm : CustomQueryListForm
    {
        public MachineBuyYearPlanTotalQueryForm()
        {
            BizObject = new MachineBuyYearPlanTotalQueryBiz();
            Ctrl = new MachinePlanQueryCtrl();

            // IsYearPlan is set through a cast. The cast cannot fail because Ctrl was just created
            // as a MachinePlanQueryCtrl. Apart from the business object, this flag is the only
            // difference from MachineBuyPlanTotalQueryForm.
            Ctrl.BizObject = BizObject;
            (Ctrl as MachinePlanQueryCtrl).IsYearPlan = true;
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }

    }

    /// <summary>
    /// 入库验收
    /// </summary>
    public class TMachineInCheckQueryForm : CustomQueryListForm
    {
        public TMachineInCheckQueryForm()
        {
            //bo::biz
            BizObject = new TMachineInCheckQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineInCheckQueryCtrl(BizObject);

            // Setting Visible to true after docking makes the control shown inside Panel2.
            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    //出库验收
    public class TMachineOutCheckQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Uses MachineInCheckQueryCtrl, the same control as TMachineInCheckQueryForm, with the
        /// out-check business object in place of the in-check one.
        /// </summary>
        public TMachineOutCheckQueryForm()
        {
            //bo::biz
            BizObject = new TMachineOutCheckQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineInCheckQueryCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 月使用计划
    /// </summary>
    public class TMachineRequestPlanQueryForm : CustomQueryListForm
    {
        public TMachineRequestPlanQueryForm()
        {
            //bo::biz
            BizObject = new TMachineRequestPlanQueryListBiz();

            //gui::ctrl
            Ctrl = new TMachineRequestPlanCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 使用计划（非月计划）
    /// </summary>
    public class TMachineRequestPlanQueryFormEx : CustomQueryListForm
    {
        public TMachineRequestPlanQueryFormEx()
        {
            //bo::biz
            TMachineRequestPlanQueryListBiz planBiz = new TMachineRequestPlanQueryListBiz();
            // IsMonthPlan is cleared on the local variable before it is stored in BizObject and
            // passed to TMachineRequestPlanCtrl. The flag is therefore already false when the
            // control receives the business object, and it is the only difference from
            // TMachineRequestPlanQueryForm.
            planBiz.IsMonthPlan = false;
            BizObject = planBiz;

            //gui::ctrl
            Ctrl = new TMachineRequestPlanCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 保养计划
    /// </summary>
    public class MachineMaintainPlanQueryForm : CustomQueryListForm
    {
        public MachineMaintainPlanQueryForm()
        {
            //bo::biz
            BizObject = new MachineMaintainPlanQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineMaintainPlanQueryCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 我的文件
    /// </summary>
    public class MachineListReportQueryForm : CustomQueryListForm
    {
        public MachineListReportQueryForm()
        {
            //bo::biz
            BizObject = new MachineListReportQueryListBiz();

            //gui::ctrl
            Ctrl = new Jalvovia.MachineManageForm.QueryControl.MachineReportsAndFilesCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    //采购计划的权限
    public class MachinePurchasePlanQueryForm : CustomQueryListForm
    {

        public MachinePurchasePlanQueryForm()
        {
            //bo::biz
            BizObject = new MachinePurchasePlanQueryListBiz();

            //gui::ctrl
            Ctrl = new MachinePurchasePlanListCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 权限年采购计划
    /// </summary>
    public class MachineYearPurchasePlanQueryForm : CustomQueryListForm
    {
        public MachineYearPurchasePlanQueryForm()
        {
            //bo::biz
            BizObject = new MachineYearPurchasePlanQueryListBiz();

            //gui::ctrl
            Ctrl = new Jalvovia.MachineManageForm.UserControl.MachineYearPlanQueryListCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 检修
    /// </summary>
    public class MachineOverhaulQueryForm : CustomQueryListForm
    {
        public MachineOverhaulQueryForm()
        {
            // MachineOverhaulQueryListBiz is also used by MachineOverhaulQueryForm_BY, and the two
            // forms differ only in the list control they create.
            BizObject = new MachineOverhaulQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineOverhaulListCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 查阅检修
    /// </summary>
    public class MachineOverhaulQueryForm_BY : CustomQueryListForm
    {
        public MachineOverhaulQueryForm_BY()
        {
            //bo::biz
            BizObject = new MachineOverhaulQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineOverhaulListCtrl_BY(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }

    /// <summary>
    /// 报废
    /// </summary>
    public class MachineBaoFeiQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// MachineBaoFeiQueryListCtrl is shared with MachineBaoFeiCanUseQueryForm below, so changes
        /// to that control affect both screens.
        /// </summary>
        public MachineBaoFeiQueryForm()
        {
            //bo::biz
            BizObject = new MachineBaoFeiQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineBaoFeiQueryListCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
    /// <summary>
    /// 可报废设备
    /// </summary>
    public class MachineBaoFeiCanUseQueryForm : CustomQueryListForm
    {
        /// <summary>
        /// Differs from MachineBaoFeiQueryForm only in the business object,
        /// MachineBaoFeiCanUseQueryListBiz, while the list control is the same.
        /// </summary>
        public MachineBaoFeiCanUseQueryForm()
        {
            //bo::biz
            BizObject = new MachineBaoFeiCanUseQueryListBiz();

            //gui::ctrl
            Ctrl = new MachineBaoFeiQueryListCtrl(BizObject);

            Ctrl.Parent = Container1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Visible = true;
        }
    }
}
