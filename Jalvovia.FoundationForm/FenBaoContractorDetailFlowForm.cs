/*
 * A flow form for subcontractor details that hosts a SubContractorDetailCtrl. After the base
 * modify or show-instance step, it loads the SubcontractorBiz with the same Id and copies its Flag
 * and Year onto the flow's SubContractorBizEx1 object.
 */
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationForm.Subcontractor;
using Jalvovia.Core.Interface;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 分包商详细信息流程界面
    /// </summary>
    public class  FenBaoContractorDetailFlowForm: CustomFlowForm<SubContractorBizEx1>
    {
        SubContractorDetailCtrl part;

        public FenBaoContractorDetailFlowForm()
            : base()
        {
            part = new SubContractorDetailCtrl();
            AddWinPart(part);
        }

        protected override bool DoModify()
        {
            // The base result is ignored; this override always returns true once the reload
            // succeeds.
            base.DoModify();
            // 在数据库里初始化
            SubcontractorBiz ContractorBiz = SubcontractorBiz.GetSubContractorById(BizObject.Id);
            // Flag and Year are taken from the freshly loaded record, replacing whatever the flow
            // object held.
            BizObject.Flag = ContractorBiz.Flag;
            BizObject.Year = ContractorBiz.Year;
            return true;
        }

        protected override bool DoShowInstance(string Id)
        {
            // The base call must run first: it sets up BizObject, whose Id the lookup below uses.
            base.DoShowInstance(Id);
            SubcontractorBiz ContractorBiz = SubcontractorBiz.GetSubContractorById(BizObject.Id);
            BizObject.Flag = ContractorBiz.Flag;
            BizObject.Year = ContractorBiz.Year;
            return true;
        }
    }
}
