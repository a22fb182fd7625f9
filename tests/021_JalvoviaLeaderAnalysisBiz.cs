/*
 * Runs the leader-analysis business objects against the configured databases. It covers an
 * implementation record saved and looked up by project, and the progress warnings and task details
 * for a plan that PKPTBizTests adds. It also covers the leaders of a department with their roles,
 * and a dashboard that counts records and distinct people per function. Tests that write rows do
 * so under random project or function ids and remove them in a finally block, while the D01 tests
 * depend on data already in the database.
 */
using System;
using System.Data;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.LeaderAnalysisBiz;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    public class LeaderAnalysisBizTests
    {
        private const string ImplementFunId = "98406166-ce5b-485b-ac74-a171a01ee612";

        [Fact]
        public void ImplementRecordIsSavedAndFoundByProject()
        {
            // A random suffix keeps each run's project id unique, so the lookup by project can
            // only find this run's record.
            string prj = "T21-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ProjectImplementManageBiz biz = BaseInstanceBiz<ProjectImplementManageBiz>.New();
            biz.PrjId = prj;
            biz.FunId = ImplementFunId;
            biz.xmwz = "北京";
            biz.qdsj = DateTime.Today.AddDays(-10);
            biz.jgsj = DateTime.Today.AddDays(30);
            Assert.Equal("25.00", biz.yysj);
            // Save hands back the stored object, and its Id is both what the lookup is compared
            // with and what the cleanup deletes.
            biz = biz.Save();
            try
            {
                ProjectImplementManageBiz query = new ProjectImplementManageBiz();
                query.PrjId = prj;
                ProjectImplementManageBiz found = query.GetData();
                Assert.Equal(biz.Id, found.Id);
                Assert.Equal("北京", found.xmwz);
                Assert.Equal(DateTime.Today.AddDays(30), (DateTime)found.jgsj);

                // For a project with no record, GetData still returns an object, with xmwz empty
                // rather than null.
                query.PrjId = prj + "x";
                Assert.Equal("", query.GetData().xmwz);
            }
            finally
            {
                BaseInstanceBiz<ProjectImplementManageBiz>.Delete(biz.Id);
            }
        }

        [Fact]
        public void ProgressWarningsListPlansUnderTheCompany()
        {
            string gid = PKPTBizTests.AddPlan("T21-PLAN");
            try
            {
                RealProgressWarningQueryList list = new RealProgressWarningQueryList();
                list.PrjId = "D01";
                list.Execute();
                // The month, version, person, task code, added finish and start date asserted here
                // must match what AddPlan writes for the plan.
                RealProgressWarningItemBiz item = list.ResultList.Single(i => i.PlanID == gid);
                Assert.Equal("202403", item.PlanMonth);
                Assert.Equal("1", item.Version);
                Assert.Equal("张三", item.Person);

                RealProgressWarningDetailList detail = new RealProgressWarningDetailList();
                detail.PlangId = gid;
                detail.Execute();
                RealProgressWarningDetailItemBiz task = detail.ResultList.Single();
                Assert.Equal(1, task.Code);
                Assert.Equal(15m, task.AddFinish);
                Assert.Equal(new DateTime(2024, 1, 3), (DateTime)task.FactBeginDate);
            }
            finally
            {
                PKPTBizTests.DeletePlan(gid);
            }
        }

        [Fact]
        public void LeadersOfADepartmentAreListedWithTheirRoles()
        {
            OrgPersonQueryListBiz list = new OrgPersonQueryListBiz();
            list.PrjId = "D01";
            list.Execute();

            // Depends on company D01 already holding that person with that role and department.
            Assert.Contains(list.ResultList, p => p.EmployeeName == "系统管理员" && p.RoleName == "数据管理员" && p.DeptName == "总公司");
        }

        [Fact]
        public void DashboardCountsRecordsAndPeopleOfEachFunction()
        {
            const string head = "1148CFE9-4F48-4E40-ACFA-0560A0A185D3";
            string prj = "T21-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string diary = "T21-" + Guid.NewGuid().ToString("N").Substring(0, 8), screen = diary + "S";
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // The head function node may already exist, so newHead records whether this test
            // created it and the cleanup deletes it only in that case.
            bool newHead = db.ExecuteScalar(CommandType.Text, "SELECT COUNT(*) FROM T_E_Sys_FunNode WHERE FunID='" + head + "'").ToString() == "0";
            if (newHead)
                PKPTBizTests.Sql("Platform", "INSERT INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES (@p0, '进度计划', '07', '07998', 2)", head);
            string wbs = (string)db.ExecuteScalar(CommandType.Text, "SELECT FunWBS FROM T_E_Sys_FunNode WHERE FunID='" + head + "'");
            try
            {
                // Both child nodes hang under the head through FunPwbs set to its FunWBS, and
                // their own WBS codes extend it with 901 and 902.
                PKPTBizTests.Sql("Platform", "INSERT INTO T_E_Sys_FunNode (FunID, FunName, FunPwbs, FunWBS, FunType) VALUES (@p0, '施工日志', @p2, @p3, 0), (@p1, '进度填报', @p2, @p4, 0)",
                    diary, screen, wbs, wbs + "901", wbs + "902");
                // Only the diary function is mapped to a table, and the part after the ampersand
                // names the column that the rows below fill with the project id.
                PKPTBizTests.Sql("Platform", "INSERT INTO T_E_EIS_FunTable (FunID, TblName) VALUES (@p0, 'T_P_Plan_sgrz&C_BizRangeId')", diary);
                // Three diary rows by two different people, so the count should be 3 and the name
                // list should hold the two distinct names once each, comma-joined.
                PKPTBizTests.Sql("Platform", "INSERT INTO T_P_Plan_sgrz (C_BizRangeId, ReportDate, C_tbr) VALUES (@p0, '2024-03-01', '王五'), (@p0, '2024-03-02', '李四'), (@p0, '2024-03-03', '王五')", prj);

                EisProjectPlanInfoListBiz list = new EisProjectPlanInfoListBiz();
                list.PrjId = prj;
                list.Execute();
                DataRow[] rows = list.MasterDataset.Tables[0].Rows.Cast<DataRow>().ToArray();
                DataRow counted = rows.Single(r => (string)r["FunID"] == diary);
                Assert.Equal("3", counted["LinkCount"]);
                Assert.Equal("李四,王五", counted["UserNameList"]);
                // A function with no mapped table shows a link text in LinkCount instead of a
                // number.
                Assert.Equal("点击", rows.Single(r => (string)r["FunID"] == screen)["LinkCount"]);
            }
            finally
            {
                // Cleanup goes from the data rows to the table mapping to the child nodes, and
                // removes the head node last, only if this test inserted it.
                PKPTBizTests.Sql("Platform", "DELETE FROM T_P_Plan_sgrz WHERE C_BizRangeId=@p0", prj);
                PKPTBizTests.Sql("Platform", "DELETE FROM T_E_EIS_FunTable WHERE FunID=@p0", diary);
                PKPTBizTests.Sql("Platform", "DELETE FROM T_E_Sys_FunNode WHERE FunID IN (@p0, @p1)", diary, screen);
                if (newHead)
                    PKPTBizTests.Sql("Platform", "DELETE FROM T_E_Sys_FunNode WHERE FunID=@p0", head);
            }
        }
    }
}
