using System;
using System.Linq;
using Jalvovia.Core.Interface;
using Jalvovia.PKPTBiz;
using Jalvovia.PKPTBiz.Query;
using Jalvovia.PKPTForm;
using Jalvovia.PKPTForm.UserControl;
using Jalvovia.Platform;
using Xunit;

namespace Jalvovia.Tests
{
    // The scheduling screens: the plan list, the monthly progress report of a plan, the schedule chart of a project.
    // Plans as PKPTBizTests.AddPlan makes them (tasks 基础 and 主体, March 2024: 15 done of 基础), but of the company
    // D01 (and with codes that sort before theirs while still in D0101), so that the latest plan of a project is not
    // one of the other tests running at the same time.
    public class PKPTFormTests
    {
        private static MyContext Context()
        {
            MyContext context = new MyContext();
            context.CurrDeptInfo = DeptInfo.NewDeptInfo("D01");
            return context;
        }

        private static string AddPlan(string code)
        {
            string gid = PKPTBizTests.AddPlan(code);
            PKPTBizTests.Sql("Platform", "UPDATE PKPT_PlanInfo SET C_BizRangeId='D01' WHERE PlanGID=@p0", gid);
            return gid;
        }

        [Fact]
        public void PlanListScreenLoadsThePlansOfTheDepartment()
        {
            string gid = AddPlan("A28-LIST");
            try
            {
                using (ProjectPlanForm form = new ProjectPlanForm())
                {
                    form.Context = Context();
                    form.ProjectPlanForm_Load(form, EventArgs.Empty);
                    ProjectPlanBiz plan = form.BizObject.Single(p => p.PlanGID == gid);
                    Assert.Equal("202403", plan.Plan_month);
                }
            }
            finally
            {
                PKPTBizTests.DeletePlan(gid);
            }
        }

        [Fact]
        public void ProgressReportIsCommittedOnlyAfterAnEditAndCarriesIntoTheNextMonth()
        {
            string gid = AddPlan("A28-SUBMIT");
            try
            {
                ProjectPlanDetailBiz plan = ProjectPlanDetailListBiz.GetProjectPlanDetailList("D01").Single(p => p.PlanGID == gid);
                // Opened from the plan list (ProjectPlanForm.DoModify), which shows the date of the plan's latest report.
                using (ProjectPlanForm list = new ProjectPlanForm())
                {
                    list.Context = Context();
                    list.ProjectPlanForm_Load(list, EventArgs.Empty);
                    Assert.Equal(new DateTime(2024, 3, 25), list.BizObject.Single(p => p.PlanGID == gid).C_tbrq);
                    using (ProjectPlanDetailSubmitForm form = new ProjectPlanDetailSubmitForm(plan, list, 0))
                    {
                        form.Show();
                        Assert.Equal("202403", form.BizObject.PlanMonth);
                        Assert.False(form.CanCommit());
                        ProjectPlanDetailSubmitItem main = form.BizObject.Details.Single(i => i.TaskName == "主体");
                        main.Bywc = 20;
                        main.FactS = new DateTime(2024, 2, 3);
                        Assert.True(form.CanCommit());
                        Assert.True(form.Commit());
                        Assert.False(form.CanCommit());
                        form.Close();
                    }
                    // Closing the committed report reloads the plan list, which now shows today's report date.
                    Assert.Equal(DateTime.Today, list.BizObject.Single(p => p.PlanGID == gid).C_tbrq.Date);
                }

                ProjectPlanDetailSubmitListInstanceBiz april = ProjectPlanDetailSubmitListInstanceBiz.GetProjectPlanDetailSubmitList(new object[] { plan, "202404" });
                Assert.Equal(0, april.MainId);
                ProjectPlanDetailSubmitItem first = april.Details.Single(i => i.TaskName == "基础");
                ProjectPlanDetailSubmitItem second = april.Details.Single(i => i.TaskName == "主体");
                Assert.Equal(15m, first.Ljwc);
                Assert.Equal(new DateTime(2024, 1, 3), first.FactS);
                Assert.Equal(20m, second.Ljwc);
                Assert.Equal(new DateTime(2024, 2, 3), second.FactS);
                Assert.Equal(0m, second.Bywc);
            }
            finally
            {
                PKPTBizTests.DeletePlan(gid);
            }
        }

        [Fact]
        public void ScheduleChartShowsTheTasksOfTheProjectsLatestPlan()
        {
            string gid = AddPlan("A28-MAP");
            try
            {
                using (PKPTMainCtrl ctrl = new PKPTMainCtrl())
                {
                    ctrl.PrjId = "D01";
                    (ctrl.BizObject as IExecute).Execute();
                    ctrl.Rebind();
                    Assert.Equal(3, ctrl.axUserControl1.Rows);
                    Assert.Equal("基础", ctrl.axUserControl1.get_TextMatrix(1, 2));
                    Assert.Equal("2024-02-01", ctrl.axUserControl1.get_TextMatrix(2, 3));

                    ctrl.PrjId = "NO-PLAN";
                    (ctrl.BizObject as IExecute).Execute();
                    ctrl.Rebind();
                    Assert.Equal(1, ctrl.axUserControl1.Rows);
                }
            }
            finally
            {
                PKPTBizTests.DeletePlan(gid);
            }
        }
    }
}
