/*
 * Tests three cost-management forms: the real-cost entry control bound to a bill in a live form,
 * the monthly form's step that folds child equipment amounts into their parent, and the
 * labour-subcontract month adjustment with its query. The entry test edits through the control and
 * commits. It then reads the amount back both from the bill and from the fact-versus-calculation
 * analysis. The adjustment test seeds a contract and its confirmed month balance, builds the
 * bill's list from them, and deletes the bill and seed rows in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;
using Jalvovia.CostManageForm;
using Xunit;

namespace Jalvovia.Tests
{
    /// <summary>The monthly entry form with its merge step opened for the test.</summary>
    public class CostManageFormTestInputForm : TCostFeeMonthInputForm
    {
        /// <summary>
        /// Exposes GetNewObj, which the form keeps protected, so the merge can run on a bill
        /// without opening the form.
        /// </summary>
        public RealCostInputExBiz_SM Merge(RealCostInputExBiz_SM biz)
        {
            return GetNewObj(biz);
        }
    }

    public class CostManageFormTests
    {
        [Fact]
        public void RealCostInputShowsTheSubjectsAndItsCommittedAmountIsAnalysed()
        {
            string prj = "T16-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            RealCostInputExBiz_SM bill = BaseInstanceBiz<RealCostInputExBiz_SM>.New();
            try
            {
                bill.PrjId = prj;
                bill.PrjName = "示例项目";
                bill.ContractCode = "HT-16";
                bill.BizYear = 2024;
                bill.BizMonth = 5;
                bill.SubList = RealCostSubjectInputListEx_SM.Get(bill);
                RealCostInputCtrlEx_SM ctrl = new RealCostInputCtrlEx_SM();
                // The control is hosted in a shown form, and DoEvents lets it process its pending
                // messages before the asserts.
                using (Form form = new Form())
                {
                    ctrl.Dock = DockStyle.Fill;
                    form.Controls.Add(ctrl);
                    // BizObject is set before Rebind so the rebinding reads this bill.
                    ctrl.BizObject = bill;
                    ctrl.Rebind();
                    form.Show();
                    Application.DoEvents();
                    Assert.Contains(bill.SubList, s => s.Code == "1001.0002" && s.CostSubjectType == "材料费");
                    bill.SubList.Single(s => s.Code == "1001.0002").CostMoney = 880m;
                    // ApplyEdit runs inside the using, while the control still exists, so its
                    // edits reach the bill before Commit.
                    ctrl.ApplyEdit();
                }
                bill = bill.Commit();

                RealCostInputExBiz_SM loaded = BaseInstanceBiz<RealCostInputExBiz_SM>.Get(bill.Id);
                Assert.True(loaded.IsCommited);
                // The amount is read through a freshly fetched list of the loaded bill, not the
                // one in memory.
                Assert.Equal(880m, RealCostSubjectInputListEx_SM.Get(loaded).Single(s => s.Code == "1001.0002").CostMoney);

                CostFactInput2CalcAnalysis analysis = new CostFactInput2CalcAnalysis();
                analysis.PrjId = prj;
                // Setting begin and end to the same year and month confines the analysis to May
                // 2024.
                analysis.Period.BeginYear = analysis.Period.EndYear = 2024;
                analysis.Period.BeginMonth = analysis.Period.EndMonth = 5;
                Assert.True(analysis.Execute());
                Assert.Equal(880d, analysis.ResultList.Single(r => r.Code == "1001.0002").DP_FactMoney);
            }
            finally
            {
                BaseInstanceBiz<RealCostInputExBiz_SM>.Delete(bill.Id);
            }
        }

        [Fact]
        public void MonthInputRollsTheEquipmentChildrenIntoTheirParent()
        {
            RealCostInputExBiz_SM bill = BaseInstanceBiz<RealCostInputExBiz_SM>.New();
            bill.PrjId = "T16-NONE";
            // Each triple is Wbs, Pwbs and amount: one equipment node at 20 under 1001.0001, and
            // two children at 100 and 50 under it.
            foreach (string[] s in new[] { new[] { "1001.0001.0005", "1001.0001", "20" }, new[] { "1001.0001.0005.01", "1001.0001.0005", "100" }, new[] { "1001.0001.0005.02", "1001.0001.0005", "50" } })
                bill.SubList.Add(new RealCostSubjectInputEx_SM { Wbs = s[0], Pwbs = s[1], CostMoney = decimal.Parse(s[2]) });

            RealCostInputExBiz_SM merged = new CostManageFormTestInputForm().Merge(bill);

            // 20 + 100 + 50 = 170 lands on the parent, and every child is left at 0 so the amount
            // is not counted twice.
            Assert.Equal(170m, merged.SubList.Single(s => s.Wbs == "1001.0001.0005").CostMoney);
            Assert.All(merged.SubList.Where(s => s.Pwbs == "1001.0001.0005"), s => Assert.Equal(0m, s.CostMoney));
        }

        [Fact]
        public void LabourMonthAdjustmentTakesTheConfirmedValueAndIsFoundByItsQuery()
        {
            string prj = "T16-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string contract = prj + "-C";
            PKPTBizTests.Sql("Jalvovia", "INSERT INTO YWHT_FBPACT (FA_ID, FA_FenBaoType) VALUES (@p0, 1)", contract);
            // The confirmed balance for June 2024 has project value 300 and change value 20.
            PKPTBizTests.Sql("Jalvovia", "INSERT INTO JS_FenbaoMonthBalanceConfirm (Id, PRJID, BizYear, BizMonth, ContractID, ContractCode, JiafangProjectValue, JiafangChangeValue) VALUES (@p0, @p1, 2024, 6, @p0, 'LW-01', 300, 20)", contract, prj);
            LWFenBaoMonthBalanceActualFactBiz bill = BaseInstanceBiz<LWFenBaoMonthBalanceActualFactBiz>.New();
            try
            {
                bill.PrjId = prj;
                bill.BizYear = 2024;
                bill.BizMonth = 6;
                LWFenBaoBalanceActualFactListBiz criteria = new LWFenBaoBalanceActualFactListBiz { PrjId = prj, BizYear = 2024, BizMonth = 6 };
                bill.SubList = LWFenBaoBalanceActualFactListBiz.Get(criteria);
                // Single checks that the criteria bring back exactly the one seeded contract.
                MonthBalanceActualFactItem row = bill.SubList.Single();
                // 320 is 300 + 20 from the seeded confirmation.
                Assert.Equal(320m, row.BalanceMoney);
                row.FactMoney = 350m;
                // DiffMoney follows FactMoney at once: 350 − 320 = 30.
                Assert.Equal(30m, row.DiffMoney);
                bill = bill.Commit();

                LwCostBalanceQueryBiz_Obvanor query = BaseInstanceBiz<LwCostBalanceQueryBiz_Obvanor>.New();
                query.PrjId = prj;
                query.BizYear = 2024;
                query.BizMonth = 6;
                query.Query();
                Assert.Equal(350m, query.SubList.Single().FactMoney);
                // Querying July returns nothing, so the query is bound to the month of the
                // committed adjustment.
                query.BizMonth = 7;
                query.Query();
                Assert.Empty(query.SubList);
            }
            finally
            {
                BaseInstanceBiz<LWFenBaoMonthBalanceActualFactBiz>.Delete(bill.Id);
                PKPTBizTests.Sql("Jalvovia", "DELETE FROM JS_FenbaoMonthBalanceConfirm WHERE Id=@p0", contract);
                PKPTBizTests.Sql("Jalvovia", "DELETE FROM YWHT_FBPACT WHERE FA_ID=@p0", contract);
            }
        }
    }
}
