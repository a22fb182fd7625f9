/*
 * Windows Forms for monthly cost budgeting and cost entry. Each generic instance form builds one
 * control in its constructor and registers it with AddWinPart. Its DoNew override runs base.DoNew,
 * then loads a new detail list from CostFeeContractBudgetInfoListBiz.Get(), and the revision forms
 * also set ChangeFlag to 1. The two GetNewObj methods merge amounts from the object that
 * GetAnZhuangObject returns into the current object's detail rows and then roll up one WBS branch.
 * The two BaseModifyForm subclasses show a query control passed to AddControl, and on close they
 * push pending edits and offer to save.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Csla;
using DevExpress.XtraBars;
using Jalvovia.CostManageBiz;
using Jalvovia.BizSelect;
using Jalvovia.CostManageForm;
#endregion

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 月合同预算修订窗体
    /// </summary>
    public class CostFeeMonthContractBudgetChangeInstanceForm : CustomCostInstanceForm<CostFeeMonthContractBudgetBiz>
    {
        /// <summary>
        /// Holds the control that the constructor creates and passes to AddWinPart.
        /// </summary>
        private CostFeeMonthContractBudgetCtrl part;

        public CostFeeMonthContractBudgetChangeInstanceForm()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthContractBudgetCtrl();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool bResult = false;
            // base.DoNew runs first so that BizObject exists before its fields are set. Its result
            // is returned as is, and the assignments below run whether it was true or false.
            bResult = base.DoNew();
            //changeFlag:0代表原始状态，1代表正在修订
            BizObject.ChangeFlag = 1;
            // Replaces whatever SubList base.DoNew left with the list returned by the static
            // CostFeeContractBudgetInfoListBiz.Get().
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }
    /// <summary>
    /// Does the same work as the form above, including ChangeFlag = 1, but derives from
    /// CustomFlowForm instead of CustomCostInstanceForm and uses the _SM control.
    /// </summary>
    public class CostFeeMonthContractBudgetChangeInstanceForm_SM : CustomFlowForm<CostFeeMonthContractBudgetBiz>
    {
        private CostFeeMonthContractBudgetCtrl_SM part;

        public CostFeeMonthContractBudgetChangeInstanceForm_SM()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthContractBudgetCtrl_SM();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            //changeFlag:0代表原始状态，1代表正在修订
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }




    /// <summary>
    /// 月筹划窗体
    /// </summary>
    public class CostFeeMonthPlanInstanceForm : CustomCostInstanceForm<CostFeeMonthPlanBiz>
    {
        private CostFeeMonthPlanCtrl part;

        public CostFeeMonthPlanInstanceForm()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthPlanCtrl();
            AddWinPart(part);
        }

        /// <summary>
        /// Unlike the revision forms, this DoNew does not touch ChangeFlag, so the flag keeps
        /// whatever value base.DoNew gave it.
        /// </summary>
        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }
    public class CostFeeMonthPlanInstanceForm_SM : CustomFlowForm<CostFeeMonthPlanBiz>
    {
        private CostFeeMonthPlanCtrl_SM part;

        public CostFeeMonthPlanInstanceForm_SM()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthPlanCtrl_SM();
            AddWinPart(part);
        }

        //月筹划汇总 生成调整后的月筹划
        protected CostFeeMonthPlanBiz GetNewObj(CostFeeMonthPlanBiz biz)
        {
            // tempAZBiz is the same reference as biz, so every change below alters the caller's
            // object in place. Both return paths hand back that same instance.
            CostFeeMonthPlanBiz tempAZBiz = biz;
            // GetAnZhuangObject is called on biz with biz itself as the argument. When it returns
            // null, the merge is skipped but the WBS roll-up below still runs.
            CostFeeMonthPlanBiz sourceBiz = biz.GetAnZhuangObject(biz);
            if (sourceBiz != null)
            {
                // The memo and AZId are updated before the check below, so they stay changed even
                // when the method returns early.
                tempAZBiz.Memo += "\r\n";
                tempAZBiz.Memo += sourceBiz.Memo;
                tempAZBiz.AZId = sourceBiz.Id;

                // If the source has the same Id as this object, or an empty Id, the method returns
                // at once and skips both the amount merge and the WBS roll-up.
                if (tempAZBiz.AZId == tempAZBiz.Id || tempAZBiz.AZId == string.Empty)
                    return biz;

                // For each target row, the CostMoney of the first source row with the same CostID
                // is added to it, and break stops at that first match. Target rows with no match
                // stay unchanged, and source rows with no matching CostID are not added. For
                // example, target CostID A at 100 plus source A at 40 gives 140.
                foreach (CostFeeContractBudgetInfoBiz tempBiz in tempAZBiz.SubList)
                {
                    foreach (CostFeeContractBudgetInfoBiz sourceSubBiz in sourceBiz.SubList)
                    {
                        if (tempBiz.CostID == sourceSubBiz.CostID)
                        {
                            tempBiz.CostMoney += sourceSubBiz.CostMoney;
                            break;
                        }
                    }
                }
            }

            //1001.0001.0005	设备购置费
            CostFeeContractBudgetInfoListBiz parent = tempAZBiz.SubList;
            // ToList takes the children of WBS 1001.0001.0005 (matched by Pwbs) as a fixed list.
            // Their sum is computed before they are zeroed below.
            List<CostFeeContractBudgetInfoBiz> sonBizList = parent.Where(c => c.Pwbs == "1001.0001.0005").ToList();
            CostFeeContractBudgetInfoListBiz parent2 = tempAZBiz.SubList;
            // FirstOrDefault picks the first row whose own Wbs is the same code. If there are
            // several, only that one receives the total.
            CostFeeContractBudgetInfoBiz parentBiz = parent2.Where(c => c.Wbs == "1001.0001.0005").FirstOrDefault();
            if (parentBiz != null)
            {
                // Example: children at 30 and 20 and a parent at 100 leave the parent at 150. Sum
                // over an empty child list adds 0.
                parentBiz.CostMoney += sonBizList.Select(m => m.CostMoney).Sum();
            }

            // The children are zeroed whether or not a parent row was found, so the branch total
            // is kept only on the parent row.
            foreach (CostFeeContractBudgetInfoBiz sonBiz in sonBizList)
            {
                sonBiz.CostMoney = 0;
            }

            return tempAZBiz;
        }

        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }
    
    /// <summary>
    /// 月筹划修订
    /// </summary>
    public class CostFeeMonthPlanChangeInstanceForm : CustomCostInstanceForm<CostFeeMonthPlanBiz>
    {
        private CostFeeMonthPlanCtrl part;

        public CostFeeMonthPlanChangeInstanceForm()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthPlanCtrl();
            AddWinPart(part);
        }

        /// <summary>
        /// Sets ChangeFlag to 1 after base.DoNew, the same as the contract budget revision forms.
        /// </summary>
        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            //changeFlag:0代表原始状态，1代表正在修订
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }

    /// <summary>
    /// 月筹划修订
    /// </summary>
    public class CostFeeMonthPlanChangeInstanceForm_SM : CustomCostInstanceForm<CostFeeMonthPlanBiz>
    {
        /// <summary>
        /// Unlike the other _SM forms, this one derives from CustomCostInstanceForm, so it gets
        /// that base class's behaviour instead of CustomFlowForm's.
        /// </summary>
        private CostFeeMonthPlanCtrl_SM part;

        public CostFeeMonthPlanChangeInstanceForm_SM()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthPlanCtrl_SM();
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            //changeFlag:0代表原始状态，1代表正在修订
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }

    /// <summary>
    /// 月投入
    /// </summary>
    public class CostFeeMonthInPutInstanceForm : CustomFlowForm<CostFeeMonthInPutBiz>
    {
        /// <summary>
        /// This form edits CostFeeMonthInPutBiz but displays it through the contract budget _SM
        /// control.
        /// </summary>
        private CostFeeMonthContractBudgetCtrl_SM part;

        public CostFeeMonthInPutInstanceForm()
        {
            WindowState = FormWindowState.Normal;
            part = new CostFeeMonthContractBudgetCtrl_SM();
            AddWinPart(part);
        }

        //月投入汇总 生成调整后的月投入
        protected CostFeeMonthInPutBiz GetNewObj(CostFeeMonthInPutBiz biz)
        {
            // Uses the same merge-and-roll-up steps as the monthly plan GetNewObj, applied to a
            // CostFeeMonthInPutBiz: it alters biz in place, appends the memo, adds amounts by
            // CostID, and moves WBS 1001.0001.0005 child amounts into the parent.
            CostFeeMonthInPutBiz tempAZBiz = biz;
            CostFeeMonthInPutBiz sourceBiz = biz.GetAnZhuangObject(biz);
            if (sourceBiz != null)
            {
                tempAZBiz.Memo += "\r\n";
                tempAZBiz.Memo += sourceBiz.Memo;
                tempAZBiz.AZId = sourceBiz.Id;

                if (tempAZBiz.AZId == tempAZBiz.Id || tempAZBiz.AZId == string.Empty)
                    return biz;

                foreach (CostFeeContractBudgetInfoBiz tempBiz in tempAZBiz.SubList)
                {
                    foreach (CostFeeContractBudgetInfoBiz sourceSubBiz in sourceBiz.SubList)
                    {
                        if (tempBiz.CostID == sourceSubBiz.CostID)
                        {
                            tempBiz.CostMoney += sourceSubBiz.CostMoney;
                            break;
                        }
                    }
                }
            }

            //1001.0001.0005	设备购置费
            CostFeeContractBudgetInfoListBiz parent = tempAZBiz.SubList;
            List<CostFeeContractBudgetInfoBiz> sonBizList = parent.Where(c => c.Pwbs == "1001.0001.0005").ToList();
            CostFeeContractBudgetInfoListBiz parent2 = tempAZBiz.SubList;
            CostFeeContractBudgetInfoBiz parentBiz = parent2.Where(c => c.Wbs == "1001.0001.0005").FirstOrDefault();
            if (parentBiz != null)
            {
                parentBiz.CostMoney += sonBizList.Select(m => m.CostMoney).Sum();
            }
            foreach (CostFeeContractBudgetInfoBiz sonBiz in sonBizList)
            {
                sonBiz.CostMoney = 0;
            }

            return tempAZBiz;
        }

        protected override bool DoNew()
        {
            bool bResult = false;
            bResult = base.DoNew();
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return bResult;
        }
    }


    /// <summary>
    /// 材料费录入
    /// </summary>
    public class CostFactFeeInputDetailInstanceForm : BaseModifyForm
    {
        /// <summary>
        /// Set only by AddControl. ApplyEdit, CanSave and DoSave all read it, so AddControl must be
        /// called before the form is saved or closed, or these accesses fail on null.
        /// </summary>
        private BaseQueryCtrl Ctrl;

        public bool IsCanSave;

        public CostFactFeeInputDetailInstanceForm()
        {
            IsCanSave = false;
            // Hides the condition and title panels and leaves Save as the only visible toolbar
            // button, so the form works only as a save-or-close editor.
            panel_Condition.Visible = false;
            panel_Title.Visible = false;
            FormCaption = "材料费";
            WindowState = FormWindowState.Maximized;

            btAdd.Visibility = BarItemVisibility.Never;
            btDel.Visibility = BarItemVisibility.Never;
            btModify.Visibility = BarItemVisibility.Never;
            btSave.Visibility = BarItemVisibility.Always;
            btCommit.Visibility = BarItemVisibility.Never;
            btFiles.Visibility = BarItemVisibility.Never;
            btPostil.Visibility = BarItemVisibility.Never;
            btPrint.Visibility = BarItemVisibility.Never;

            // Hooks the close prompt so that closing the window can trigger a save.
            this.FormClosing += new FormClosingEventHandler(FlowForm_FormClosing);
        }

        /// <summary>
        /// 关闭时询问是否保存
        /// </summary>
        protected virtual void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Starts by allowing the close. ApplyEdit runs before CanSave so that pending grid
            // edits reach the business object and IsSavable reflects them.
            e.Cancel = false;
            ApplyEdit();
            if (CanSave())
            {
                // The prompt appears only when CanSave is true. Yes saves and keeps the window
                // open if the save fails, No closes without saving, and Cancel keeps the window
                // open.
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Save())
                            e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        public void AddControl(BaseQueryCtrl Ctrl)
        {
            // Docks the control to fill panel_Main and keeps it as the control that later edit,
            // save and close steps use.
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            this.Ctrl = Ctrl;
        }

        public override void ApplyEdit()
        {
            base.ApplyEdit();
            // Only the two detail tab control types get their AppEdit called. Any other control
            // receives just base.ApplyEdit.
            if (Ctrl is CostFactFeeInputDetailTabPageCtrl)
                (Ctrl as CostFactFeeInputDetailTabPageCtrl).AppEdit();
            if (Ctrl is CostFactFeeInputDetailTabPageCtrl_SM)
                (Ctrl as CostFactFeeInputDetailTabPageCtrl_SM).AppEdit();
        }

        public override bool CanSave()
        {
            bool btmp = true;
            if (Ctrl.BizObject == null)
                return false;
            else
            {
                // Saving requires all three: the list reports IsSavable, the form is not ReadOnly,
                // and the list's period style is spMonth. BizObject must be a
                // CostFactFeeInputSubDetailInfoListBiz, because the as cast gives null for any
                // other type.
                btmp = (Ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).IsSavable 
                    && !ReadOnly && 
                    (Ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).Period.PeriodStyle  ==  Core.PeriodStyle.spMonth;
                return btmp;
            }
        }

        /// <summary>
        /// The wait dialog is shown first and closed in finally on every path, including when an
        /// exception occurs.
        /// </summary>
        protected override bool DoSave()
        {
            Dlg.ThreadWaitForm waitDlg = null;
            try
            {
                waitDlg = Dlg.ThreadWaitForm.GetInstance("正在保存数据...");

                ApplyEdit();
                // Save's return value is stored back into Ctrl.BizObject, and Rebind then binds
                // the control to that returned object.
                Ctrl.BizObject = (Ctrl.BizObject as CostFactFeeInputSubDetailInfoListBiz).Save();
                Ctrl.Rebind();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from ApplyEdit, Save or Rebind is shown in a message box and
                // turned into false, so the caller sees a failed save rather than an exception.
                MessageBox.Show(ex.ToString(), "保存时发生错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                if (waitDlg != null)
                    waitDlg.EndWaitForm();
            }
        }
    }


    /// <summary>
    /// 钢筋费录入
    /// </summary>
    public class CostFactFeeInputGJInstanceForm : BaseModifyForm
    {
        /// <summary>
        /// As in the material fee form, this is set only through AddControl and must be set before
        /// any edit, save or close.
        /// </summary>
        private BaseQueryCtrl Ctrl;

        public bool IsCanSave;

        public CostFactFeeInputGJInstanceForm()
        {
            IsCanSave = false;
            panel_Condition.Visible = false;
            panel_Title.Visible = false;
            FormCaption = "钢筋费";
            WindowState = FormWindowState.Maximized;

            btAdd.Visibility = BarItemVisibility.Never;
            btDel.Visibility = BarItemVisibility.Never;
            btModify.Visibility = BarItemVisibility.Never;
            btSave.Visibility = BarItemVisibility.Always;
            btCommit.Visibility = BarItemVisibility.Never;
            btFiles.Visibility = BarItemVisibility.Never;
            btPostil.Visibility = BarItemVisibility.Never;
            btPrint.Visibility = BarItemVisibility.Never;

            this.FormClosing += new FormClosingEventHandler(FlowForm_FormClosing);
        }

        /// <summary>
        /// 关闭时询问是否保存
        /// </summary>
        protected virtual void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            ApplyEdit();
            if (CanSave())
            {
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!Save())
                            e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        public void AddControl(BaseQueryCtrl Ctrl)
        {
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            this.Ctrl = Ctrl;
        }

        /// <summary>
        /// AppEdit is called without a type check, so the hosted control must be a
        /// CostFactInputGJTabPageCtrl. For any other type the as cast gives null and the call
        /// fails.
        /// </summary>
        public override void ApplyEdit()
        {
            base.ApplyEdit();
            (Ctrl as CostFactInputGJTabPageCtrl).AppEdit();
        }

        public override bool CanSave()
        {
            bool btmp = true;
            if (Ctrl.BizObject == null)
                return false;
            else
            {
                // Uses the same three save conditions as the material fee form, but BizObject must
                // be a CostFactFeeInputGJDetailListBiz.
                btmp = (Ctrl.BizObject as CostFactFeeInputGJDetailListBiz).IsSavable
                    && !ReadOnly &&
                    (Ctrl.BizObject as CostFactFeeInputGJDetailListBiz).Period.PeriodStyle == Core.PeriodStyle.spMonth;
                return btmp;
            }
        }

        protected override bool DoSave()
        {
            Dlg.ThreadWaitForm waitDlg = null;
            try
            {
                waitDlg = Dlg.ThreadWaitForm.GetInstance("正在保存数据...");

                ApplyEdit();
                // As above, the list returned by Save replaces the control's BizObject before
                // Rebind runs.
                Ctrl.BizObject = (Ctrl.BizObject as CostFactFeeInputGJDetailListBiz).Save();
                Ctrl.Rebind();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存时发生错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                if (waitDlg != null)
                    waitDlg.EndWaitForm();
            }
        }
    }

    /// <summary>
    /// 实际费用录入窗口
    /// </summary>
    public class RealCostInputFormEx : CustomFlowForm<RealCostInputExBiz>
    {
        /// <summary>
        /// Creates and registers one part only. It does not override DoNew and does not set
        /// WindowState, so both come from CustomFlowForm.
        /// </summary>
        private RealCostInputCtrlEx part;

        public RealCostInputFormEx()
        {
            part = new RealCostInputCtrlEx();
            AddWinPart(part);
        }
    }
}
