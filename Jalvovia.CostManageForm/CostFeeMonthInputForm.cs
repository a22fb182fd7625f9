/*
 * Declares the window classes for entering, changing and analysing cost budget data. Each one
 * pairs a generic base form, typed by its business object, with one control that it builds in its
 * constructor and registers through AddWinPart. The analysis forms send the output action to their
 * control's Export. The budget-entry forms override DoNew: they let the base create the object,
 * set ChangeFlag where used, and reload SubList from CostFeeContractBudgetInfoListBiz.Get(). Two
 * forms also offer GetNewObj, which folds a companion object from GetAnZhuangObject into the given
 * object and then rolls child rows into their parent row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.BizSelect;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// Flow form over RealCostInputExBiz_SM whose only visible part is a RealCostInputCtrlEx_SM
    /// control.
    /// </summary>
    public class TCostFeeMonthInputForm : CustomFlowForm<RealCostInputExBiz_SM>
    {
        /// <summary>
        /// Kept in a field so the form holds a reference to the control it registered.
        /// </summary>
        private RealCostInputCtrlEx_SM part;

        /// <summary>
        /// The control must be created and passed to AddWinPart here so the base form has a part to
        /// show.
        /// </summary>
        public TCostFeeMonthInputForm()
        {
            part = new RealCostInputCtrlEx_SM();
            this.AddWinPart(part);
        }
        #region 改写方法
        /// <summary>
        /// 获取指定的实例对象
        /// </summary>
        /// <param name="biz"></param>
        /// <returns></returns>
        protected RealCostInputExBiz_SM GetNewObj(RealCostInputExBiz_SM biz)
        {
            // This is the same reference as biz, not a copy, so every change below also lands on
            // the caller's object.
            RealCostInputExBiz_SM newbiz = biz;
            // A null result skips the merge and leaves the object to the roll-up step alone.
            RealCostInputExBiz_SM azbiz = biz.GetAnZhuangObject(biz);
            if (azbiz != null)
            {
                // The companion memo goes after a CRLF line break, so "A" and "B" become "A\r\nB".
                newbiz.Memo += "\r\n";
                newbiz.Memo += azbiz.Memo;
                newbiz.AZId = azbiz.Id;
                // The early return comes after Memo and AZId are already set, so the object comes
                // back with the joined memo but without merged amounts or the roll-up below.
                if (newbiz.AZId == newbiz.Id || newbiz.AZId == string.Empty)
                {
                    return biz;
                }
                // For each own row, only the first companion row with the same CostId adds its
                // amount; for example 300 plus a companion 200 gives 500. A row with no match
                // keeps its amount.
                foreach (var item in newbiz.SubList)
                {
                    foreach (var azitem in azbiz.SubList)
                    {
                        if (item.CostId == azitem.CostId)
                        {
                            item.CostMoney += azitem.CostMoney;
                            break;
                        }
                    }
                }
            }
            // Rows whose parent code is this value are gathered first, and the single row with
            // that code is found next; the sum goes to the parent and the children are then
            // cleared.
            List<RealCostSubjectInputEx_SM> list = newbiz.SubList.Where(c => c.Pwbs =="1001.0001.0005").ToList();
            RealCostSubjectInputEx_SM m = newbiz.SubList.Where(c => c.Wbs == "1001.0001.0005").FirstOrDefault();
            // With children at 100 and 50 and the parent at 20, the parent ends at 170. If no
            // parent row exists, nothing is added.
            if (m != null)
                m.CostMoney += list.Select(x => x.CostMoney).Sum();
            // The children are zeroed even when no parent row was found, so their amounts are then
            // lost from the object.
            foreach (var item in list)
            {
                item.CostMoney = 0;
            }
            return newbiz;
        }

        #endregion
    }
     

    #region 专项费用预算分析(3费用统计报表)
    /// <summary>
    /// 专项费用预算分析窗口  //TCostFeeBudgetAnslysisControl
    /// </summary>
    public class CostFee3BudgetAnalysisForm : CustomFlowForm<CostFee3BudgetAnalysis>
    {
        /// <summary>
        /// Typed as the base control; each use casts it back to the concrete control type.
        /// </summary>
        BaseModifyCtrl part;
        /// <summary>
        /// InitForm gets the CostFee3BudgetItem row type before the control is added to the form.
        /// </summary>
        public CostFee3BudgetAnalysisForm()
        {
            part = new CostFee3BudgetAnalysisCtrl();
            (part as CostFee3BudgetAnalysisCtrl).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }
        /// <summary>
        /// The output action returns whatever the control's Export reports.
        /// </summary>
        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisCtrl).Export();
        }
    }

    /// <summary>
    /// 专项费用预算分析窗口  //TCostFeeBudgetAnslysisControl
    /// </summary>
    public class CostFee3BudgetAnalysisForm_SM : CustomFlowForm<CostFee3BudgetAnalysis>
    {
        /// <summary>
        /// Same layout as the form above, but built on the _SM control.
        /// </summary>
        BaseModifyCtrl part;
        public CostFee3BudgetAnalysisForm_SM()
        {
            part = new CostFee3BudgetAnalysisCtrl_SM();
            (part as CostFee3BudgetAnalysisCtrl_SM).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }
        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisCtrl_SM).Export();
        }
    }

    /// <summary>
    /// Analysis form using the Ex1 control over the same business and row types.
    /// </summary>
    public class CostFee3BudgetAnalysisEx1Form : CustomFlowForm<CostFee3BudgetAnalysis>
    {
        BaseModifyCtrl part;

        public CostFee3BudgetAnalysisEx1Form()
        {
            // Built, initialised with CostFee3BudgetItem, and only then registered.
            part = new CostFee3BudgetAnalysisEx1Ctrl();
            (part as CostFee3BudgetAnalysisEx1Ctrl).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }

        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisEx1Ctrl).Export();
        }
    }
	
	/// <summary>
    /// 专项费用预算分析窗口
    /// </summary>
    public class CostFee3BudgetAnalysisEx1Form_JY : CustomFlowForm<CostFee3BudgetAnalysis>
    {
        /// <summary>
        /// Holds the _JY variant of the Ex1 control.
        /// </summary>
        BaseModifyCtrl part;

        public CostFee3BudgetAnalysisEx1Form_JY()
        {
            part = new CostFee3BudgetAnalysisEx1Ctrl_JY();
            (part as CostFee3BudgetAnalysisEx1Ctrl_JY).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }

        /// <summary>
        /// Export runs through the _JY control type, which the constructor created.
        /// </summary>
        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisEx1Ctrl_JY).Export();
        }
    }

    /// <summary>
    /// 专项费用预算分析窗口：增加1001层级以下科目填报分析
    /// </summary>
    public class CostFee3BudgetAnalysisEx2Form : CustomFlowForm<CostFee3BudgetAnalysisEx1>
    {
        /// <summary>
        /// This form's business type is CostFee3BudgetAnalysisEx1, while its control still gets
        /// CostFee3BudgetItem as the row type.
        /// </summary>
        BaseModifyCtrl part;

        public CostFee3BudgetAnalysisEx2Form()
        {
            part = new CostFee3BudgetAnalysisEx2Ctrl();
            (part as CostFee3BudgetAnalysisEx2Ctrl).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }
        /// <summary>
        /// Output goes to the Ex2 control's Export.
        /// </summary>
        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisEx2Ctrl).Export();
        }
    }

    /// <summary>
    /// 专项费用预算分析窗口  
    /// </summary>
    public class CostFee2BudgetAnalysisForm : CustomFlowForm<CostFee3BudgetAnalysis>
    {
        /// <summary>
        /// Uses the CostFee2 control with the same business and row types as the CostFee3 forms.
        /// </summary>
        BaseModifyCtrl part;

        public CostFee2BudgetAnalysisForm()
        {
            part = new CostFee2BudgetAnalysisCtrl();
            (part as CostFee2BudgetAnalysisCtrl).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }

        protected override bool DoOutput()
        {
            return (part as CostFee2BudgetAnalysisCtrl).Export();
        }
    }
    #endregion

    #region 专项费用预算分析(3费用统计报表)--扩展
    /// <summary>
    /// 专项费用预算分析窗口  //TCostFeeBudgetAnslysisControl
    /// </summary>
    public class CostFee3BudgetAnalysisExForm : CustomFlowForm<CostFee3BudgetAnalysisEx>
    {
        BaseModifyCtrl part;
        public CostFee3BudgetAnalysisExForm()
        {
            // The Ex control goes with the CostFee3BudgetAnalysisEx business type.
            part = new CostFee3BudgetAnalysisExCtrl();
            (part as CostFee3BudgetAnalysisExCtrl).InitForm(typeof(CostFee3BudgetItem));
            AddWinPart(part);
        }
        protected override bool DoOutput()
        {
            return (part as CostFee3BudgetAnalysisExCtrl).Export();
        }
    }
    #endregion

    #region 费用实际发生额与报预算比对分析表
    /// <summary>
    /// 专项费用额预算分析窗口  //TCostFeeBudgetAnslysisControl
    /// </summary>
    public class CostFactInput2CalcAnalysisForm : CustomFlowForm<CostFactInput2CalcAnalysis>
    {
        BaseModifyCtrl part;
        public CostFactInput2CalcAnalysisForm()
        {
            // The only analysis form here whose control gets CostFactInputQueryItem as its row
            // type.
            part = new CostFactInput2CalcAnalysisCtrl();
            (part as CostFactInput2CalcAnalysisCtrl).InitForm(typeof(CostFactInputQueryItem));
            AddWinPart(part);
        }
        protected override bool DoOutput()
        {
            // Export is called through the CustomTreeReportListCtrl type; the as-cast gives null
            // if the control is not of that type.
            return (part as CustomTreeReportListCtrl).Export();
        }
    }
    #endregion

    #region 其他外包费预算


    /// <summary>
    /// Instance form whose new objects start with ChangeFlag 0 and a fresh SubList.
    /// </summary>
    public class CostFeeContractBudgetInstanceForm : CustomCostInstanceForm<CostFeeContractBudgetBiz>
    {
        CostFeeContractBudgetCtrl part;
        public CostFeeContractBudgetInstanceForm()
        {
            // The window state is set to Normal before the part is added.
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeContractBudgetCtrl();
            this.AddWinPart(part);
        }
        /// <summary>
        /// The base result is kept but not checked, so ChangeFlag and SubList are set whether or
        /// not the base creation succeeded.
        /// </summary>
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            // The plain budget forms use 0 and the change forms use 1.
            BizObject.ChangeFlag = 0;
            // Replaces any rows the new object had with the list from
            // CostFeeContractBudgetInfoListBiz.Get().
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    /// <summary>
    /// Same DoNew steps as the form above, but built on CustomFlowForm with the _SM control.
    /// </summary>
    public class CostFeeContractBudgetInstanceForm_SM : CustomFlowForm<CostFeeContractBudgetBiz>
    {
        CostFeeContractBudgetCtrl_SM part;
        public CostFeeContractBudgetInstanceForm_SM()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeContractBudgetCtrl_SM();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 0;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }

    /// <summary>
    /// Change form over the same business type; its DoNew sets ChangeFlag to 1.
    /// </summary>
    public class CostFeeContractBudgetChangeInstanceForm : CustomCostInstanceForm<CostFeeContractBudgetBiz>
    {
        CostFeeContractBudgetChangeCtrl part;
        public CostFeeContractBudgetChangeInstanceForm()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeContractBudgetChangeCtrl();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            // 1 marks objects made here, unlike the 0 the plain budget forms set.
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    /// <summary>
    /// Flow-form variant of the change form, also setting ChangeFlag to 1.
    /// </summary>
    public class CostFeeContractBudgetChangeInstanceForm_SM : CustomFlowForm<CostFeeContractBudgetBiz>
    {
        CostFeeContractBudgetChangeCtrl_SM part;
        public CostFeeContractBudgetChangeInstanceForm_SM()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeContractBudgetChangeCtrl_SM();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    
    /// <summary>
    /// Total plan form; its SubList still comes from CostFeeContractBudgetInfoListBiz.Get(), like
    /// the contract budget forms.
    /// </summary>
    public class CostFeeTotalPlanInstanceForm : CustomCostInstanceForm<CostFeeTotalPlanBiz>
    {
        CostFeeTotalPlanCtrl part;
        public CostFeeTotalPlanInstanceForm()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeTotalPlanCtrl();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 0;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    /// <summary>
    /// Flow-form variant of the total plan form with ChangeFlag 0.
    /// </summary>
    public class CostFeeTotalPlanInstanceForm_SM : CustomFlowForm<CostFeeTotalPlanBiz>
    {
        CostFeeTotalPlanCtrl_SM part;
        public CostFeeTotalPlanInstanceForm_SM()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeTotalPlanCtrl_SM();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 0;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }

    /// <summary>
    /// Total plan change form, setting ChangeFlag to 1 on new objects.
    /// </summary>
    public class CostFeeTotalPlanChangeInstanceForm : CustomCostInstanceForm<CostFeeTotalPlanBiz>
    {
        CostFeeTotalPlanChangeCtrl part;
        public CostFeeTotalPlanChangeInstanceForm()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeTotalPlanChangeCtrl();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    /// <summary>
    /// Unlike the other _SM forms here, this one derives from CustomCostInstanceForm.
    /// </summary>
    public class CostFeeTotalPlanChangeInstanceForm_SM : CustomCostInstanceForm<CostFeeTotalPlanBiz>
    {
        CostFeeTotalPlanChangeCtrl_SM part;
        public CostFeeTotalPlanChangeInstanceForm_SM()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeTotalPlanChangeCtrl_SM();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.ChangeFlag = 1;
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }

    /// <summary>
    /// 其他外包费月度预算
    /// </summary>
    public class CostFeeMonthContractBudgetInstanceForm : CustomCostInstanceForm<CostFeeMonthContractBudgetBiz>
    {
        CostFeeMonthContractBudgetCtrl part;
        public CostFeeMonthContractBudgetInstanceForm()
        {
            this.WindowState = FormWindowState.Normal;
            part = new CostFeeMonthContractBudgetCtrl();
            this.AddWinPart(part);
        }
        /// <summary>
        /// Only SubList is reloaded here; ChangeFlag is left as the base creation set it.
        /// </summary>
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
    }
    /// <summary>
    /// 其他外包费月度预算
    /// </summary>
    public class CostFeeMonthContractBudgetInstanceForm_SM : CustomFlowForm<CostFeeMonthContractBudgetBiz>
    {
        /// <summary>
        /// Flow-form variant of the monthly form; unlike the others in this region, it does not set
        /// WindowState.
        /// </summary>
        CostFeeMonthContractBudgetCtrl_SM part;
        public CostFeeMonthContractBudgetInstanceForm_SM()
        {
            part = new CostFeeMonthContractBudgetCtrl_SM();
            this.AddWinPart(part);
        }
        #region 改写方法
        /// <summary>
        /// 获取指定的实例对象
        /// </summary>
        /// <param name="biz"></param>
        /// <returns></returns>
        protected CostFeeMonthContractBudgetBiz GetNewObj(CostFeeMonthContractBudgetBiz biz)
        {
            // Same steps as the GetNewObj above, run on CostFeeMonthContractBudgetBiz and matching
            // rows by CostID; biz is changed in place.
            CostFeeMonthContractBudgetBiz newbiz = biz;
            CostFeeMonthContractBudgetBiz azbiz = biz.GetAnZhuangObject(biz);
            if (azbiz != null)
            {
                newbiz.Memo += "\r\n";
                newbiz.Memo += azbiz.Memo;
                newbiz.AZId = azbiz.Id;
                // As above, the joined memo and AZId stay set when this early return skips the
                // merge and the roll-up.
                if (newbiz.AZId == newbiz.Id || newbiz.AZId == string.Empty)
                {
                    return biz;
                }
                foreach (var item in newbiz.SubList)
                {
                    foreach (var azitem in azbiz.SubList)
                    {
                        if (item.CostID == azitem.CostID)
                        {
                            item.CostMoney += azitem.CostMoney;
                            break;
                        }
                    }
                }
            }
            // The children of this code are summed into the one row with that code and then set to
            // zero, even if no such row exists.
            List<CostFeeContractBudgetInfoBiz> list = newbiz.SubList.Where(c => c.Pwbs == "1001.0001.0005").ToList();
            CostFeeContractBudgetInfoBiz m = newbiz.SubList.Where(c => c.Wbs == "1001.0001.0005").FirstOrDefault();
            if (m != null)
                m.CostMoney += list.Select(x => x.CostMoney).Sum();
            foreach (var item in list)
            {
                item.CostMoney = 0;
            }
            return newbiz;
        }
        /// <summary>
        /// Reloads SubList after base creation, without setting ChangeFlag.
        /// </summary>
        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            BizObject.SubList = CostFeeContractBudgetInfoListBiz.Get();
            return result;
        }
        #endregion
    }

    #endregion
}
