/*
 * Instance form for the unfinished project balance table, shown through
 * YZContractFinalNoBalanceCtrl at normal window size. A new record first takes the project's
 * finish date. If IsExistMoreContract returns false, it is also prefilled from the project's
 * contract, and contract selection on the control is switched off.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Windows.Forms;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 未完工程项目决算表 的摘要说明。
    /// </summary>
    public class YZContractFinalNoBalanceInstanceSimpleForm : CustomCostInstanceForm<YZContractFinalNoBalanceInstanceBiz>
    {
        private BaseModifyCtrl part;
        public YZContractFinalNoBalanceInstanceSimpleForm()
        {
            //默认加载页面大小
            WindowState = FormWindowState.Normal;
            part = new YZContractFinalNoBalanceCtrl();
            this.AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool result = false;
            result = base.DoNew();
            //附件页面时点赋值
            this.BizObject.FinishDate = YZContractFinalNoBalanceInstanceBiz.GetPrjDate(this.BizObject.PrjId).FinishDate;
            // Unlike the final balance forms, only the contract identity and JiaFang unit are
            // copied here; no contract amount or building type is set.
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
                (part as YZContractFinalNoBalanceCtrl).IsSelectContract = false;
            }
            return result;
        }
    }
}
