/*
 * Exercises the cost and pre-balance business objects against the Jalvovia database. Each fact
 * builds bills or inserts rows, reads them back through the business lists and queries, and, in
 * the first class, deletes what it wrote in a finally block. Most owner-contract facts start from
 * CommitBudget. Its single bill row of 10 at 12.5, with a second price of 10, gives the 125 and
 * 100 that later amounts are traced from. Rows are tied together by a fresh GUID contract Id, or
 * in the subcontract class by a fresh project Id, so that Single calls see only this run's rows.
 */
using System;
using System.Linq;
using Csla;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Xunit;

namespace Jalvovia.Tests
{
    // The contract budget and the owner contract's month balance of Jalvovia.CostAndPreBalanceBiz against
    // db/013_JalvoviaCostAndPreBalanceBiz.sql (project D0101 of the seed rows; each test uses its own contract Id).
    public class CostAndPreBalanceTests
    {
        private static void Exec(string sql, params object[] values)
        {
            // Each name comes only from its index. A value used twice in the SQL, as in the
            // rent-balance fact, is passed once and referenced twice as @p0.
            string[] names = values.Select((v, i) => "p" + i).ToArray();
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, names, values);
        }

        /// <summary>
        /// Removes everything a committed contract budget or owner month balance writes for one
        /// contract. It also removes the PSYS_User_Data row keyed by each instance Id the caller
        /// collected.
        /// </summary>
        private static void Clean(string contractId, params string[] instanceIds)
        {
            // The eight detail tables are cleared first because each finds its rows through
            // CB_BudgetBook by ContractId. Deleting the books first would leave these rows out of
            // reach of this subquery.
            foreach (string t in new[] { "CB_ProjectTotalFeeList", "CB_ProjectAmountList", "CB_ProjectCSItemList", "CB_ProjectOtherItemList",
                                         "CB_ProjectTotalFeeFinishedList", "CB_ProjectAmountFinishedList", "CB_ProjectCSItemFinishedList", "CB_ProjectOtherItemFinishedList" })
                Exec("DELETE FROM " + t + " WHERE MId IN (SELECT Id FROM CB_BudgetBook WHERE ContractId=@p0)", contractId);
            Exec("DELETE FROM CB_BudgetBook WHERE ContractId=@p0", contractId);
            // Month balance confirmations written by the month-balance fact are keyed by the same
            // contract Id, so they go with the budget.
            Exec("DELETE FROM JS_JiaFangMonthBalanceConfirm WHERE ContractId=@p0", contractId);
            foreach (string id in instanceIds)
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", id);
        }

        /// <summary>
        /// Marks a new business object as a CSLA child before it is added to a parent list, so it
        /// is saved as part of the parent's graph. It returns the same object so it can wrap an
        /// object initializer inline.
        /// </summary>
        private static T Child<T>(T item) where T : BaseInfoBiz<T>
        {
            item.DoMarkAsChild();
            return item;
        }

        // A committed contract budget of one budget book: fee summary rows, and one bill row of 10 m3 at 12.5.
        private static ContractBudgetInstanceBiz CommitBudget(string contractId)
        {
            // On a fresh contract Id this yields the instance to fill. After the commit, the same
            // call finds the saved instance, which the first fact checks.
            ContractBudgetInstanceBiz budget = ContractBudgetInstanceBiz.GetByContractId(contractId);
            budget.PrjId = "D0101"; budget.PrjName = "示例项目"; budget.FunId = "TEST-013-BUDGET"; budget.FunName = "合同预算";
            budget.ContractCode = "C-" + contractId.Substring(0, 4); budget.ContractName = "测试业主合同";
            // Wbs "01" with an empty Pwbs makes the book a root node, so it is the only node the
            // later Single calls can return.
            BudgetBookInfo book = Child(new BudgetBookInfo { Code = "01", Name = "土建", Wbs = "01", Pwbs = "" });
            budget.BudgetBookInfoList.Add(book);
            // Three fee summary rows are given Wbs 01 to 03. Later facts read only the first one,
            // which is expected to carry the bill's money.
            string[] fees = { "分部分项工程费", "措施项目费", "其他项目费" };
            for (int i = 0; i < fees.Length; i++)
                book.ProjectTotalFeeList.Add(Child(new BudgetFeeItem { Code = (i + 1).ToString(), Name = fees[i], Wbs = "0" + (i + 1), Pwbs = "" }));
            // Amount 10 at Price 12.5 gives 125, and at Price1 10 gives 100. These are the Money,
            // ContractMoney and subject figures asserted across the file.
            book.ProjectAmountList.Add(Child(new ProjectAmountItem { Code = "010101001", Name = "挖土方", Units = "m3", Flag = 1, Wbs = "0001", Pwbs = "", Amount = 10, Price = 12.5, Price1 = 10 }));
            // Returns the object that Commit hands back, whose Id callers keep for cleanup.
            return budget.Commit();
        }

