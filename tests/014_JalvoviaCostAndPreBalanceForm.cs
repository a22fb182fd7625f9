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

    // subcontract balances
    public class SubcontractBalanceFormTests
    {
        // The screen of a function row as the ribbon opens it (MainRibbonForm), the department being project D0101.
        private static Jalvovia.BaseForm.BaseForm Open(string funId, out Jalvovia.Platform.MyContext context)
        {
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            context = new Jalvovia.Platform.MyContext();
            context.CurrFunction = Jalvovia.Platform.Function.GetFunInfo(funId);
            Jalvovia.Platform.SelectDeptInfos depts = new Jalvovia.Platform.SelectDeptInfos();
            typeof(Jalvovia.Platform.SelectDeptInfos).GetProperty("IsReadOnly").SetValue(depts, false);
            depts.Add(Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101"));
            context.CurrDeptInfos = depts;
            Type type = System.Reflection.Assembly.LoadFrom(context.CurrFunction.DllName).GetType(context.CurrFunction.ClassName);
            Jalvovia.BaseForm.BaseForm form = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(type);
            form.Context = context;
            Assert.True(form.InitForm() && form.InitData());
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData("F03014100"), InlineData("F03014101"), InlineData("F03014103"), InlineData("F03014104"), InlineData("F03014105")]
        [InlineData("F03014106"), InlineData("F03014107"), InlineData("F03014108"), InlineData("F03014109"), InlineData("F03014110")]
        [InlineData("F03014111"), InlineData("F03014112"), InlineData("F03014113"), InlineData("F03014114")]
        public void ScreenOpensFromItsFunctionRow(string funId)
        {
            Jalvovia.Platform.MyContext context;
            using (Jalvovia.BaseForm.BaseForm form = Open(funId, out context))
            {
                Assert.True(form.Visible);
                if (string.IsNullOrEmpty(context.CurrFunction.TransferId))
                    return;
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101");
                using (Jalvovia.BaseForm.BaseForm bill = NewBill(context))
                    Assert.Equal("D0101", ((Jalvovia.Core.Interface.IPrj)bill.GetType().GetProperty("BizObject").GetValue(bill)).PrjId);
            }
        }

        // The bill that the instance list's 增加 creates (CorpInstanceQueryListForm.DoNew), new and shown.
        private static Jalvovia.BaseForm.BaseForm NewBill(Jalvovia.Platform.MyContext context)
        {
            var bill = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(typeof(FenbaoContractBalanceInfoCtrl).Assembly.GetType(context.CurrFunction.TransferId));
            bill.Context = context;
            ((Jalvovia.BaseForm.IAction)bill).New();
            bill.Show();
            Application.DoEvents();
            return bill;
        }

        [Fact]
        public void LabourBalanceEnteredOnItsBillIsSavedAndListed()
        {
            Jalvovia.Platform.MyContext context;
            using (Jalvovia.BaseForm.BaseForm list = Open("F03014102", out context))
            {
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101");
                var bill = (Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_Lw)NewBill(context);
                var biz = bill.BizObject;
                biz.ContractId = "FBHT0001";
                biz.ContractCode = "FBHT-001";
                biz.BalancePart = "一层";
                biz.LoadSubList();
                bill.Rebind();
                Assert.True(bill.Save());
                bill.Close();

                AllInstanceQueryListBizEx query = new AllInstanceQueryListBizEx();
                query.PrjId = "D0101";
                query.FunId = "F03014102";
                query.BizObject = new Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw();
                query.Execute();
                var found = query.ResultList.Cast<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>().Single(b => b.Id == biz.Id);
                Assert.Equal("一层", found.BalancePart);
                Assert.Equal("FBHT-001", found.ContractCode);
                BaseInstanceBiz<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>.Delete(biz.Id);
            }
        }
    }
}
