/*
 * Integration tests of the scheduling (PKPT), construction diary and supplier business objects,
 * run against live databases reached through the Enterprise Library connection names Platform and
 * Jalvovia. Each test seeds its own rows with raw SQL through Sql, runs the business object under
 * test, checks the values it loads and removes the rows in a finally block. AddPlan, DeletePlan
 * and Sql are also used by the form tests, which build on the same plan fixture and its cleanup.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationBiz.Query;
using Jalvovia.PKPTBiz;
using Jalvovia.PKPTBiz.Query;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    public class PKPTBizTests
    {
        internal static void Sql(string db, string sql, params object[] values)
        {
            Database d = DatabaseFactory.CreateDatabase(db);
            DbCommand cmd = d.GetSqlStringCommand(sql);
            for (int i = 0; i < values.Length; i++)
                d.AddInParameter(cmd, "@p" + i, values[i] is DateTime ? DbType.DateTime : DbType.String, values[i]);
            d.ExecuteNonQuery(cmd);
        }

        // a plan of project D0101 with two tasks and a report for March 2024 (15 done of task 1)
        internal static string AddPlan(string code)
        {
            // The GUID serves as the plan key and as the month report's version value, and callers
            // use it to find and delete the plan; the code argument only fills pjCode.
            string gid = Guid.NewGuid().ToString();
            Sql("Platform", "INSERT INTO PKPT_PlanInfo (PlanGID, pjCode, pjName, PlanStyleID, Version, PlanType, IfPlanUseValid, c_year, c_month, PlandDate, startdate, enddate, C_BizRangeId) " +
                "VALUES (@p0, @p1, '主体结构计划', '总计划', '1', 1, '1', '2024', '03', '2024-03-01', '2024-01-01', '2024-05-01', 'D0101')", gid, code);
            Sql("Platform", "INSERT INTO PKPT_WorkInfo (PlanGID, id, name, wbs, plansdate, planedate, plantime) VALUES (@p0, 1, '基础', '1', '2024-01-01', '2024-02-01', 31), (@p0, 2, '主体', '2', '2024-02-01', '2024-05-01', 90)", gid);
            Sql("Platform", "INSERT INTO PKPT_PlanInfo_Month (PlanGID, plan_month, version, c_tbrq, c_tbr) VALUES (@p0, '202403', @p0, '2024-03-25', '张三')", gid);
            // INSERT ... SELECT takes the autoid of the month row inserted just before, so the
            // progress row links to its report without reading the generated key back; bywc 15 for
            // task 1 is the figure later read back as ljwc.
            Sql("Platform", "INSERT INTO PKPT_PlanInfo_Month_Sub (mainid, PlanGID, ID, bywc, facts) SELECT autoid, PlanGID, 1, 15, '2024-01-03' FROM PKPT_PlanInfo_Month WHERE PlanGID=@p0", gid);
            return gid;
        }

        /// <summary>
        /// Deletes in the reverse of the insert order, progress rows and month reports before tasks
        /// and the plan header, so no row is left pointing at a removed plan.
        /// </summary>
        internal static void DeletePlan(string gid)
        {
            Sql("Platform", "DELETE FROM PKPT_PlanInfo_Month_Sub WHERE PlanGID=@p0", gid);
            Sql("Platform", "DELETE FROM PKPT_PlanInfo_Month WHERE PlanGID=@p0", gid);
            Sql("Platform", "DELETE FROM PKPT_WorkInfo WHERE PlanGID=@p0", gid);
            Sql("Platform", "DELETE FROM PKPT_PlanInfo WHERE PlanGID=@p0", gid);
        }

        [Fact]
        public void PlanListAndScheduleChartAreReadForProject()
        {
            string gid = AddPlan("T27-PLAN");
            try
            {
                // Other plans of D0101 may exist, so the list is narrowed to this plan's GUID; the
                // report month, reporter and report date come from the month row that AddPlan
                // inserted.
                ProjectPlanBiz plan = ProjectPlanListBiz.GetProjectPlanList("D0101").Single(p => p.PlanGID == gid);
                Assert.Equal("202403", plan.Plan_month);
                Assert.Equal("张三", plan.C_tbr);
                Assert.Equal(new DateTime(2024, 3, 25), plan.C_tbrq);

                // The test expects exactly one chart item for D0101, and that item must be this
                // plan.
                PKPTQuerytMapBiz map = BaseInstanceBiz<PKPTQuerytMapBiz>.New();
                map.PrjId = "D0101";
                map.Execute();
                PKPTQuerytMapItem item = map.ResultList.Single();
                Assert.Equal(gid, item.PlanGID);
                System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                xml.LoadXml(item.PKPTXml);
                // The test expects the task names in id order (1, then 2), and the cumulative done
                // value of task 1 formatted with two decimals, so 15 becomes "15.00".
                Assert.Equal(new[] { "基础", "主体" }, xml.SelectNodes("/root/tasks/task/name").Cast<System.Xml.XmlNode>().Select(n => n.InnerText).ToArray());
                Assert.Equal("15.00", xml.SelectSingleNode("/root/tasks/task[id=1]/ljwc").InnerText);
                Assert.NotNull(xml.SelectSingleNode("/root/restdays"));
                Assert.NotNull(xml.SelectSingleNode("/root/HDT_txts"));
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so a failed run leaves no plan behind
                // for other tests that read D0101.
                DeletePlan(gid);
            }
        }

        [Fact]
        public void PlanQueryListsPlansOfTheUsersDepartments()
        {
            string gid = AddPlan("T27-USER");
            try
            {
                PKPTQueryListBiz query = new PKPTQueryListBiz();
                // The user admin is expected to see the new plan, while an unknown user gets an
                // empty table rather than an error.
                query.UserName = "admin";
                query.Execute();
                Assert.Contains(query.MasterDataset.Tables[0].Rows.Cast<DataRow>(), r => (string)r["PlanGID"] == gid);

                query.UserName = "nobody";
                query.Execute();
                Assert.Empty(query.MasterDataset.Tables[0].Rows);
            }
            finally
            {
                DeletePlan(gid);
            }
        }

        [Fact]
        public void DiaryStartsAMonthBeforeTheLastReport()
        {
            string prj = "T27-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                ConstructLogBiz log = BaseInstanceBiz<ConstructLogBiz>.New();
                log.PrjId = prj;
                log.Execute();
                // A random project code has no diary reports yet, so the start date falls back to
                // today's date.
                Assert.Equal(DateTime.Now.Date, log.ResultList.Single().StartDate);

                Sql("Platform", "INSERT INTO T_P_Plan_sgrz (C_BizRangeId, C_BizRangeName, ReportDate, V1, V2, V3, V4, V5) VALUES (@p0, '示例项目', '2024-03-31', '李四', '日', '晴', 5, 12), (@p0, '示例项目', '2024-03-10', '李四', '日', '阴', 3, 9)", prj);
                log.Execute();
                // The latest report is 2024-03-31; one month earlier clamps to 2024-02-29 in the
                // leap year, and the earlier 2024-03-10 report plays no part.
                Assert.Equal(new DateTime(2024, 2, 29), log.ResultList.Single().StartDate);

                simplifyConstructLogBiz list = new simplifyConstructLogBiz();
                list.PrjId = prj;
                list.Execute();
                // The simplified list gives the date as a yyyy-MM-dd string and joins V4 and V5 (5
                // and 12) into the temperature text "5到12度".
                DataRow last = list.MasterDataset.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["日期"] == "2024-03-31");
                Assert.Equal("5到12度", last["温度"]);
            }
            finally
            {
                Sql("Platform", "DELETE FROM T_P_Plan_sgrz WHERE C_BizRangeId=@p0", prj);
            }
        }

        [Fact]
        public void QualifiedSuppliersAreTheProjectsAndTheSharedOnes()
        {
            string prj = "T27-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string own = Guid.NewGuid().ToString(), shared = Guid.NewGuid().ToString();
            try
            {
                Sql("Jalvovia", "INSERT INTO BINF_Prj_Supplier (SI_ID, SI_PrjID, SI_Code, SI_Name, SI_Tel) VALUES (@p0, @p1, 'S01', '本项目供货商', '123')", own, prj);
                Sql("Jalvovia", "INSERT INTO BINF_Supplier (SI_ID, SI_Code, SI_Name, SI_isShare) VALUES (@p0, 'S02', '公司供货商', 1)", shared);

                SupplierQueryListEx query = BaseInstanceBiz<SupplierQueryListEx>.New();
                query.PrjId = prj;
                query.Execute();
                // Both suppliers appear in the result: the row tied to the project in
                // BINF_Prj_Supplier has IsInPlace "是", and the company row flagged SI_isShare = 1
                // has IsShare true and IsInPlace "否".
                SupplierInfoBizEx first = query.ResultList.Single(s => s.Id == own);
                Assert.Equal("本项目供货商", first.Name);
                Assert.Equal("123", first.Telephone);
                Assert.Equal("是", first.IsInPlace);
                SupplierInfoBizEx second = query.ResultList.Single(s => s.Id == shared);
                Assert.True(second.IsShare);
                Assert.Equal("否", second.IsInPlace);
            }
            finally
            {
                Sql("Jalvovia", "DELETE FROM BINF_Prj_Supplier WHERE SI_ID=@p0", own);
                Sql("Jalvovia", "DELETE FROM BINF_Supplier WHERE SI_ID=@p0", shared);
            }
        }
    }
}
