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
            // budgets and plans
        private static void Exec(string sql, params object[] values)
        {
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, values.Select((v, i) => "p" + i).ToArray(), values);
        }

        [Fact]
        public void PaperBudgetFeeOfAWorkPackageIsSavedAndReadBackWhenReopened()
        {
            PaperBudgetInstanceBiz bill = BaseInstanceBiz<PaperBudgetInstanceBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            PaperBudgetModifyCtrl ctrl = new PaperBudgetModifyCtrl();
            ctrl.BizObject = bill;
            ctrl.Rebind();
            ActivityCostInfo package = bill.ActivityInfoList.Single(a => a.Id == "AC0002");
            package.LoadData();
            package.ProjectTotalFeeList.Single(f => f.Code == "5").TotalPrice = 88;
            try
            {
                bill = bill.Save();
                PaperBudgetInstanceBiz found = PaperBudgetInstanceBiz.Get(bill.Id);
                found.LoadSubList();
                ActivityCostInfo again = found.ActivityInfoList.Single(a => a.Id == "AC0002");
                again.LoadData();
                Assert.Equal(88d, again.ProjectTotalFeeList.Single(f => f.Code == "5").TotalPrice);
            }
            finally
            {
                Exec("DELETE FROM CB_PaperProjectTotalFeeList WHERE MID=@p0", "AC0002");
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", bill.Id);
            }
        }

        [Fact]
        public void BuildCostPlanOfAMonthIsCommittedWithTheParentPackageSummingItsChildren()
        {
            BuildCostPlanInstanceBiz plan = BaseInstanceBiz<BuildCostPlanInstanceBiz>.New();
            plan.PrjId = "D0101";
            plan.BizYear = 2090;
            BuildCostPlanModifyCtrl ctrl = new BuildCostPlanModifyCtrl();
            ctrl.BizObject = plan;
            ctrl.Rebind();
            plan.PlanList.Single(p => p.Id == "AC0001").PlanMoney = 100;
            plan.PlanList.Single(p => p.Id == "AC0002").PlanMoney = 500;
            try
            {
                plan = plan.Commit();
                BuildCostPlanListBiz found = BuildCostPlanListBiz.GetByInstance("D0101", plan.Id);
                Assert.Equal(600d, found.Single(p => p.Id == "AC0001").PlanMoney);
                Assert.Equal(600d, BuildCostPlanInstanceBiz.Get(plan.Id).PlanMoney);
            }
            finally
            {
                Exec("DELETE FROM CB_BuildCostPlanList WHERE InstanceId=@p0", plan.Id);
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", plan.Id);
            }
        }
    }
}
