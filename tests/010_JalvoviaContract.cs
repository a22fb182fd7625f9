/*
 * Runs the contract business objects against the database, using project D0101. Owner,
 * subcontract, labour, purchase and lease contracts are each committed, read back through
 * BaseInfoBiz.GetById and removed in a finally block. Changes, briefings, state changes, breaks,
 * final reviews and payments are registered against a contract, and the tests check how they move
 * its state, its ledger counts and its paid and due sums. Commit returns the stored object, so
 * each result is assigned back before its Id is used. Rows that the business deletes do not cover
 * are removed with direct SQL through Exec.
 */
using System;
using System.Data;
using System.Linq;
using Csla;
using Jalvovia.Contract;
using Jalvovia.Contract.ConBiz;
using Jalvovia.Core;
using Xunit;

namespace Jalvovia.Tests
{
    // The contract business objects of Jalvovia.Contract against db/010_JalvoviaContract.sql (project D0101 of the seed rows).
    public class ContractTests
    {
        private static void Exec(string sql, params object[] values)
        {
            string[] names = values.Select((v, i) => "p" + i).ToArray();
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, names, values);
        }

        /// <summary>
        /// Fills every field an owner contract needs but does not commit it, so callers can blank
        /// fields or change the code first.
        /// </summary>
        private static YZContractInfoBiz NewOwnerContract(string code)
        {
            YZContractInfoBiz c = ContractInfoBiz<YZContractInfoBiz>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = code; c.ContractName = "测试业主合同"; c.ContractType = "施工"; c.MajorName = "土建";
            c.JiaFangName = "市城投公司"; c.YiFangName = "本公司"; c.BizDate = new SmartDate(new DateTime(2024, 5, 6));
            c.ContractMoney = 1234567.5m; c.ContractProtol = 0; c.ContractState = 1;
            return c;
        }