        [Fact]
        public void ContractBudgetIsCommittedAndFetchedBackWithItsBillOfQuantities()
        {
            string contractId = Guid.NewGuid().ToString();
            // Stays null if CommitBudget throws, so the finally block then passes an empty
            // instance Id.
            ContractBudgetInstanceBiz budget = null;
            try
            {
                budget = CommitBudget(contractId);
                Assert.True(budget.IsCommited);

                BudgetBookInfo book = BudgetBookInfoListBiz.GetByContractId(contractId).Single();
                Assert.Equal("土建", book.Name);
                // Money is 10 × 12.5 = 125 and Money1 is 10 × 10 = 100, read back from the list
                // fetch before any LoadData call.
                Assert.Equal(125, book.Money);
                Assert.Equal(100, book.Money1);
                // The bill rows and fee rows of a fetched book are read only after LoadData.
                book.LoadData();
                ProjectAmountItem row = book.ProjectAmountList.Single();
                Assert.Equal("挖土方", row.Name);
                Assert.Equal(125, row.TotalPrice);
                // The first fee row is expected to carry the bill row's 125, although only its
                // code, name and Wbs were written.
                Assert.Equal(125, book.ProjectTotalFeeList[0].TotalPrice);
                Assert.Equal(125, book.ProjectTotalFeeList.ContractMoney);

                // A second lookup by contract returns the committed instance rather than a new
                // one.
                Assert.Equal(budget.Id, ContractBudgetInstanceBiz.GetByContractId(contractId).Id);
            }
            finally
            {
                Clean(contractId, budget == null ? "" : budget.Id);
            }
        }

        [Fact]
        public void ProfitRateOfABudgetWithAChildComparesTheSubtreesAmounts()
        {
            // Built in memory only. The two books are linked by the child's Pwbs "01" matching the
            // parent's Wbs.
            BudgetBookInfoListBiz books = new BudgetBookInfoListBiz();
            BudgetBookInfo parent = Child(new BudgetBookInfo { Wbs = "01", Pwbs = "", Money = 100, Money1 = 90 });
            books.Add(parent);
            books.Add(Child(new BudgetBookInfo { Wbs = "0101", Pwbs = "01", Money = 100, Money1 = 50 }));
            // 30 matches the subtree sums. Money is 100 + 100 = 200 and Money1 is 90 + 50 = 140,
            // so (200 − 140) / 200 = 30 %. The parent alone would give 10 and the child alone 50.
            Assert.Equal(30, parent.ProfitRate);
        }

        [Fact]
        public void MonthBalanceConfirmsTheBillAndTheNextMonthCarriesItForward()
        {
            string contractId = Guid.NewGuid().ToString();
            // Start empty so the finally block can clean up whichever of the three Ids were
            // assigned before a failure.
            string budgetId = "", may = "", june = "";
            try
            {
                budgetId = CommitBudget(contractId).Id;

                // New assigns the Id before commit, so it is recorded for cleanup at once.
                YZContractMonthBalanceInstanceBiz bill = BaseInstanceBiz<YZContractMonthBalanceInstanceBiz>.New();
                may = bill.Id;
                bill.PrjId = "D0101"; bill.PrjName = "示例项目"; bill.FunId = "TEST-013-MONTH";
                bill.ContractId = contractId; bill.ContractCode = "C-1"; bill.ContractName = "测试业主合同";
                bill.BizYear = 2024; bill.BizMonth = 5; bill.UnitName = "市城投公司"; bill.ProjectValue = 62.5;
                // Loading the sub list yields one finished-book entry for the contract's single
                // committed budget book, with its ContractMoney of 125.
                bill.LoadSubList();
                BudgetBookFinishedInfo book = bill.BudgetBookFinishedList.Single();
                Assert.Equal(125, book.ContractMoney);
                book.LoadData();
                ProjectAmountFinishedItem row = book.ProjectAmountList.Single();
                // Reported 5 at 12.5 gives the list's ReportMoney of 62.5. Confirmed 4 at 12.5
                // gives 50 as the first fee row's ConfirmTotalPrice.
                row.ReportAmount = 5;
                row.ConfirmAmount = 4;
                Assert.Equal(62.5, book.ProjectAmountList.ReportMoney);
                Assert.Equal(50, book.ProjectTotalFeeList[0].ConfirmTotalPrice);
                bill.Commit();

                YZContractBalanceQueryByContractIdListBiz query = new YZContractBalanceQueryByContractIdListBiz();
                query.PrjId = "D0101"; query.ContractId = contractId;
                // Restricts the query to May 2024, the month of this bill.
                query.Period.BeginDate = new DateTime(2024, 5, 1); query.Period.EndDate = new DateTime(2024, 5, 31);
                query.Execute();
                Assert.Equal(may, query.ResultList.Single().Id);
                // fetched by Id and committed again, the row keeps its month, unit and amounts
                DataPortal.Fetch<YZContractMonthBalanceInstanceBiz>(may).Commit();
                // Re-running the query after the second commit must still return the single May
                // row under the same Id.
                query.Execute();
                Assert.Equal(may, query.ResultList.Single().Id);
                // This overload checks the row Id plus one column value, which is passed as text.
                Assert.True(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "JS_JiaFangMonthBalanceConfirm", "Id", may, "ProjectValue", "62.5"));
                Assert.True(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "JS_JiaFangMonthBalanceConfirm", "Id", may, "Buildunit", "市城投公司"));

