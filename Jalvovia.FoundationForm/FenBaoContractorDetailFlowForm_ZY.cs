/*
 * A flow form for main-business subcontractors. It hosts the same SubContractorDetailCtrl_Lw
 * control as the labour form. A new record gets Type 0 and Flag 2 after the base creation step.
 * Modify and show-instance reload the SubcontractorBiz with the same Id and copy its Flag and Year
 * onto the flow object.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationForm.Subcontractor;
using Jalvovia.Core.Interface;

namespace Jalvovia.FoundationForm
{
    public class FenBaoContractorDetailFlowForm_ZY : CustomFlowForm<SubContractorBizEx1>
    {
        SubContractorDetailCtrl_Lw part;

        /// <summary>
        /// 主营分包商
        /// </summary>
        public FenBaoContractorDetailFlowForm_ZY()
            : base()
        {
            part = new SubContractorDetailCtrl_Lw();
            AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool result = false;
            // The base result is returned as is. Type and Flag are still assigned even when it is
            // false.
            result=base.DoNew();
            BizObject.Type = 0; //0：主营;1：劳务
            BizObject.Flag = 2; 
            return result;
        }
        protected override bool DoModify()
        {
            // The base result is ignored and true is always returned; Flag and Year come from the
            // stored record.
            base.DoModify();
            // 在数据库里初始化
            SubcontractorBiz ContractorBiz = SubcontractorBiz.GetSubContractorById(BizObject.Id);
            BizObject.Flag = ContractorBiz.Flag;
            BizObject.Year = ContractorBiz.Year;
            return true;
        }

        protected override bool DoShowInstance(string Id)
        {
            // Runs the base load first so that BizObject.Id is set before the lookup.
            base.DoShowInstance(Id);
            SubcontractorBiz ContractorBiz = SubcontractorBiz.GetSubContractorById(BizObject.Id);
            BizObject.Flag = ContractorBiz.Flag;
            BizObject.Year = ContractorBiz.Year;
            return true;
        }
    }
}
