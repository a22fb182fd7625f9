/*
 * Hosts YZContractFinalBalanceCtrl_SM in a normal-size window. On DoNew it asks
 * IsExistMoreContract about the record's project. If the answer is false, it fills the contract
 * fields from YZContractSelectInfo and turns off contract selection on the panel.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    public class YZContractFinalBalanceForm_SM : CustomCostInstanceForm<YZContractFinalBalanceInstanceBiz_SM>
    {
        BaseModifyCtrl part;
        public YZContractFinalBalanceForm_SM()
            : base()
        {
            // Replaces the Maximized state set by the base constructor, which has already run.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            part = new YZContractFinalBalanceCtrl_SM();
            this.AddWinPart(part);
        }
        protected override bool DoNew()
        {
            bool doResult = false;
            doResult = base.DoNew();
            // The check uses BizObject.PrjId, so it has to run after base.DoNew has created the
            // object.
            bool b = IsExistMoreContract.Exists(new IsExistMoreContract()
                                                {
                                                    para1 = this.BizObject.PrjId
                                                });
            if (!b)
            {
                // Only when Exists returns false: the info is fetched by project id, then its id,
                // code, name, JiaFang unit, money and building type are copied onto the record,
                // and IsSelectContract is set to false on the panel.
                YZContractSelectInfo para = new YZContractSelectInfo();
                para.PrjId = this.BizObject.PrjId;
                YZContractSelectInfo info = YZContractSelectInfo.GetById(para);
                this.BizObject.ContractId = info.Id;
                this.BizObject.ContractCode = info.Code;
                this.BizObject.ContractName = info.Name;
                this.BizObject.UnitId = info.JiaFangId;
                this.BizObject.UnitName = info.JiaFangName;
                // A null ContractMoney is stored as 0; for example, info with no money set gives
                // ContractMoney 0.
                this.BizObject.ContractMoney = info.ContractMoney == null ? 0 : info.ContractMoney.Value;
                this.BizObject.BuildingType = info.BuildingType;
                (part as YZContractFinalBalanceCtrl_SM).IsSelectContract = false;
            }

            // Returns the base DoNew result whether or not the contract fields were filled.
            return doResult;
        }
    }
}