                YZContractMonthBalanceInstanceBiz next = BaseInstanceBiz<YZContractMonthBalanceInstanceBiz>.New();
                june = next.Id;
                // A June bill of the same contract in which nothing is entered, so every figure
                // below is carried forward from May.
                next.PrjId = "D0101"; next.ContractId = contractId; next.BizYear = 2024; next.BizMonth = 6;
                next.LoadSubList();
                BudgetBookFinishedInfo nextBook = next.BudgetBookFinishedList.Single();
                // May's confirmed 50 now counts as finished money for the book.
                Assert.Equal(50, nextBook.TotalFinishedMoney);
                nextBook.LoadData();
                ProjectAmountFinishedItem nextRow = nextBook.ProjectAmountList.Single();
                // The row accumulates the confirmed 4 of 10 and 4 × 12.5 = 50. Rate 40 equals both
                // 4 / 10 and 50 / 125.
                Assert.Equal(4, nextRow.ConfirmSumAmount);
                Assert.Equal(50, nextRow.ConfirmSumTotalPrice);
                Assert.Equal(40, nextRow.Rate);
            }
            finally
            {
                // Removes the user data of the budget and of both month bills along with the
                // contract's rows.
                Clean(contractId, budgetId, may, june);
            }
        }

        [Fact]
        public void ConstructionDrawingQuantitiesOfAnActivityArePricedFromTheContractBill()
        {
            string contractId = Guid.NewGuid().ToString();
            string budgetId = "";
            // The activity is never saved. Its Id serves only as the MId of the drawing rows and
            // as the lookup key.
            ActivityCostInfo activity = new ActivityCostInfo { Id = Guid.NewGuid().ToString(), PrjId = "D0101", PrjName = "示例项目", InstanceId = Guid.NewGuid().ToString() };
            try
            {
                budgetId = CommitBudget(contractId).Id;
                BudgetBookInfo book = BudgetBookInfoListBiz.GetByContractId(contractId).Single();
                book.LoadData();
                ProjectAmountItem bill = book.ProjectAmountList.Single();

                PaperProjectAmountListBiz paper = new PaperProjectAmountListBiz();
                // The drawing row carries an amount of 3 and the Id of the bill row, but no price.
                paper.Add(Child(new PaperProjectAmountItem { ProjectAmountItemId = bill.Id, Code = bill.Code, Name = bill.Name, PaperCode = "JS-01", Flag = 1, Wbs = "0001", Pwbs = "", Amount = 3 }));
                // Saves the list as a CSLA child, passing the activity as both update arguments.
                DataPortal.UpdateChild(paper, activity, activity);

                PaperProjectAmountItem row = PaperProjectAmountListBiz.GetByActivityId(activity.Id).Single();
                Assert.Equal("挖土方", row.Name);
                Assert.Equal(3, row.Amount);
                // The price is taken from the linked bill row, so 3 × 12.5 = 37.5 and, with that
                // row's Price1, 3 × 10 = 30.
                Assert.Equal(12.5, row.Price);
                Assert.Equal(37.5, row.TotalPrice);
                Assert.Equal(30, row.TotalPrice1);
            }
            finally
            {
                // Drawing rows keyed by the activity Id are removed before the budget they point
                // to.
                Exec("DELETE FROM CB_PaperProjectAmountList WHERE MId=@p0", activity.Id);
                Clean(contractId, budgetId);
            }
        }

        [Fact]
        public void FinalBalanceIsCommittedAndShownInTheProjectsFinalBalanceQuery()
        {
            // Runs the project-level query on each call, so the totals before and after the commit
            // are read fresh. Single expects exactly one row for project D0101.
            Func<YZContractFinalBalanceItem> project = () =>
            {
                YZContractFinalBalanceQueryList q = new YZContractFinalBalanceQueryList();
                q.PrjId = "D0101";
                q.Execute();
                return q.ResultList.Single(i => i.PrjId == "D0101");
            };
            // Captured first because other bills of D0101 already add to the total. Only the
            // difference is compared.
            decimal before = project().BalanceMoney;
            YZContractFinalBalanceInstanceBiz bill = BaseInstanceBiz<YZContractFinalBalanceInstanceBiz>.New();
            bill.PrjId = "D0101"; bill.PrjName = "示例项目"; bill.FunId = "TEST-013-FINAL";
            // A new contract Id keeps this bill from matching any existing contract row.
            bill.ContractId = Guid.NewGuid().ToString(); bill.ContractCode = "C-F1"; bill.UnitName = "市城投公司";
            bill.FinalBalanceMoney = 98765.43m;
            try
            {
                bill = bill.Commit();
                YZContractFinalBalanceItem row = project();
                Assert.Equal("已结", row.IsHasBalance);
                // The project's balance rises by exactly this bill's final money.
                Assert.Equal(98765.43m, row.BalanceMoney - before);
            }
            finally
            {
                // Deletes the bill even when an assert fails. The assert after the try then checks
                // that the total is back to its starting value.
                BaseInstanceBiz<YZContractFinalBalanceInstanceBiz>.Delete(bill.Id);
            }
            Assert.Equal(before, project().BalanceMoney);
        }

        [Fact]
        public void MonthBalanceWithoutContractCodeIsRefused()
        {
            YZContractMonthBalanceInstanceBiz bill = BaseInstanceBiz<YZContractMonthBalanceInstanceBiz>.New();
            bill.PrjId = "D0101"; bill.FunId = "TEST-013-MONTH"; bill.ContractId = Guid.NewGuid().ToString();
            // Commit is expected to throw a plain Exception whose message names the contract code
            // that was never set.
            Exception e = Assert.Throws<Exception>(() => bill.Commit());
            Assert.Contains("合同编码", e.Message);
            // The refused bill leaves no instance behind.
            Assert.False(InstanceExistsCommand.Exists(bill.Id));
        }

        // reports and analyses
        [Fact]
        public void CompanyValueReportSettlesTheContractBudgetsAndTheNextReportCountsThemFinished()
        {
            string contractId = Guid.NewGuid().ToString();
            string budgetId = "", march = "", april = "";
            try
            {
                budgetId = CommitBudget(contractId).Id;
                // a certificate taken up by the budget: a row of the contract without Wbs, not a budget node
                Exec("INSERT INTO CB_BudgetBook (ID, PRJID, Name, ContractId) VALUES (@p0, 'D0101', '签证', @p1)", Guid.NewGuid().ToString(), contractId);

                YZContractMonthValueReportInstanceBizEx bill = BaseInstanceBiz<YZContractMonthValueReportInstanceBizEx>.New();
                march = bill.Id;
                bill.PrjId = "D0101"; bill.PrjName = "示例项目"; bill.FunId = "TEST-013-VALUE";
                // Before ContractId is set, the list is null and marked as not loaded.
                Assert.Null(bill.BudgetBookFinishedList);
                Assert.False(bill.SubListLoaded);
                bill.ContractId = contractId; bill.ContractCode = "C-1"; bill.BizYear = 2024; bill.BizMonth = 3;
                // Reading the list after ContractId is set loads it, and it holds only the budget
                // node.
                CorpBudgetBookFinishedInfo book = bill.BudgetBookFinishedList.Single();
                Assert.Equal(125, book.ContractMoney);
                book.LoadData();
                // Setting the first fee row's ReportTotalPrice to 60 is expected to raise the
                // bill's list ReportMoney to 60.
                book.ProjectTotalFeeList[0].ReportTotalPrice = 60;
                Assert.Equal(60, bill.BudgetBookFinishedList.ReportMoney);
                bill.Commit();

                YZContractMonthValueReportInstanceBizEx next = BaseInstanceBiz<YZContractMonthValueReportInstanceBizEx>.New();
                april = next.Id;
                next.PrjId = "D0101"; next.ContractId = contractId;
                // April reads March's reported 60 as finished money.
                Assert.Equal(60, next.BudgetBookFinishedList.Single().TotalFinishedMoney);

                // Once March is deleted, clearing SubListLoaded makes the next read load the list
                // again. Finished money then drops to 0.
                YZContractMonthValueReportInstanceBizEx.Delete(march);
                next.SubListLoaded = false;
                Assert.Equal(0, next.BudgetBookFinishedList.Single().TotalFinishedMoney);
            }
            finally
            {
                // These two tables are written by the value report, so they are cleared besides
                // what Clean covers.
                Exec("DELETE FROM CB_PaperProjectTotalFeeFinishedList WHERE MID IN (SELECT Id FROM CB_BudgetBook WHERE ContractId=@p0)", contractId);
                Exec("DELETE FROM JS_CorpMonthValueReportConfirm WHERE ContractId=@p0", contractId);
                Clean(contractId, budgetId, march, april);
            }
        }

        [Fact]
        public void CompanyValueReportRowTakesABillItemBeforeItsFeeRowsAreThere()
        {
            // A fresh book with no fee rows must still accept a bill item and return that same
            // object.
            CorpBudgetBookFinishedInfo book = new CorpBudgetBookFinishedInfo();
            CorpProjectAmountFinishedItem item = new CorpProjectAmountFinishedItem();
            item.DoMarkAsChild();
            book.ProjectAmountList.Add(item);
            Assert.Same(item, book.ProjectAmountList.Single());
        }

        [Fact]
        public void LabourFeeLineAndDrawingTellTheirListenersTheNewValue()
        {
            ManFeeInfo line = new ManFeeInfo();
            string seen = null;
            // The handler copies the value when the event fires, so the check shows the event is
            // raised after the new value is stored.
            line.PropertyChanged += (s, e) => { if (e.PropertyName == "Name") seen = line.Name; };
            line.Name = "木工";
            Assert.Equal("木工", seen);
            ProjectPaperItem paper = new ProjectPaperItem();
            // The same check for the Code of a drawing object.
            paper.PropertyChanged += (s, e) => { if (e.PropertyName == "Code") seen = paper.Code; };
            paper.Code = "JS-01";
            Assert.Equal("JS-01", seen);
        }

        [Fact]
        public void BudgetAnalysisListsEachOwnerContractWithItsBudgetCostAndBalances()
        {
            string contractId = Guid.NewGuid().ToString(), input = Guid.NewGuid().ToString();
            string budgetId = "";
            try
            {
                budgetId = CommitBudget(contractId).Id;
                // The owner contract row lets the analysis list this contract among the project's
                // contracts.
                Exec("INSERT INTO YWHT_YZPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName) VALUES (@p0, 'D0101', 'C-A', '分析合同')", contractId);
                // An actual-cost entry for January 2024 with one sub row of 40.
                Exec("INSERT INTO CB_CostFactFeeInput (ID, PRJID, ContractID, BizYear, BizMonth) VALUES (@p0, 'D0101', @p1, 2024, 1)", input, contractId);
                Exec("INSERT INTO CB_CostFactFeeInput_Sub (ID, MID, CostName, CostMoney) VALUES (@p0, @p1, '人工费', 40)", Guid.NewGuid().ToString(), input);
                // A month confirmation giving 90 as this month's value and 70 as the amount the
                // client should pay.
                Exec("INSERT INTO JS_JiaFangMonthBalanceConfirm (Id, ContractId, PRJID, BizYear, BizMonth, ThisMonthValue, JiaFangShouldPayValue) VALUES (@p0, @p1, 'D0101', 2024, 1, 90, 70)",
                    Guid.NewGuid().ToString(), contractId);

                // Filtered by contract because the project's other contracts also appear in the
                // list.
                Jalvovia.CostAndPreBalanceBiz.Analysis.Cost4BudgetQueryItemEx item = Jalvovia.CostAndPreBalanceBiz.Analysis.Cost4BudgetQueryListBizEx.GetByPrjId("D0101").Single(i => i.ContractId == contractId);
                // Budget 125, subject 100 from Price1, actual cost 40, reported 90 and confirmed
                // 70, each traced from the rows above.
                Assert.Equal(new[] { 125d, 100d, 40d, 90d, 70d }, new[] { item.ContractMoney, item.SubjectMoney, item.FactMoney, item.ReportSumTotalPrice, item.ConfirmSumTotalPrice });
                // The same 40 is read through the leader analysis dataset's first row.
                Assert.Equal(40m, Convert.ToDecimal(Jalvovia.LeaderAnalysisBiz.CostFactFeeAnalysisQueryBiz.GetByContractId(contractId).MasterDataset.Tables[0].Rows[0]["FactMoney"]));
            }
            finally
            {
                Exec("DELETE FROM CB_CostFactFeeInput_Sub WHERE MID=@p0", input);
                Exec("DELETE FROM CB_CostFactFeeInput WHERE ID=@p0", input);
                Exec("DELETE FROM YWHT_YZPACT WHERE FA_ID=@p0", contractId);
                Clean(contractId, budgetId);
            }
        }
            // budgets and plans
        [Fact]
        public void SecondBuildCostPlanOfTheSameMonthIsRefused()
        {
            BuildCostPlanInstanceBiz first = BaseInstanceBiz<BuildCostPlanInstanceBiz>.New();
            first.PrjId = "D0101";
            // Both plans share project and year, which is the condition the second commit is
            // refused on.
            first.BizYear = 2091;
            // A new plan exposes its plan list before any commit.
            Assert.NotNull(first.PlanList);
            BuildCostPlanInstanceBiz second = BaseInstanceBiz<BuildCostPlanInstanceBiz>.New();
            second.PrjId = "D0101";
            second.BizYear = 2091;
            try
            {
                first = first.Commit();
                Assert.NotNull(second.PlanList);
                // The second commit is expected to throw a plain Exception saying a plan has
                // already been submitted.
                Exception e = Assert.Throws<Exception>(() => second.Commit());
                Assert.Contains("已提交", e.Message);
            }
            finally
            {
                // Only the first plan was committed, so only its plan rows and user data need
                // removing.
                Exec("DELETE FROM CB_BuildCostPlanList WHERE InstanceId=@p0", first.Id);
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", first.Id);
            }
        }

        [Fact]
        public void BudgetBookRemovedFromACommittedBudgetTakesItsBillAlong()
        {
            string contractId = Guid.NewGuid().ToString();
            string budgetId = "", bookId = "";
            try
            {
                budgetId = CommitBudget(contractId).Id;
                ContractBudgetInstanceBiz budget = ContractBudgetInstanceBiz.GetByContractId(contractId);
                BudgetBookInfo book = budget.BudgetBookInfoList.Single();
                bookId = book.Id;
                // Removing the book from a fetched budget and committing is expected to delete the
                // book and its bill and fee rows, which are keyed by MID.
                budget.BudgetBookInfoList.Remove(book);
                budget.Commit();
                Assert.Empty(BudgetBookInfoListBiz.GetByContractId(contractId));
                Assert.False(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_ProjectAmountList", "MID", bookId));
                Assert.False(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_ProjectTotalFeeList", "MID", bookId));
            }
            finally
            {
                // Removes any bill or fee rows still keyed by the book, whatever the asserts
                // found.
                foreach (string t in new[] { "CB_ProjectTotalFeeList", "CB_ProjectAmountList" })
                    Exec("DELETE FROM " + t + " WHERE MId=@p0", bookId);
                Clean(contractId, budgetId);
            }
        }

        [Fact]
        public void ActivityTakesItsContractMoneyFromItsFeeRowsOnLoad()
        {
            // The activity is never saved. Only its Id is used as the MID of the fee rows.
            ActivityCostInfo activity = new ActivityCostInfo { Id = Guid.NewGuid().ToString(), PrjId = "D0101" };
            try
            {
                Exec("INSERT INTO CB_PaperProjectTotalFeeList (ID, MID, PRJID, Code, Name, TotalPrice) VALUES (@p0, @p1, 'D0101', '1', '分部分项工程费', 600)", Guid.NewGuid().ToString(), activity.Id);
                Exec("INSERT INTO CB_PaperProjectTotalFeeList (ID, MID, PRJID, Code, Name, TotalPrice) VALUES (@p0, @p1, 'D0101', '2', '措施项目费', 400)", Guid.NewGuid().ToString(), activity.Id);
                // ContractMoney is the sum of the fee rows' TotalPrice: 600 + 400 = 1000.
                activity.LoadData();
                Assert.Equal(1000, activity.ContractMoney);
            }
            finally
            {
                Exec("DELETE FROM CB_PaperProjectTotalFeeList WHERE MID=@p0", activity.Id);
            }
        }

        [Fact]
        public void ClientDesignatedAmountsFollowAContractAndFinalAmountEnteredLast()
        {
            YZContractFinalBalanceInstanceBiz bill = BaseInstanceBiz<YZContractFinalBalanceInstanceBiz>.New();
            // The values are set in this order with the final money last. The expected results
            // match 1000 − 800 = 200 and 500 − 350 = 150.
            bill.SelfBuildingMoney = 800;
            bill.ContractMoney = 1000;
            bill.SelfMoney = 350;
            bill.FinalBalanceMoney = 500;
            Assert.Equal(200m, bill.JiaZhiFBMoney);
            Assert.Equal(150m, bill.JiazhiMoney);
        }

        [Fact]
        public void OtherContractFinalBalanceNotesTheSettledAmountOnce()
        {
            string contract = Guid.NewGuid().ToString();
            try
            {
                Exec("INSERT INTO YWHT_FWPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_YiFangName) VALUES (@p0, 'D0101', 'QT-T13', '测试其他合同', '测试单位')", contract);
                // Two month confirmations of 100 and 200 and one final confirmation of 500 for the
                // same contract.
                Exec("INSERT INTO JS_OtherContractMonthBalanceConfirm (Id, ContractId, JiafangProjectValue) VALUES (@p0, @p1, 100)", Guid.NewGuid().ToString(), contract);
                Exec("INSERT INTO JS_OtherContractMonthBalanceConfirm (Id, ContractId, JiafangProjectValue) VALUES (@p0, @p1, 200)", Guid.NewGuid().ToString(), contract);
                Exec("INSERT INTO JS_OtherContractFinalBalanceConfirm (ID, ContractID, FinalBalanceMoney) VALUES (@p0, @p1, 500)", Guid.NewGuid().ToString(), contract);
                QTContractFinalBalanceInstanceBiz bill = CustomContractFinalBalanceInstanceBiz<QTContractFinalBalanceInstanceBiz>.GetByContractId(contract);
                // The memo's last space-separated token is expected to be 500, not 800, which
                // would be 500 plus the month values added in.
                Assert.Equal(500m, decimal.Parse(bill.Memo.Substring(bill.Memo.LastIndexOf(' ') + 1)));
            }
            finally
            {
                Exec("DELETE FROM JS_OtherContractFinalBalanceConfirm WHERE ContractID=@p0", contract);
                Exec("DELETE FROM JS_OtherContractMonthBalanceConfirm WHERE ContractId=@p0", contract);
                Exec("DELETE FROM YWHT_FWPACT WHERE FA_ID=@p0", contract);
            }
        }

        [Fact]
        public void ActualCostEntryIsDeletedFromTheAllProjectsLedger()
        {
            string input = Guid.NewGuid().ToString();
            try
            {
                Exec("INSERT INTO CB_CostFactFeeInput (ID, PRJID, ContractID, BizYear, BizMonth) VALUES (@p0, 'D0101', @p1, 2024, 2)", input, Guid.NewGuid().ToString());
                Exec("INSERT INTO CB_CostFactFeeInput_Sub (ID, MID, CostName, CostMoney) VALUES (@p0, @p1, '材料费', 15)", Guid.NewGuid().ToString(), input);
                // DeleteItem is expected to remove both the entry and its sub rows.
                RealCostAllPrjList.DeleteItem(input);
                Assert.False(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_CostFactFeeInput", "ID", input));
                Assert.False(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_CostFactFeeInput_Sub", "MID", input));
            }
            finally
            {
                Exec("DELETE FROM CB_CostFactFeeInput_Sub WHERE MID=@p0", input);
                Exec("DELETE FROM CB_CostFactFeeInput WHERE ID=@p0", input);
            }
        }

        [Fact]
        public void MachineRentBalanceIsCommittedAgainWithItsLines()
        {
            ZLMachineMonthBalanceInstanceBizEx1 bill = BaseInstanceBiz<ZLMachineMonthBalanceInstanceBizEx1>.New();
            bill.PrjId = "D0101"; bill.FunId = "TEST-013-ZLJX";
            bill.ContractId = Guid.NewGuid().ToString(); bill.ContractCode = "ZL-T13"; bill.BizYear = 2024; bill.BizMonth = 4;
            // A single line of 10 at 300 added as a child of the bill.
            ZLBalanceMachineItemEx line = new ZLBalanceMachineItemEx { MatName = "塔吊", BalanceType = 1, Amount1 = 10, Price1 = 300 };
            line.DoMarkAsChild();
            bill.DetailList.Add(line);
            try
            {
                bill = bill.Commit();
                // Committing an already committed bill a second time, after an edit.
                bill.Memo = "改";
                bill = bill.Commit();
                // After the second commit, the line is still stored under its own Id with the
                // bill's Id as MID.
                Assert.True(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "JS_ZLMachineMonthBalanceConfirm_Sub", "ID", line.Id, "MID", bill.Id));
            }
            finally
            {
                BaseInstanceBiz<ZLMachineMonthBalanceInstanceBizEx1>.Delete(bill.Id);
            }
        }

        [Fact]
        public void RentBalanceQueryFailsOnAMonthBalanceItCannotLoadInsteadOfLeavingItOut()
        {
            // a month balance row of a rental contract whose saved bill is missing
            string id = Guid.NewGuid().ToString();
            // ContractId reuses the row Id, and no saved bill instance exists for this row.
            Exec("INSERT INTO JS_ZLContractMonthBalanceConfirm (Id, PRJID, ContractId, BizYear, BizMonth) VALUES (@p0, 'D0101', @p0, 1999, 3)", id);
            try
            {
                ZLContractBalanceQueryListBiz query = ZLContractBalanceQueryListBiz.New();
                query.PrjId = "D0101";
                query.Period.BeginDate = new DateTime(1999, 3, 1);
                // Execute is expected to throw rather than return a result without this row.
                Assert.ThrowsAny<Exception>(() => query.Execute());
            }
            finally
            {
                Exec("DELETE FROM JS_ZLContractMonthBalanceConfirm WHERE Id=@p0", id);
            }
        }
    }

    // subcontract balances
    public class SubcontractBalanceTests
    {
        private static void Exec(string sql, params object[] values)
        {
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, values.Select((v, i) => "p" + i).ToArray(), values);
        }

        // A subcontract of its own project with two items of the contract's bill (10 x 5.0 and 4 x 2.5).
        private static string NewContract(string prj)
        {
            // The Id serves as contract Id and contract number, and as the prefix of the item Ids
            // "-1" and "-2", which a later fact checks.
            string id = "T13FB-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_YiFangName, FA_FenBaoType, FA_PactMoney) VALUES (@p0, @p1, @p0, '测试分包合同', '测试分包单位', 1, 1000)", id, prj);
            // The bill items are 10 × 5 = 50 and 4 × 2.5 = 10.
            Exec("INSERT INTO CB_FenbaoItemList (ID, PrjId, ContractId, Code, Name, Units, Amount, Price, TotalPrice, TimeDate) VALUES (@p0, @p1, @p2, '01', '土方', 'm3', 10, 5, 50, '2026-01-01')", id + "-1", prj, id);
            Exec("INSERT INTO CB_FenbaoItemList (ID, PrjId, ContractId, Code, Name, Units, Amount, Price, TotalPrice, TimeDate) VALUES (@p0, @p1, @p2, '02', '回填', 'm3', 4, 2.5, 10, '2026-01-02')", id + "-2", prj, id);
            return id;
        }

        /// <summary>
        /// Sets the contract code to the contract Id so that a commit has a code to check.
        /// </summary>
        private static T NewBalance<T>(string prj, string contractId) where T : ContractMonthBalanceInstanceBaseBiz<T>
        {
            T bill = BaseInstanceBiz<T>.New();
            bill.PrjId = prj;
            bill.ContractId = contractId;
            bill.ContractCode = contractId;
            return bill;
        }

        [Fact]
        public void BalanceTakesItsContractValueFromTheConfirmedDetailAndTheNextBalanceCountsItAsFinished()
        {
            string contract = NewContract("D0101");
            var bill = NewBalance<CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>("D0101", contract);
            bill.LoadSubList();
            Assert.Equal(2, bill.SubList.Count);
            // Confirming 4 on the first item at 5.0 gives a JiafangProjectValue of 20.
            bill.SubList[0].ConfirmAmount = 4;
            Assert.Equal(20d, bill.JiafangProjectValue);
            bill = bill.Commit();
            // Fetching the committed bill by Id returns the same 20.
            Assert.Equal(20d, CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz.Get(bill.Id).JiafangProjectValue);

            var next = NewBalance<CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>("D0101", contract);
            next.LoadSubList();
            // The next bill counts the earlier 4 as finished on item 01. It has nothing confirmed
            // of its own, so its value is 0.
            Assert.Equal(4d, next.SubList.Single(i => i.Code == "01").TotalFinishedAmount);
            Assert.Equal(0d, next.JiafangProjectValue);

            FBContractBalanceQueryListBiz query = FBContractBalanceQueryListBiz.New();
            query.PrjId = "D0101";
            // FBType 1 matches the FA_FenBaoType of the inserted contract.
            query.FBType = 1;
            query.Execute();
            Assert.Equal(20d, query.ResultList.Single(r => r.ContractId == contract).JiafangProjectValue);
            BaseInstanceBiz<CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz>.Delete(bill.Id);
            // Deleting the bill removes its finished rows, which are keyed by InstanceId.
            Assert.False(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "CB_FenbaoItemFinishedList", "InstanceId", bill.Id));
            Exec("DELETE FROM CB_FenbaoItemFinishedList WHERE ContractId=@p0", contract);
            Exec("DELETE FROM CB_FenbaoItemList WHERE ContractId=@p0", contract);
            Exec("DELETE FROM YWHT_FBPact WHERE FA_ID=@p0", contract);
        }

        [Fact]
        public void DetailIsLoadedAgainWhenTheContractIsPickedAgain()
        {
            // A fresh project Id keeps rows from other runs out of this project's results.
            string prj = "T13P-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var bill = NewBalance<CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>(prj, NewContract(prj));
            bill.LoadSubList();
            var first = bill.SubList;
            // A second load on the same contract keeps the existing list object.
            bill.LoadSubList();
            Assert.Same(first, bill.SubList);
            // Picking another contract clears the loaded flag, so the next load builds a new list.
            bill.ContractId = NewContract(prj);
            Assert.False(bill.SubListLoaded);
            bill.LoadSubList();
            Assert.NotSame(first, bill.SubList);
            // Every new item Id starts with the new contract Id, showing the list was read for
            // that contract.
            Assert.All(bill.SubList, i => Assert.StartsWith(bill.ContractId, i.Id));
        }

        [Fact]
        public void QualityMoneyReturnIsOnlyOfSettledContractsAndShownWithItsDeductions()
        {
            string prj = "T13P-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Only the first contract gets a final balance. The second stays open.
            string settled = NewContract(prj), open = NewContract(prj);
            FenbaoContractFinalBalanceInstanceBiz final = BaseInstanceBiz<FenbaoContractFinalBalanceInstanceBiz>.New();
            final.PrjId = prj;
            final.ContractId = settled;
            final.FinalBalanceMoney = 900;
            final.QualityMoney = 45;
            final.Commit();

            FBContractQualityBalanceQueryListBiz criteria = new FBContractQualityBalanceQueryListBiz();
            criteria.PrjId = prj;
            // The quality list holds only the settled contract, with its quality money of 45.
            FenbaoFinalBalanceQueryItemEx row = CustomCodeList<FBContractQualityBalanceQueryListBiz, FenbaoFinalBalanceQueryItemEx>.GetListData(criteria).Single();
            Assert.Equal(settled, row.ContractId);
            Assert.Equal(45m, row.QualityMoney);

            FenbaoContractQualityBalanceInstanceBiz quality = BaseInstanceBiz<FenbaoContractQualityBalanceInstanceBiz>.New();
            quality.PrjId = prj;
            quality.ContractId = settled;
            quality.QualityMoney = 45;
            quality.RepairMoney = 10;
            quality.OtherMoney = 5;
            // The amount paid back is 45 − 10 − 5 = 30.
            Assert.Equal(30d, quality.PayQualityMoney);
            quality = quality.Commit();
            row = CustomCodeList<FBContractQualityBalanceQueryListBiz, FenbaoFinalBalanceQueryItemEx>.GetListData(criteria).Single();
            // Once committed, the row points to the quality bill and shows 30 paid.
            Assert.Equal(quality.Id, row.QualityBillId);
            Assert.Equal(30m, row.PayQualityMoney);

            FBContractFinalBalanceTotalQueryListBiz total = new FBContractFinalBalanceTotalQueryListBiz();
            total.PrjId = prj;
            total.Execute();
            // Sorting on "is the open contract" puts the settled contract first, giving 900, then
            // the open one with 0.
            Assert.Equal(new[] { 900m, 0m }, total.ResultList.OrderBy(r => r.ContractId == open).Select(r => r.FinalBalanceMoney));
        }

        [Fact]
        public void CostSplitBalanceIsFoundByContractAndMonthOnlyOnceCommitted()
        {
            string prj = "T13P-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            FenbaoContractMonthBalanceInstanceBizEx bill = NewBalance<FenbaoContractMonthBalanceInstanceBizEx>(prj, NewContract(prj));
            // The sub list is replaced with the cost items fetched by Get, and the first item is
            // given 75.
            bill.SubList = FenBaoCostItemListEx.Get();
            FenBaoCostItemEx subject = bill.SubList.First();
            subject.CostMoney = 75m;
            // GetBiz looks up a bill by its contract and month. It finds none before saving and
            // none after a plain save. Only after the commit does it return the bill's Id.
            Assert.Equal(string.Empty, FenbaoContractMonthBalanceInstanceBizEx.GetBiz(bill).Id);
            bill = bill.Save();
            Assert.Equal(string.Empty, FenbaoContractMonthBalanceInstanceBizEx.GetBiz(bill).Id);
            bill = bill.Commit();
            Assert.Equal(bill.Id, FenbaoContractMonthBalanceInstanceBizEx.GetBiz(bill).Id);
            // The committed bill stores its cost item under its Id and the item's CostId.
            Assert.True(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "JS_FenbaoMonthBalanceCostItem", "MID", bill.Id, "CostId", subject.CostId));
        }
    }
}
