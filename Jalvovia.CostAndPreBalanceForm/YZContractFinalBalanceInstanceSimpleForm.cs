/*
 * Instance form for a project's final balance table, shown through YZContractFinalBalanceCtrl at
 * normal window size. When a new record is created and IsExistMoreContract reports false for the
 * project, the record is prefilled from the project's contract and the control's IsSelectContract
 * flag is cleared.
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
    public class YZContractFinalBalanceInstanceSimpleForm : CustomCostInstanceForm<YZContractFinalBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public YZContractFinalBalanceInstanceSimpleForm()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractFinalBalanceCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            // The prefill uses the PrjId set on BizObject by base.DoNew and runs whatever
            // base.DoNew returned; when Exists is true, the contract fields stay empty.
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
                // A null contract amount counts as 0; the amount is divided by 10000 and rounded
                // to four decimals, so 12,345,678 becomes 1234.5678.
                this.BizObject.ContractMoney = Math.Round((info.ContractMoney == null ? 0 : info.ContractMoney.Value) / 10000m, 4);
                //建筑类型
                this.BizObject.BuildingType = info.BuildingType;
                (part as YZContractFinalBalanceCtrl).IsSelectContract = false;
            }
            return result;
        }
    }
}
