using System;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Xunit;

namespace Jalvovia.Tests
{
    public class CostAndPreBalanceFormTests
    {
        [Fact]
        public void ContractBudgetBookAddedInTheBookTreeIsSavedAndFoundAgain()
        {
            string contract = "T14-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ContractBudgetInstanceBiz bill = BaseInstanceBiz<ContractBudgetInstanceBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            bill.ContractId = contract;
            BudgetBookListModifyCtrl ctrl = new BudgetBookListModifyCtrl();
            using (Form form = new Form())
            {
                ctrl.Dock = DockStyle.Fill;
                form.Controls.Add(ctrl);
                ctrl.BizObject = bill.BudgetBookInfoList;
                ctrl.Rebind();
                form.Show();
                ctrl.AddActivityItem();
                Application.DoEvents();
            }
            BudgetBookInfoListBiz books = bill.BudgetBookInfoList;
            Assert.Equal("10001.10001", books.Single().Wbs);
            books[0].Code = "YS-14";
            books[0].Money = 1200;
            Assert.Equal(1200d, books.ContractMoney);

            bill = bill.Commit();
            BudgetBookInfoListBiz found = BudgetBookInfoListBiz.GetByContractId(contract);
            Assert.Contains(found, b => b.Code == "YS-14" && b.BudgetType == "实体工程");
            Assert.Equal(bill.Id, ContractBudgetInstanceBiz.GetByContractId(contract).Id);
        }

        [Fact]
        public void RealCostEnteredInTheSubjectTreeIsCommittedAndReadBack()
        {
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            RealCostInputBiz bill = BaseInstanceBiz<RealCostInputBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            RealCostInputCtl ctrl = new RealCostInputCtl();
            ctrl.BizObject = bill;
            ctrl.Rebind();
            RealCostSubjectInput leaf = bill.CostInputList.First(s => !bill.CostInputList.Any(c => c.Pwbs == s.Wbs));
            leaf.CostMoney = 321.5m;
            bill = bill.Commit();
            RealCostInputBiz found = RealCostInputBiz.Get(bill.Id);
            Assert.Equal(321.5m, found.CostInputList.Single(s => s.CostID == leaf.CostID).CostMoney);
        }
    }
}
