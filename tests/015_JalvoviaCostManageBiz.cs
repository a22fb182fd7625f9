/*
 * Drives the cost-management bills end to end against the Jalvovia database. A month contract
 * budget is committed, read back and fed through the three-way budget analysis. A plan bill is
 * refused for missing fields, and an amortization list's stored rows are checked against the
 * bill's list on each commit. Each test seeds what it needs under a random project or subject id,
 * checks stored rows with Count, and deletes bill and seed rows in finally.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace Jalvovia.Tests
{
    public class CostManageBizTests
    {
        private static string Count(string sql, string id)
        {
            return DatabaseFactory.CreateDatabase("Jalvovia").ExecuteScalar(System.Data.CommandType.Text, sql.Replace("@id", "'" + id + "'")).ToString();
        }

        [Fact]
        public void MonthBudgetIsCommittedReadBackAndAnalysed()
        {
            string prj = "T15-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string subject = prj + "-S1";
            // The subject is seeded first so that CostFeeContractBudgetInfoListBiz.Get lists it
            // and Single can find it.
            PKPTBizTests.Sql("Jalvovia", "INSERT INTO YWCB_CostSubject (Ja_Id, Ja_Code, Ja_CostSubjectName, Ja_CostType, Ja_Wbs, Ja_Pwbs) VALUES (@p0, 'ZZ9901', '人工费', '成本', 'ZZ9901', '')", subject);
            CostFeeMonthContractBudgetBiz bill = BaseInstanceBiz<CostFeeMonthContractBudgetBiz>.New();
            try
            {
                bill.PrjId = prj;
                bill.PrjName = "示例项目";
                bill.ContractCode = "HT-01";
                bill.BizYear = 2024;
                bill.BizMonth = 3;
                bill.SubList = CostFeeContractBudgetInfoListBiz.Get();
                // Single throws unless exactly one listed row carries the seeded subject id.
                bill.SubList.Single(s => s.CostID == subject).CostMoney = 1200m;
                bill = bill.Commit();

                CostFeeMonthContractBudgetBiz loaded = BaseInstanceBiz<CostFeeMonthContractBudgetBiz>.Get(bill.Id);
                Assert.True(loaded.IsCommited);
                Assert.Equal("HT-01", loaded.ContractCode);
                Assert.Equal(1200m, loaded.SubList.Single(s => s.CostID == subject).CostMoney);
                // BizYear 2024 and BizMonth 3 are expected to be stored as the month date
                // 2024-03-01.
                Assert.Equal("1", Count("SELECT COUNT(*) FROM CB_CostFeeMonthContractBudget WHERE ID=@id AND MonthDate='2024-03-01'", bill.Id));

                CostFee3BudgetAnalysis analysis = BaseInstanceBiz<CostFee3BudgetAnalysis>.New();
                analysis.PrjId = prj;
                analysis.Period.BeginYear = 2024;
                analysis.Period.BeginMonth = 3;
                // For March the subject's analysis row carries the committed 1200 as its budget
                // and the subject's type 成本.
                analysis.Execute();
                CostFee3BudgetItem row = analysis.ObjectList.Single(i => i.Id == subject);
                Assert.Equal(1200d, row.BudgetMoney);
                Assert.Equal("成本", row.CostSubjectType);

                // Moving the period to April must yield 0 for the same subject, showing the budget
                // is tied to its month.
                analysis.Period.BeginMonth = 4;
                analysis.Execute();
                Assert.Equal(0d, analysis.ObjectList.Single(i => i.Id == subject).BudgetMoney);
            }
            finally
            {
                BaseInstanceBiz<CostFeeMonthContractBudgetBiz>.Delete(bill.Id);
                PKPTBizTests.Sql("Jalvovia", "DELETE FROM YWCB_CostSubject WHERE Ja_Id=@p0", subject);
            }
            // Run after the delete, this checks that deleting the bill also removed its sub rows.
            Assert.Equal("0", Count("SELECT COUNT(*) FROM CB_CostFeeMonthContractBudget_Sub WHERE MID=@id", bill.Id));
        }

        [Fact]
        public void BillWithoutProjectOrContractIsRefused()
        {
            CostFeeMonthPlanBiz bill = BaseInstanceBiz<CostFeeMonthPlanBiz>.New();

            // One Commit reports both missing fields together, since both 工程名称 and 合同编码 appear in
            // the one message.
            Exception ex = Assert.Throws<Exception>(() => bill.Commit());

            Assert.Contains("工程名称", ex.Message);
            Assert.Contains("合同编码", ex.Message);
            // The month setter itself refuses 13.
            Assert.Throws<Exception>(() => bill.BizMonth = 13);
            Assert.Equal("0", Count("SELECT COUNT(*) FROM CB_CostFeeMonthPlan WHERE ID=@id", bill.Id));
        }

        [Fact]
        public void AmortizationListIsReplacedOnEachCommit()
        {
            LJFYTXListInstanceBiz bill = BaseInstanceBiz<LJFYTXListInstanceBiz>.New();
            bill.PrjId = "D0101";
            // The first item sets no NO and is later found under NO=1; the second sets NO = 2
            // itself.
            bill.SubList.Add(new LJFYTXItem { Name = "临时办公室", OriginalValue = 9000m, HasSubValue = 3000m, ThisMonthSubValue = 500m });
            bill.SubList.Add(new LJFYTXItem { NO = 2, Name = "临时围墙", OriginalValue = 2000m });
            bill = bill.Commit();
            try
            {
                Assert.Equal("2", Count("SELECT COUNT(*) FROM CB_CostFactLJFYTXList WHERE InstanceId=@id", bill.Id));
                // 5500.00 equals 9000 − 3000 − 500, the original value less what was taken before
                // and this month.
                Assert.Equal("5500.00", Count("SELECT NowValue FROM CB_CostFactLJFYTXList WHERE InstanceId=@id AND NO=1", bill.Id));

                // After dropping the second item and recommitting, one stored row must be left,
                // and 9000 − 3000 − 600 gives the 5400.00 expected. So the stored list is replaced
                // rather than added to.
                bill.SubList.RemoveAt(1);
                bill.SubList[0].ThisMonthSubValue = 600m;
                bill = bill.Commit();
                Assert.Equal("1", Count("SELECT COUNT(*) FROM CB_CostFactLJFYTXList WHERE InstanceId=@id", bill.Id));
                Assert.Equal("5400.00", Count("SELECT NowValue FROM CB_CostFactLJFYTXList WHERE InstanceId=@id", bill.Id));
            }
            finally
            {
                BaseInstanceBiz<LJFYTXListInstanceBiz>.Delete(bill.Id);
            }
            Assert.Equal("0", Count("SELECT COUNT(*) FROM CB_CostFactLJFYTXList WHERE InstanceId=@id", bill.Id));
        }
    }
}
