/*
 * Same final balance instance form, hosted on YZContractFinalBalanceCtrl_2j1 at normal window
 * size. On a new record, if IsExistMoreContract returns false for the project, the contract's
 * identity, JiaFang unit, amount and building type are copied into the record, and contract
 * selection is switched off on the control.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
using System;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 营造工程项目最终决算表 的摘要说明。
    /// </summary>
    public class YZContractFinalBalanceInstanceSimpleForm_2j1 : CustomCostInstanceForm<YZContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public YZContractFinalBalanceInstanceSimpleForm_2j1()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractFinalBalanceCtrl_2j1();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            // This depends on BizObject and its PrjId having been set by base.DoNew, and it runs
            // even when that call returns false; the base result is still what DoNew returns.
            if (!IsExistMoreContract.Exists(new IsExistMoreContract { para1 = this.BizObject.PrjId }))
            {
                YZContractSelectInfo para = new YZContractSelectInfo();
                para.PrjId = this.BizObject.PrjId;
                YZContractSelectInfo info = YZContractSelectInfo.GetById(para);
                this.BizObject.ContractId = info.Id;
                this.BizObject.ContractCode = info.Code;
                this.BizObject.ContractName = info.Name;
                this.BizObject.UnitId = info.JiaFangId;
                this.BizObject.UnitName = info.JiaFangName;
                // A missing contract amount becomes 0; otherwise, for example, 5,000,000 divided
                // by 10000 and rounded to four places gives 500.0000.
                this.BizObject.ContractMoney = Math.Round((info.ContractMoney == null ? 0 : info.ContractMoney.Value) / 10000m, 4);
                //建筑类型
                this.BizObject.BuildingType = info.BuildingType;
                (part as YZContractFinalBalanceCtrl_2j1).IsSelectContract = false;
            }
            return result;
        }
    }
}
