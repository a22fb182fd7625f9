/*
 * Integration tests of the project-management business objects: monthly energy and output-value
 * reports, technical-result plans and registrations, and project documents. Each test uses a fresh
 * project code from NewPrj so its queries see only its own rows. It commits or inserts data, reads
 * it back through the business object or a query list, and deletes the rows in finally. The report
 * tests check how a new month is opened from the previous one, including the January case.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Csla;
using Jalvovia.Core;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageBiz.Query;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    public class ProjectManageBizTests
    {
        private static string NewPrj()
        {
            // The code is "T31-" plus the first eight hex digits of a new GUID, twelve characters
            // in all.
            return "T31-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static void Exec(string sql, string prj)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjId", DbType.String, prj);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Builds a new energy report with a note, C1TFGC1 set to c1 and C66TFKTGC1 set to 3,
        /// commits it, and returns the saved instance whose Id the caller later deletes.
        /// </summary>
        private static EnergyStatisticsBiz CommitEnergy(string prj, int year, int month, decimal c1)
        {
            EnergyStatisticsBiz biz = BaseInstanceBiz<EnergyStatisticsBiz>.New();
            biz.PrjId = prj;
            biz.PrjName = "能源测试";
            biz.FunId = "TEST-031";
            biz.BizYear = year;
            biz.BizMonth = month;
            biz.C0 = "备注";
            biz.C1TFGC1 = c1;
            biz.C66TFKTGC1 = 3;
            return biz.Commit();
        }

        [Fact]
        public void EnergyReportIsCommittedAndSeedsTheNextMonth()
        {
            string prj = NewPrj();
            EnergyStatisticsBiz saved = CommitEnergy(prj, 2025, 2, 5m);
            try
            {
                EnergyStatisticsBiz criteria = new EnergyStatisticsBiz();
                criteria.PrjId = prj;
                criteria.BizYear = 2025;
                criteria.BizMonth = 3;
                // March has no saved report, so loading it is expected to give a new bill (a
                // different Id) copied from February: name, note, C1TFGC1 of 5 and C66TFKTGC1 of
                // 3.
                EnergyStatisticsBiz next = EnergyStatisticsBiz.GetBizData(criteria);
                Assert.NotEqual(saved.Id, next.Id);
                Assert.Equal(3, next.BizMonth);
                Assert.Equal("能源测试", next.PrjName);
                Assert.Equal("备注", next.C0);
                Assert.Equal(5m, next.C1TFGC1);
                Assert.Equal(3, next.C66TFKTGC1);
            }
            finally
            {
                // Detail rows in TJ_NY_Sub are removed by project before the instance itself is
                // deleted by Id.
                Exec("DELETE FROM TJ_NY_Sub WHERE PRJID=@PrjId", prj);
                BaseInstanceBiz<EnergyStatisticsBiz>.Delete(saved.Id);
            }
        }

        [Fact]
        public void EnergyReportOfJanuaryStartsFromZero()
        {
            string prj = NewPrj();
            EnergyStatisticsBiz saved = CommitEnergy(prj, 2024, 12, 7m);
            try
            {
                EnergyStatisticsBiz criteria = new EnergyStatisticsBiz();
                criteria.PrjId = prj;
                criteria.BizYear = 2025;
                criteria.BizMonth = 1;
                // Opening January 2025 from a December 2024 report keeps the note, but C1TFGC1 is
                // expected to start at 0 rather than the 7 saved in December.
                EnergyStatisticsBiz next = EnergyStatisticsBiz.GetBizData(criteria);
                Assert.Equal(2025, next.BizYear);
                Assert.Equal(1, next.BizMonth);
                Assert.Equal("备注", next.C0);
                Assert.Equal(0m, next.C1TFGC1);
            }
            finally
            {
                Exec("DELETE FROM TJ_NY_Sub WHERE PRJID=@PrjId", prj);
                BaseInstanceBiz<EnergyStatisticsBiz>.Delete(saved.Id);
            }
        }

        /// <summary>
        /// Commits an output-value report with C71SGCZM1 of 8, C72SGCZM2 of 10 and C83SGCZM13 of 5;
        /// no other amount field is set.
        /// </summary>
        private static ProjectOutputValuedBiz CommitOutput(string prj, int year, int month)
        {
            ProjectOutputValuedBiz biz = BaseInstanceBiz<ProjectOutputValuedBiz>.New();
            biz.PrjId = prj;
            biz.PrjName = "产值测试";
            biz.FunId = "TEST-031";
            biz.BizYear = year;
            biz.BizMonth = month;
            biz.C1 = "工程甲";
            biz.C71SGCZM1 = 8m;
            biz.C72SGCZM2 = 10m;
            biz.C83SGCZM13 = 5m;
            return biz.Commit();
        }

        [Fact]
        public void OutputValueIsCommittedAndListedForItsMonth()
        {
            string prj = NewPrj();
            ProjectOutputValuedBiz saved = CommitOutput(prj, 2025, 4);
            try
            {
                ProjectOutputValuedQueryListBiz list = new ProjectOutputValuedQueryListBiz();
                list.PrjId = prj;
                list.Period.BeginYear = 2025;
                list.Period.BeginMonth = 4;
                list.Execute();
                ProjectOutputValuedBiz item = list.ResultList.Single();
                Assert.Equal("工程甲", item.C1);
                Assert.Equal(10m, item.C72SGCZM2);
                // CommitOutput never sets C84SGCZM14 or C85SGCZM15, yet the listed item carries 15
                // and 23, so these values come from the business object or the query, not from the
                // test.
                Assert.Equal(15m, item.C84SGCZM14);
                Assert.Equal(23m, item.C85SGCZM15);

                // The period filter works by month, so the same report is absent for May.
                list.Period.BeginMonth = 5;
                list.Execute();
                Assert.Empty(list.ResultList);
            }
            finally
            {
                Exec("DELETE FROM TJ_GCCZ_Sub WHERE PRJID=@PrjId", prj);
                BaseInstanceBiz<ProjectOutputValuedBiz>.Delete(saved.Id);
            }
        }

        [Fact]
        public void OutputValueOfJanuaryOpensWithLastYearsProjection()
        {
            string prj = NewPrj();
            ProjectOutputValuedBiz saved = CommitOutput(prj, 2024, 12);
            try
            {
                ProjectOutputValuedBiz criteria = new ProjectOutputValuedBiz();
                criteria.PrjId = prj;
                criteria.BizYear = 2025;
                criteria.BizMonth = 1;
                ProjectOutputValuedBiz next = ProjectOutputValuedBiz.GetBizData(criteria);
                Assert.Equal(2025, next.BizYear);
                // The December report uses the same amounts, for which the listing test reads 23
                // as C85SGCZM15. January 2025 is expected to open with that 23 in C71SGCZM1 and
                // with C72SGCZM2 at 0.
                Assert.Equal(23m, next.C71SGCZM1);
                Assert.Equal(0m, next.C72SGCZM2);
            }
            finally
            {
                Exec("DELETE FROM TJ_GCCZ_Sub WHERE PRJID=@PrjId", prj);
                BaseInstanceBiz<ProjectOutputValuedBiz>.Delete(saved.Id);
            }
        }

        [Fact]
        public void TechResultPlanIsSavedAndFetchedByProjectAndYear()
        {
            string prj = NewPrj();
            try
            {
                // A fresh project code has no plan items for 2025, so the list starts empty.
                TechResultPlanModifyListBiz list = TechResultPlanModifyListBiz.GetByPrjIdAndYear(prj, 2025);
                Assert.Empty(list);
                TechResultPlanItem item = new TechResultPlanItem();
                item.Id = Guid.NewGuid().ToString();
                item.PrjId = prj;
                item.PrjName = "计划测试";
                item.Year = 2025;
                // The class text holds two parts joined by a full-width bar; after the save the
                // test expects 工法 as Class and 省级 as SubClass.
                item.Class = "工法｜省级";
                item.Amount = 2;
                item.CommitDate = new SmartDate(new DateTime(2025, 6, 30));
                item.DoMarkAsChild();
                list.Add(item);
                // Save returns the saved list, so the variable is replaced with it.
                list = list.Save();

                TechResultPlanItem found = TechResultPlanModifyListBiz.GetByPrjIdAndYear(prj, 2025).Single();
                Assert.Equal("工法", found.Class);
                Assert.Equal("省级", found.SubClass);
                Assert.Equal(2, found.Amount);
                // Items are fetched by project and year together, so the same project has nothing
                // for 2024.
                Assert.Empty(TechResultPlanModifyListBiz.GetByPrjIdAndYear(prj, 2024));

                // A change of the commit date alone is saved too.
                TechResultPlanModifyListBiz again = TechResultPlanModifyListBiz.GetByPrjIdAndYear(prj, 2025);
                // Only the commit date changes here, and the reloaded item is expected to hold
                // 2025-07-31.
                again.Single().CommitDate = new SmartDate(new DateTime(2025, 7, 31));
                again.Save();
                Assert.Equal(new DateTime(2025, 7, 31), TechResultPlanModifyListBiz.GetByPrjIdAndYear(prj, 2025).Single().CommitDate.Date);
            }
            finally
            {
                Exec("DELETE FROM KJ_TechResultPlanList WHERE PRJID=@PrjId", prj);
            }
        }

        [Fact]
        public void TechResultPlanRefusesAYearOutOfRangeAndANegativeAmount()
        {
            TechResultPlanItem item = new TechResultPlanItem();
            // xUnit's Assert.Throws needs exactly System.Exception, not a subclass; the year 1999
            // is expected to be refused.
            Assert.Throws<Exception>(() => item.Year = 1999);

            // A refused negative amount leaves the previous value in place, which is 0 on a new
            // item; the value 3 is then accepted.
            Assert.Throws<Exception>(() => item.Amount = -1);
            Assert.Equal(0, item.Amount);
            item.Amount = 3;
            Assert.Equal(3, item.Amount);
        }

        [Fact]
        public void RegisteredTechResultIsListedUnderItsCompany()
        {
            // The register is committed under project D0101 but queried with company code D01, so
            // the company query is expected to include its projects' registers.
            TechResultRegisterInstanceBiz biz = BaseInstanceBiz<TechResultRegisterInstanceBiz>.New();
            biz.PrjId = "D0101";
            biz.PrjName = "示例项目";
            biz.FunId = "TEST-031";
            biz.Class = "专利";
            biz.SubClass = "实用新型";
            biz = biz.Commit();
            try
            {
                TechResultRegisterQueryListBiz list = new TechResultRegisterQueryListBiz();
                list.PrjId = "D01";
                list.Period.BeginDate = DateTime.Today;
                list.Execute();
                TechResultRegisterInstanceBiz found = list.ResultList.Single(i => i.Id == biz.Id);
                Assert.Equal("实用新型", found.SubClass);
                Assert.True(found.IsCommited);
            }
            finally
            {
                BaseInstanceBiz<TechResultRegisterInstanceBiz>.Delete(biz.Id);
            }
        }

        [Fact]
        public void ProjectDocumentsAreListedForThePeriod()
        {
            string prj = NewPrj();
            // The same @PrjId value fills both Id and PrjId. The row is dated 2025-03-10, and
            // FilesCount is expected to be 0.
            Exec("INSERT INTO GC_ProjectDocList (Id,InstanceId,PrjId,UnitActivityName,BoxNo,BizDate,DocClass,DocName,DocAmount) VALUES (@PrjId,'I1',@PrjId,'基础工程','B-02','2025-03-10','施工图','结构图',3)", prj);
            try
            {
                ProjectDocQueryList list = new ProjectDocQueryList();
                list.PrjId = prj;
                list.Period.BeginYear = 2025;
                list.Period.BeginMonth = 3;
                list.Execute();
                ProjectDocQueryItem item = list.ResultList.Single();
                Assert.Equal("结构图", item.DocName);
                Assert.Equal("基础工程", item.UnitActivityName);
                Assert.Equal(3, item.DocAmount);
                Assert.Equal(0, item.FilesCount);

                // April holds no document of the project, so the list is empty.
                list.Period.BeginMonth = 4;
                list.Execute();
                Assert.Empty(list.ResultList);
            }
            finally
            {
                Exec("DELETE FROM GC_ProjectDocList WHERE PrjId=@PrjId", prj);
            }
        }
    }
}