        [Fact]
        public void OwnerContractIsCommittedFetchedListedAndDeleted()
        {
            // Each test uses its own contract code, so the tests do not collide on one row.
            YZContractInfoBiz c = NewOwnerContract("D0101-YZ-901").Commit();
            try
            {
                YZContractInfoBiz row = BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id);
                Assert.Equal("测试业主合同", row.ContractName);
                Assert.Equal(1234567.5m, row.ContractMoney);
                Assert.Equal(new DateTime(2024, 5, 6), row.BizDate.Date);

                YZConQueryListBiz q = new YZConQueryListBiz();
                q.PrjId = "D0101"; q.BeginDate = "2024-05-01"; q.EndDate = "2024-05-06";
                q.Execute();
                DataRow r = q.MasterDataset.Tables[0].Rows.Cast<DataRow>().Single(x => (string)x["ID"] == c.Id);
                // The list shows the contract amount in units of ten thousand: 1234567.5 / 10000 =
                // 123.45675, which appears to four places as 123.4568.
                Assert.Equal(123.4568m, r["合同额(万)"]);
            }
            finally
            {
                // Removing a contract takes both DeleteContract and the generic instance Delete,
                // and every test here calls them in that order.
                ContractInfoBiz<YZContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<YZContractInfoBiz>.Delete(c.Id);
            }
            // After deletion GetById still returns an object, with empty fields, so absence is
            // checked through ContractName and not through a null result.
            Assert.Null(BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id).ContractName);
        }

        [Fact]
        public void OwnerContractWithoutRequiredFieldsIsRefused()
        {
            YZContractInfoBiz c = NewOwnerContract("");
            c.ContractName = "";
            // Both blank fields are named in a single message, in the order code then name.
            Exception e = Assert.Throws<Exception>(() => c.Commit());
            Assert.Equal("合同编码,合同名称, 为必填项。", e.Message);
        }

        [Fact]
        public void SubcontractIsCommittedWithItsWorkMaterialAndMachineLists()
        {
            FBContractInfoBizEx c = ContractInfoBiz<FBContractInfoBizEx>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = "D0101-FB-901"; c.ContractName = "土方分包"; c.ContractType = "劳务"; c.FenBaoType = "1";
            c.YiFangName = "宏达劳务公司"; c.BizDate = new SmartDate(new DateTime(2024, 6, 1)); c.ContractMoney = 800m;
            ConFBItemInfoEx item = new ConFBItemInfoEx();
            item.FBName = "挖土方"; item.Unit = "m3"; item.Num = 10m; item.Price = 80m; item.TotalPrice = 800m;
            c.FBPrjInfoList.Add(item);
            ConFBMatItem mat = new ConFBMatItem();
            mat.Variety = "钢筋"; mat.Num = 2.5m;
            c.FBMatList.Add(mat);
            ConFBMachItem mach = new ConFBMachItem();
            mach.Variety = "挖掘机"; mach.Rent = 1500m;
            c.FBMachList.Add(mach);
            // Adding child items marks the contract dirty before it has been saved.
            Assert.True(c.IsDirty);
            // The committed copy replaces c so that the Id used below is the stored one.
            c = c.Commit();
            try
            {
                FBContractInfoBizEx row = BaseInfoBiz<FBContractInfoBizEx>.GetById(c.Id);
                Assert.Equal("土方分包", row.ContractName);
                Assert.Equal("1", row.FenBaoType);
                Assert.Equal("挖土方", Assert.Single(row.FBPrjInfoList).FBName);
                Assert.Equal(800m, row.FBPrjInfoList[0].TotalPrice);
                Assert.Equal(2.5m, Assert.Single(row.FBMatList).Num);
                Assert.Equal(1500m, Assert.Single(row.FBMachList).Rent);
            }
            finally
            {
                ContractInfoBiz<FBContractInfoBizEx>.DeleteContract(c.Id);
                BaseInstanceBiz<FBContractInfoBizEx>.Delete(c.Id);
            }
            // The work-item list is empty after deletion, so the contract's item rows go with it.
            Assert.Empty(BaseInfoBiz<FBContractInfoBizEx>.GetById(c.Id).FBPrjInfoList);
        }

        [Fact]
        public void LabourSubcontractKeepsItsCostLinesAndIsDeletedWithThem()
        {
            FBContractInfoBiz_LW c = ContractInfoBiz<FBContractInfoBiz_LW>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = "D0101-LW-901"; c.ContractName = "劳务分包"; c.ContractType = "劳务"; c.FenBaoType = "1";
            c.YiFangName = "宏达劳务公司"; c.BizDate = new SmartDate(new DateTime(2024, 6, 4)); c.ContractMoney = 360m;
            ConFBDetailInfo_LW line = new ConFBDetailInfo_LW();
            line.RGF = 100m; line.GLF = 20m; line.Num = 3m;
            c.FBPrjInfoList.Add(line);
            c = c.Commit();
            try
            {
                ConFBDetailInfo_LW row = Assert.Single(BaseInfoBiz<FBContractInfoBiz_LW>.GetById(c.Id).FBPrjInfoList);
                Assert.Equal(100m, row.RGF);
                // TotalPrice was never set on the line, yet it reads back as 360, which matches
                // (100 + 20) × 3 and the contract amount.
                Assert.Equal(360m, row.TotalPrice);
            }
            finally
            {
                ContractInfoBiz<FBContractInfoBiz_LW>.DeleteContract(c.Id);
                BaseInstanceBiz<FBContractInfoBiz_LW>.Delete(c.Id);
            }
            FBContractInfoBiz_LW gone = BaseInfoBiz<FBContractInfoBiz_LW>.GetById(c.Id);
            Assert.Null(gone.ContractName);
            // The cost lines are gone together with the contract.
            Assert.Empty(gone.FBPrjInfoList);
        }

        [Fact]
        public void PurchaseContractNeedsAKnownSupplierAndKeepsItsMaterials()
        {
            CGContractInfoBiz c = ContractInfoBiz<CGContractInfoBiz>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = "D0101-CG-901"; c.ContractName = "钢材采购"; c.ContractType = "采购";
            c.YiFangName = "华建建材公司"; c.YiFangID = "NO-SUCH"; c.BizDate = new SmartDate(new DateTime(2024, 6, 2)); c.ContractMoney = 5000m;
            c.MatInfoList.Add(new ConMatInfo("M1", "GC001", "螺纹钢", "HRB400", "Φ12", "MC1", "吨", 4000m));
            c.MatInfoList[0].MatAmount = 1.25m;
            // An unknown YiFangID stops the commit with this message before anything is stored.
            Exception e = Assert.Throws<Exception>(() => c.Commit());
            Assert.Equal("供应商信息不存在，不能插入数据！！", e.Message);

            // The same object is committed again after the refused attempt, with a supplier id
            // that exists in the seed rows.
            c.YiFangID = "SI0001";
            c = c.Commit();
            try
            {
                CGContractInfoBiz row = BaseInfoBiz<CGContractInfoBiz>.GetById(c.Id);
                Assert.Equal("华建建材公司", row.YiFangName);
                ConMatInfo m = Assert.Single(row.MatInfoList);
                Assert.Equal("螺纹钢", m.MatName);
                Assert.Equal(1.25m, m.MatAmount);
                Assert.Equal(4000m, m.MatPrice);
            }
            finally
            {
                ContractInfoBiz<CGContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<CGContractInfoBiz>.Delete(c.Id);
            }
        }

        [Fact]
        public void LeaseContractKeepsItsMachinesWithTheirDates()
        {
            ZLContractInfoBiz c = ContractInfoBiz<ZLContractInfoBiz>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = "D0101-ZL-901"; c.ContractName = "塔吊租赁"; c.ContractType = "租赁";
            c.YiFangName = "华建建材公司"; c.YiFangID = "SI0001"; c.BizDate = new SmartDate(new DateTime(2024, 6, 3)); c.ContractMoney = 9000m;
            ConMachInfo m = new ConMachInfo("J1", "TD01", "塔吊", "QTZ80", "JC1", "台", 300m);
            // The start and end dates of a leased machine are stored with it, and the end date is
            // checked below.
            m.MachAmount = 1; m.StartDate = new SmartDate(new DateTime(2024, 6, 10)); m.EndDate = new SmartDate(new DateTime(2024, 12, 10));
            c.ZlMachInfoList.Add(m);
            c = c.Commit();
            try
            {
                ConMachInfo row = Assert.Single(BaseInfoBiz<ZLContractInfoBiz>.GetById(c.Id).ZlMachInfoList);
                Assert.Equal("塔吊", row.MachName);
                Assert.Equal(300m, row.MachPrice);
                Assert.Equal(new DateTime(2024, 12, 10), row.EndDate.Date);
            }
            finally
            {
                ContractInfoBiz<ZLContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<ZLContractInfoBiz>.Delete(c.Id);
            }
        }

        [Fact]
        public void ChangeAndBriefingAreRegisteredAgainstTheContractAndCountedInItsLedger()
        {
            YZContractInfoBiz c = NewOwnerContract("D0101-YZ-902").Commit();
            ConModifyInfoBiz change = BaseInstanceBiz<ConModifyInfoBiz>.New();
            ConExplanationInfoBiz brief = BaseInstanceBiz<ConExplanationInfoBiz>.New();
            try
            {
                // A change and a briefing point to the contract through Con_MID. Con_MFlag 1 is
                // the value this contract type is registered with throughout these tests.
                change.PrjId = "D0101"; change.Con_MID = c.Id; change.Con_MCode = c.Code; change.Con_MName = c.ContractName; change.Con_MFlag = 1;
                change.Modify_Code = "BG-01"; change.Modify_DutyParty = "业主"; change.Modify_ApplyMoney = 2000m;
                change = change.Commit();
                brief.PrjId = "D0101"; brief.Con_MID = c.Id; brief.Con_MCode = c.Code; brief.Con_MName = c.ContractName; brief.Con_MFlag = 1;
                brief.Con_ExpnPPL = "张工"; brief.Con_Scope = "主体结构";
                brief = brief.Commit();

                ConModifyInfoBiz row = BaseInfoBiz<ConModifyInfoBiz>.GetById(change.Id);
                Assert.Equal("BG-01", row.Modify_Code);
                Assert.Equal(2000m, row.Modify_ApplyMoney);
                Assert.Equal("主体结构", BaseInfoBiz<ConExplanationInfoBiz>.GetById(brief.Id).Con_Scope);

                YZContractReportQueryListBiz_ById q = new YZContractReportQueryListBiz_ById();
                q.ContractId = c.Id;
                q.Execute();
                DataRow r = q.MasterDataset.Tables[0].Rows[0];
                // The ledger query counts the registered changes and briefings per contract, so
                // one of each gives 1 in both columns.
                Assert.Equal(1L, Convert.ToInt64(r["变更"]));
                Assert.Equal(1L, Convert.ToInt64(r["交底"]));
            }
            finally
            {
                BaseInstanceBiz<ConModifyInfoBiz>.Delete(change.Id);
                BaseInstanceBiz<ConExplanationInfoBiz>.Delete(brief.Id);
                // The change also has a row in YWHT_PactChangeRegist, keyed by FE_ID, which is
                // removed here with direct SQL.
                Exec("DELETE FROM YWHT_PactChangeRegist WHERE FE_ID=@p0", change.Id);
                ContractInfoBiz<YZContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<YZContractInfoBiz>.Delete(c.Id);
            }
        }

        [Fact]
        public void StateChangeBreakAndFinalReviewSetTheContractState()
        {
            YZContractInfoBiz c = NewOwnerContract("D0101-YZ-903").Commit();
            ContractStateChangeBiz change = BaseInstanceBiz<ContractStateChangeBiz>.New();
            ContractBreakBiz brk = BaseInstanceBiz<ContractBreakBiz>.New();
            ConFinalReviewBiz review = BaseInstanceBiz<ConFinalReviewBiz>.New();
            try
            {
                change.ContractId = c.Id; change.ContractCode = c.Code; change.ContractName = c.ContractName; change.ContractType = 1;
                // Without NewState the commit is refused and names the missing field.
                Assert.Equal("变更后状态, 为必填项。", Assert.Throws<Exception>(() => change.Commit()).Message);
                change.OldState = 1; change.NewState = 4; change.Reason = "暂停";
                change = change.Commit();
                // Committing the state change writes its NewState (4) onto the contract itself.
                Assert.Equal(4, BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id).ContractState);
                Assert.Equal("暂停", BaseInfoBiz<ContractStateChangeBiz>.GetById(change.Id).Reason);

                brk.ContractId = c.Id; brk.ContractCode = c.Code; brk.ContractName = c.ContractName; brk.ContractType = 1;
                brk.BreakParty = "业主"; brk.BreakMemo = "停工";
                brk.Commit();
                // Committing a break sets the contract state to 2 without any state being given on
                // the break.
                Assert.Equal(2, BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id).ContractState);

                review.PrjId = "D0101"; review.Con_MID = c.Id; review.Con_MCode = c.Code; review.Con_MName = c.ContractName; review.Con_MFlag = 1;
                review.ContractState = 3; review.Review_RatifyIdea = "同意结算";
                review = review.Commit();
                // The final review copies its ContractState (3) onto the contract and also keeps
                // it on its own row.
                Assert.Equal(3, BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id).ContractState);
                ConFinalReviewBiz row = BaseInfoBiz<ConFinalReviewBiz>.GetById(review.Id);
                Assert.Equal("同意结算", row.Review_RatifyIdea);
                Assert.Equal(3, row.ContractState);
            }
            finally
            {
                BaseInstanceBiz<ContractStateChangeBiz>.Delete(change.Id);
                BaseInstanceBiz<ContractBreakBiz>.Delete(brk.Id);
                BaseInstanceBiz<ConFinalReviewBiz>.Delete(review.Id);
                // The review also has a row in YWHT_PactFinalJudgeRegister, keyed by FB_ID, which
                // is removed here with direct SQL.
                Exec("DELETE FROM YWHT_PactFinalJudgeRegister WHERE FB_ID=@p0", review.Id);
                ContractInfoBiz<YZContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<YZContractInfoBiz>.Delete(c.Id);
            }
        }

        [Fact]
        public void BreakCommittedAgainAfterAnEditKeepsItsRow()
        {
            YZContractInfoBiz c = NewOwnerContract("D0101-YZ-904").Commit();
            ContractBreakBiz brk = BaseInstanceBiz<ContractBreakBiz>.New();
            try
            {
                brk.ContractId = c.Id; brk.ContractCode = c.Code; brk.ContractName = c.ContractName; brk.ContractType = 1;
                brk.BreakParty = "业主"; brk.BreakMemo = "停工";
                brk = brk.Commit();
                brk.BreakMemo = "停工待料";
                // A second commit after an edit must update the stored break rather than lose it,
                // so brk is reassigned both times.
                brk = brk.Commit();
                // Looks up a row in YWHT_ContractBreak with both this Id and the edited memo.
                Assert.True(Jalvovia.Core.Database.ExistRecordInTable("Jalvovia", "YWHT_ContractBreak", "Id", brk.Id, "BreakMemo", "停工待料"));
            }
            finally
            {
                BaseInstanceBiz<ContractBreakBiz>.Delete(brk.Id);
                ContractInfoBiz<YZContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<YZContractInfoBiz>.Delete(c.Id);
            }
        }

        [Fact]
        public void ItemsAddedToACommittedSubcontractAreStored()
        {
            FBContractInfoBizEx c = ContractInfoBiz<FBContractInfoBizEx>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "一号楼"; c.PrjCode = "D0101";
            c.Code = "D0101-FB-902"; c.ContractName = "土方分包"; c.ContractType = "劳务"; c.FenBaoType = "1";
            c.YiFangName = "宏达劳务公司"; c.BizDate = new SmartDate(new DateTime(2024, 6, 1)); c.ContractMoney = 800m;
            ConFBItemInfoEx item = new ConFBItemInfoEx();
            item.FBName = "挖土方"; item.Unit = "m3"; item.Num = 10m; item.Price = 80m; item.TotalPrice = 800m;
            c.FBPrjInfoList.Add(item);
            c = c.Commit();
            try
            {
                // The contract is loaded again for editing. Lines added to the reloaded copy must
                // be stored next to the existing item when it is committed.
                FBContractInfoBizEx edit = BaseInstanceBiz<FBContractInfoBizEx>.Get(c.Id);
                ConFBItemInfoEx added = new ConFBItemInfoEx();
                added.FBName = "回填土"; added.Unit = "m3"; added.Num = 5m; added.Price = 40m; added.TotalPrice = 200m;
                edit.FBPrjInfoList.Add(added);
                ConFBMachItem mach = new ConFBMachItem();
                mach.Variety = "挖掘机"; mach.Rent = 1500m;
                edit.FBMachList.Add(mach);
                edit.Commit();

                FBContractInfoBizEx row = BaseInfoBiz<FBContractInfoBizEx>.GetById(c.Id);
                // Two items, the original and the added one, so the first item survived the second
                // commit.
                Assert.Equal(2, row.FBPrjInfoList.Count);
                Assert.Equal(200m, row.FBPrjInfoList.Single(i => i.FBName == "回填土").TotalPrice);
                Assert.Equal(1500m, Assert.Single(row.FBMachList).Rent);
            }
            finally
            {
                ContractInfoBiz<FBContractInfoBizEx>.DeleteContract(c.Id);
                BaseInstanceBiz<FBContractInfoBizEx>.Delete(c.Id);
            }
        }

        [Fact]
        public void PaymentIsCommittedSummedListedAndDeleted()
        {
            ConPayMoneyInfoBiz pay = ConPayMoneyInfoBiz.NewContract();
            // Con_MFlag 3 makes the payment belong to a subcontract, which reads back as the
            // contract type checked below. The contract id here is only a key for the payment and
            // its sum.
            pay.PrjId = "D0101"; pay.Con_MID = "FB-PAY-1"; pay.Con_MCode = "D0101-FB-909"; pay.Con_MName = "付款测试合同"; pay.Con_MFlag = 3;
            pay.PayMoney = 1200.5m; pay.MyCorpName = "本公司"; pay.CorpReceiveMoney = "宏达劳务公司"; pay.ManReceiveMoney = "张三";
            pay = pay.Commit();
            try
            {
                // The paid sum for the contract is the total of its payments, so one payment gives
                // 1200.5.
                Assert.Equal(1200.5m, CountHavePayMoneyBiz.GetHavePayMoney("FB-PAY-1").HavePayMoney);
                ConPayMoneyInfoBiz row = BaseInfoBiz<ConPayMoneyInfoBiz>.GetById(pay.Id);
                Assert.Equal("宏达劳务公司", row.CorpReceiveMoney);
                Assert.Equal("分包合同", row.ContractType);
                Assert.Equal(1200.5m, row.PayMoney);

                ConPayListBiz list = new ConPayListBiz();
                list.ConID = "FB-PAY-1";
                list.Execute();
                Assert.Equal("宏达劳务公司", Assert.Single(list.MasterDataset.Tables[0].Rows.Cast<DataRow>())["收款单位"]);

                ConPayQueryListBiz query = new ConPayQueryListBiz();
                query.PrjId = "D0101"; query.ContractType = "分包合同";
                // The query starts today, and the payment committed just above is still in its
                // result.
                query.Period.BeginDate = DateTime.Today;
                query.Execute();
                ConPayQueryItemBiz item = query.ResultList.Single(i => i.Id == pay.Id);
                Assert.Equal("本公司", item.UnitName);
                Assert.Equal(1200.5m, item.PayMoney);

                // Deleting through the payment list removes the payment, so the paid sum for the
                // contract drops back to 0.
                CustomQueryListBiz<ConPayListBiz>.DeleteItem(pay.Id);
                Assert.Equal(0m, CountHavePayMoneyBiz.GetHavePayMoney("FB-PAY-1").HavePayMoney);
            }
            finally
            {
                // Deleting again in finally removes the payment when an assertion fails before the
                // list delete runs.
                BaseInstanceBiz<ConPayMoneyInfoBiz>.Delete(pay.Id);
            }
        }

        [Fact]
        public void AmountDueSumsTheConfirmedMonthBalancesOfTheContractClass()
        {
            // Two confirmed month balances are written straight into the table for one contract
            // id, with no contract row behind them.
            Exec("INSERT INTO JS_FenbaoMonthBalanceConfirm (Id, ContractId, JiaFangShouldPayValue) VALUES (@p0, @p1, @p2)", "T010-MB1", "FB-DUE-1", 300m);
            Exec("INSERT INTO JS_FenbaoMonthBalanceConfirm (Id, ContractId, JiaFangShouldPayValue) VALUES (@p0, @p1, @p2)", "T010-MB2", "FB-DUE-1", 450.25m);
            try
            {
                CountMustPayMoneyBiz due = new CountMustPayMoneyBiz();
                due.ContractID = "FB-DUE-1"; due.ContractClass = 3;
                // For contract class 3 the due amount sums the confirmed balances: 300 + 450.25 =
                // 750.25.
                Assert.Equal(750.25m, CountMustPayMoneyBiz.GetMustPayMoney(due).ContractMoney);
                due.ContractClass = 5;
                // With class 5 the same contract id gives 0, so these balances count only for
                // class 3.
                Assert.Equal(0m, CountMustPayMoneyBiz.GetMustPayMoney(due).ContractMoney);
            }
            finally
            {
                // Deletes both inserted balances by their shared contract id.
                Exec("DELETE FROM JS_FenbaoMonthBalanceConfirm WHERE ContractId=@p0", "FB-DUE-1");
            }
        }
    }
}
