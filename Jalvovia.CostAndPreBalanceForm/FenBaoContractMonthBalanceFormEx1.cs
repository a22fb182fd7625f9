using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
namespace Jalvovia.CostAndPreBalanceForm
{
    public class FenBaoContractMonthBalanceFormEx1 : CustomCostInstanceForm<FenbaoContractMonthBalanceInstanceBizEx>
    {
        private BaseModifyCtrl part;

        public FenBaoContractMonthBalanceFormEx1()
        {
            part = new FenBaoContractMonthBalanceCtrlEx1();
            AddWinPart(part);
        }


        /// <summary>
        /// Every new record starts with the cost item list attached after the base has created it.
        /// </summary>
        protected override bool DoNew()
        {
            bool b = false;
            b = base.DoNew();

            this.BizObject.SubList = FenBaoCostItemListEx.Get();
            return b;
        }
        /// <summary>
        /// Before committing, this looks up a settlement with the same contract, year and month. A
        /// non-empty Id other than this record's own means another exists, so the user is told and the commit is refused. For
        /// example, with contract A already settled for the third month of a year, a second entry
        /// for that month is stopped here.
        /// </summary>
        protected override bool DoCommit()
        {
            FenbaoContractMonthBalanceInstanceBizEx child = FenbaoContractMonthBalanceInstanceBizEx.GetBiz(
                                                    new FenbaoContractMonthBalanceInstanceBizEx()
                                                    {
                                                        ContractId = this.BizObject.ContractId, 
                                                        BizMonth = this.BizObject.BizMonth, 
                                                        BizYear = this.BizObject.BizYear
                                                    });
            if (child.Id != string.Empty && child.Id != this.BizObject.Id)
            {
                MessageBox.Show("本合同该月份已经做过结算");
                return false;
            }
            return base.DoCommit();
        }
    }
}
