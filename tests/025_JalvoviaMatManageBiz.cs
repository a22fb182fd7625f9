/*
 * Drives the material bills of the business layer against the database named "Jalvovia" and checks
 * what each commit does to stock. Each test commits receipts, issues, transfers, loans,
 * stocktakes, rent bills or month accounts through their business objects, then reads
 * Mat_RemainStore or the bill tables back with raw SQL through Scalar and Stock. Head fills the
 * shared header of any storage bill. Line builds a line for one fixed material at price 4000.
 * Receive commits a purchase receipt, and the id of its line then serves as the batch id that
 * later bills draw on through BillMatId. Most tests use a fresh Guid storage so that batches from
 * other tests cannot interfere.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.WELNOVEL;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using MatOutStorageFenbaoBillInstanceBiz = Jalvovia.MatManageBiz.MatOutStorageFenbaoBillInstanceBiz;
using MatInStorageBuyBillInstanceBiz = Jalvovia.MatManageBiz.MatInStorageBuyBillInstanceBiz;
using MatInStorageBuyBillBackInstanceBiz = Jalvovia.MatManageBiz.MatInStorageBuyBillBackInstanceBiz;

namespace Jalvovia.Tests
{
    /// <summary>Material bills of Jalvovia.MatManageBiz against MariaDB: stock batches written and taken by receipts, issues, transfers, loans,
    /// stocktaking and rent bills, the ledgers and month accounts read back, and the rules that refuse a commit.</summary>
    public class MatManageBizTests
    {
        /// <summary>
        /// Shared project id for most bills. Tests that total by project make their own id, and the
        /// transfer-out lookup uses Contains rather than a count, because other tests also commit
        /// bills under this id.
        /// </summary>
        private const string Prj = "MAT-PRJ-025";
        /// <summary>
        /// Business date stamped on every bill head by Head. The ledger's BeginDate and the
        /// confirmation's BizMonth 3 and 4 are chosen around the month of this date.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10);

        private static object Scalar(string sql, string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@P", DbType.String, id);
            return db.ExecuteScalar(cmd);
        }

        /// <summary>
        /// Current amount of one batch row, or null when the row is absent. The balancing, transfer
        /// and loan tests assert null to show that an emptied batch was deleted, not left at zero.
        /// </summary>
        private static decimal? Stock(string batchId)
        {
            object value = Scalar("select OS_Amount from Mat_RemainStore where OS_ID=@P", batchId);
            return value == null ? (decimal?)null : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Builds one bill line of the same material. An empty billMatId marks a line that creates
        /// a new batch; otherwise it names the batch the line draws on.
        /// </summary>
        private static StorageBillMatItem Line(string billMatId, decimal amount)
        {
            StorageBillMatItem item = new StorageBillMatItem();
            item.BillMatId = billMatId;
            item.MatId = "MAT-025-1";
            item.MatCode = "0101025";
            item.MatName = "螺纹钢";
            item.MatUnits = "t";
            item.Amount = amount;
            // Amount1 starts equal to Amount. The inner loan test overrides it separately to reach
            // the stock check.
            item.Amount1 = amount;
            item.Price = 4000;
            // Derived so that line money stays consistent with price: 5 t gives 20000, the figure
            // the purchase-return test expects back on the batch.
            item.TotalPrice = amount * 4000;
            return item;
        }

        /// <summary>
        /// Works for any bill type derived from BaseStorageMatBillBiz&lt;T&gt; and returns the same
        /// object, so it can wrap New() inline.
        /// </summary>
        private static T Head<T>(T bill, string storageId) where T : BaseStorageMatBillBiz<T>
        {
            bill.PrjId = Prj;
            bill.PrjName = "材料测试项目";
            // Eight hex characters of a new Guid give each bill a distinct code.
            bill.Code = "M-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            bill.BizDate = Day;
            bill.StorageId = storageId;
            bill.StorageName = "一号库";
            return bill;
        }

        /// <summary>A committed purchase receipt: its line becomes a stock batch of the same id.</summary>
        private static StorageBillMatItem Receive(string storageId, decimal amount)
        {
            MatInStorageBuyBillInstanceBiz receipt = Head(MatInStorageBuyBillInstanceBiz.New(), storageId);
            receipt.SubList.Add(Line("", amount));
            // Commit returns the committed object, and the line ids are read from that returned
            // object.
            receipt = receipt.Commit();
            return receipt.SubList[0];
        }

        [Fact]
        public void PurchaseReceiptAddsBatchAndBalancingReceiptRemovesIt()
        {
            string storage = Guid.NewGuid().ToString();
            MatInStorageBuyBillInstanceBiz receipt = Head(MatInStorageBuyBillInstanceBiz.New(), storage);
            receipt.InvoiceNo = "FP-1";
            receipt.SubList.Add(Line("", 5));
            receipt = receipt.Commit();
            // The receipt line's id doubles as the id of the Mat_RemainStore batch it created.
            string line = receipt.SubList[0].Id;
            Assert.Equal(5m, Stock(line));
            Assert.Equal("S", Scalar("select OS_BillType from Mat_RemainStore where OS_ID=@P", line));
            Assert.Equal("FP-1", Scalar("select OS_InvoiceNo from Mat_Inner_InBuyBill where OS_ID=@P", receipt.Id));

            MatInStorageBuyBillInstanceBiz loaded = MatInStorageBuyBillInstanceBiz.Get(receipt.Id);
            Assert.True(loaded.IsCommited);
            Assert.Single(loaded.SubList);

            // a balancing receipt takes the batch back; the emptied batch is removed
            MatInStorageBuyBillInstanceBiz balance = Head(MatInStorageBuyBillInstanceBiz.New(), storage);
            // A balancing receipt reverses stock instead of adding it. Its line names the batch
            // through BillMatId, and taking the full 5 leaves 0, so the row is removed.
            balance.IsBalance = true;
            balance.SubList.Add(Line(line, 5));
            balance.Commit();
            Assert.Null(Stock(line));
            // The balancing line is stored with a negative amount on the receipt line table: 5
            // becomes -5.
            Assert.Equal(-5m, Convert.ToDecimal(Scalar("select OS_Amount from Mat_Inner_InBuyBill_Sub where OS_MID=@P", balance.Id)));
        }

        [Fact]
        public void BalancingReceiptRefusesMoreThanItsBatchHolds()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 5).Id;

            MatInStorageBuyBillInstanceBiz balance = Head(MatInStorageBuyBillInstanceBiz.New(), storage);
            balance.IsBalance = true;
            balance.SubList.Add(Line(batch, 8));
            // Asking for 8 from a batch of 5 must fail. The stock check afterwards shows nothing
            // was taken before the refusal.
            Exception ex = Assert.ThrowsAny<Exception>(() => balance.Commit());
            Assert.Contains("量已不够", ex.Message);
            Assert.Equal(5m, Stock(batch));
        }

        [Fact]
        public void BalancingPurchaseReturnPutsItsAmountBackOnTheBatch()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 5).Id;
            MatInStorageBuyBillBackInstanceBiz back = Head(MatInStorageBuyBillBackInstanceBiz.New(), storage);
            back.SubList.Add(Line(batch, 2));
            // A return of 2 from 5 leaves 3 on the batch. The returned object is kept because
            // FormateBalanceData is called on the committed bill.
            back = back.Commit();
            Assert.Equal(3m, Stock(batch));

            // Turns the committed return into its balancing counterpart; committing it adds the 2
            // back, giving 5, and the batch money returns to 5 × 4000 = 20000.
            back.FormateBalanceData();
            back.Commit();
            Assert.Equal(5m, Stock(batch));
            Assert.Equal(20000m, Convert.ToDecimal(Scalar("select OS_TotalPrice from Mat_RemainStore where OS_ID=@P", batch)));
        }

        [Fact]
        public void IssueToSubcontractorTakesFromBatchAndFailsOnMissingBatch()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 5).Id;

            MatOutStorageFenbaoBillInstanceBiz issue = Head(MatOutStorageFenbaoBillInstanceBiz.New(), storage);
            // Issuing 3 from 5 leaves 2.
            issue.SubList.Add(Line(batch, 3));
            issue.Commit();
            Assert.Equal(2m, Stock(batch));

            MatOutStorageFenbaoBillInstanceBiz wrong = Head(MatOutStorageFenbaoBillInstanceBiz.New(), storage);
            // A random Guid names no batch, so the commit must fail with the batch-missing message
            // and leave the real batch at 2.
            wrong.SubList.Add(Line(Guid.NewGuid().ToString(), 1));
            Exception ex = Assert.ThrowsAny<Exception>(() => wrong.Commit());
            Assert.Contains("当前批次不存在", ex.Message);
            Assert.Equal(2m, Stock(batch));
        }

        [Fact]
        public void TransferOutNeedsNoticeCodeThenTakesStock()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 4).Id;

            MatOutStorageDiaoboBillInstanceBiz transfer = Head(MatOutStorageDiaoboBillInstanceBiz.New(), storage);
            transfer.StorageName1 = "二号库";
            transfer.SubList.Add(Line(batch, 4));
            // The first commit lacks InformCode and must be refused with stock untouched. The same
            // object is then given a code and committed, taking all 4, so the batch row
            // disappears.
            Exception ex = Assert.ThrowsAny<Exception>(() => transfer.Commit());
            Assert.Contains("通知单号", ex.Message);
            Assert.Equal(4m, Stock(batch));

            transfer.InformCode = "TZ-1";
            transfer.Commit();
            Assert.Null(Stock(batch));
        }

        [Fact]
        public void InnerLoanRefusesMoreThanStock()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 5).Id;

            MatOutStorageInnerLoanBillInstanceBiz loan = Head(MatOutStorageInnerLoanBillInstanceBiz.New(), storage);
            loan.UnitName = "钢筋班";
            loan.MatUse = "基础";
            // Amount 8 exceeds the batch's 5, while Amount1 is set to 5; the refusal message
            // tested is the one about exceeding stock.
            StorageBillMatItem item = Line(batch, 8);
            item.Amount1 = 5;
            loan.SubList.Add(item);
            Exception ex = Assert.ThrowsAny<Exception>(() => loan.Commit());
            Assert.Contains("不能大于库存数量", ex.Message);

            // Lowering the line to 2 t with matching money (2 × 4000) lets the same bill commit,
            // leaving 5 − 2 = 3.
            item.Amount = 2;
            item.TotalPrice = 8000;
            loan.Commit();
            Assert.Equal(3m, Stock(batch));
        }

        [Fact]
        public void StocktakingGainAndLossTakeTheirLinesFromTheCount()
        {
            string storage = Guid.NewGuid().ToString();
            MatStoragePandianBillInstanceBiz count = Head(MatStoragePandianBillInstanceBiz.New(), storage);
            // Two count lines of 10 with differences +2 and −1 in Amount2. The count is only
            // saved, not committed, and is then read by both derived bills.
            foreach (decimal diff in new[] { 2m, -1m })
            {
                StoragePandianMatItem item = new StoragePandianMatItem();
                item.MatId = "MAT-025-1";
                item.MatName = "螺纹钢";
                item.Amount = 10;
                item.Amount2 = diff;
                item.Price = 100;
                count.SubList.Add(item);
            }
            count = count.Save();

            MatInStoragePanyingBillInstanceBiz gain = Head(MatInStoragePanyingBillInstanceBiz.New(), storage);
            // The gain bill takes only the positive difference: one line of 2 at price 100, so
            // TotalPrice 2 × 100 = 200.
            gain.LoadDataFromPandianBill(count.Id);
            Assert.Single(gain.SubList);
            Assert.Equal(2m, gain.SubList[0].Amount);
            Assert.Equal(200m, gain.SubList[0].TotalPrice);

            MatOutStoragePankuiBillInstanceBiz loss = Head(MatOutStoragePankuiBillInstanceBiz.New(), storage);
            // The loss bill takes only the negative line, as a positive amount of 1.
            loss.LoadDataFromPandianBill(count.Id);
            Assert.Single(loss.SubList);
            Assert.Equal(1m, loss.SubList[0].Amount);

            gain.Commit();
            // Committing the gain creates a batch whose id is the gain line's id.
            Assert.Equal(2m, Stock(gain.SubList[0].Id));
        }

        [Fact]
        public void RentedMaterialsComeInAndGoBack()
        {
            TMatRentInStorageBillBiz rentIn = Head(TMatRentInStorageBillBiz.New(), Guid.NewGuid().ToString());
            RentBillMatInfo detail = new RentBillMatInfo();
            detail.MatId = "MAT-025-2";
            detail.MatName = "钢管";
            detail.Amount = 100;
            detail.Price = 2;
            rentIn.SubList.Add(detail);
            rentIn.Commit();

            // The rent stock row has the id of the rent-in detail line.
            RentStroageMatInfo stock = RentStroageMatInfo.GetById(detail.Id);
            Assert.Equal(100m, stock.Amount);
            // The amount is raised only in memory to 120, above the stored 100, so CheckStorage
            // must refuse it.
            stock.Amount = 120;
            Exception ex = Assert.ThrowsAny<Exception>(() => stock.CheckStorage());
            Assert.Contains("量不足", ex.Message);

            TMatRentOutStorageBillBiz rentOut = Head(TMatRentOutStorageBillBiz.New(), rentIn.StorageId);
            RentBillMatInfo back = new RentBillMatInfo();
            // The rent-out line names the rented stock by the detail id; returning 30 of 100
            // leaves 70.
            back.BillMatId = detail.Id;
            back.MatName = "钢管";
            back.Amount = 30;
            rentOut.SubList.Add(back);
            rentOut.Commit();
            Assert.Equal(70m, RentStroageMatInfo.GetById(detail.Id).Amount);
        }

        [Fact]
        public void LedgerTotalsReceiptsOfThePeriod()
        {
            // A project of its own, so the ledger totals only these two lines.
            string prj = "MAT-PRJ-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            MatInStorageBuyBillInstanceBiz receipt = Head(MatInStorageBuyBillInstanceBiz.New(), Guid.NewGuid().ToString());
            receipt.PrjId = prj;
            receipt.SubList.Add(Line("", 3));
            // Two lines of the same material, 3 and 2, collapse into one ledger row of 5 with
            // money 5 × 4000 = 20000.
            receipt.SubList.Add(Line("", 2));
            receipt.Commit();

            MatTotalQueryByClassQueryList ledger = MatTotalQueryByClassQueryList.New();
            // The second project id matches no bill and contains an apostrophe; the query must
            // still run and return one row.
            ledger.PrjList = new ArrayList { prj, "O'Brien" };
            ledger.Period.BeginDate = new DateTime(2026, 3, 1);
            ledger.Execute();
            Assert.Single(ledger.ResultList);
            Assert.Equal(5m, ledger.ResultList[0].Amount);
            Assert.Equal(20000m, ledger.ResultList[0].Money);
        }

        [Fact]
        public void MonthAmortizationIsFoundByMonth()
        {
            string prj = "MAT-PRJ-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ZZMatAmortizeBiz month = ZZMatAmortizeBiz.New();
            month.PrjId = prj;
            // A month account without year and month must be refused before anything else is set.
            Exception ex = Assert.ThrowsAny<Exception>(() => month.Commit());
            Assert.Contains("月份", ex.Message);

            month.BizYear = 2026;
            month.BizMonth = 3;
            ZZMatAmortizeItem item = new ZZMatAmortizeItem();
            item.MatName = "模板";
            item.ThisNetValue = 500;
            month.SubList.Add(item);
            month = month.Commit();

            Assert.True(month.DoBillExists(prj, "2026", "3"));
            Assert.False(month.DoBillExists(prj, "2026", "4"));
            // The last account before month 4 is reported as "year|month", here the month 3
            // account just committed.
            Assert.Equal("2026|3", month.GetBillLastMonth(prj, "2026", "4"));
        }

        [Fact]
        public void LastAmortizedMonthIsTheLatestAcrossYears()
        {
            string prj = "MAT-PRJ-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ZZMatAmortizeBiz month = null;
            // Accounts for month 12 of one year and month 3 of the next. The answer 2026|3 shows
            // that the year is compared before the month; by month alone, 12 would win.
            foreach (int[] ym in new[] { new[] { 2025, 12 }, new[] { 2026, 3 } })
            {
                month = ZZMatAmortizeBiz.New();
                month.PrjId = prj;
                month.BizYear = ym[0];
                month.BizMonth = ym[1];
                ZZMatAmortizeItem item = new ZZMatAmortizeItem();
                item.MatName = "模板";
                item.ThisNetValue = 500;
                month.SubList.Add(item);
                month = month.Commit();
            }
            Assert.Equal("2026|3", month.GetBillLastMonth(prj, "2026", "4"));
        }

        [Fact]
        public void PurchasePlanWithoutCodeIsRefused()
        {
            MatPurchasePlanBiz plan = MatPurchasePlanBiz.New();
            plan.PrjName = "材料测试项目";
            // A plan with only a project name must be refused for its missing code.
            Exception ex = Assert.ThrowsAny<Exception>(() => plan.Commit());
            Assert.Contains("编码", ex.Message);
        }

        // stock movement
        [Fact]
        public void TransferInAddsBatchAndTransferOutEmptiesIt()
        {
            string storage = Guid.NewGuid().ToString();
            MatInStorageTransferInBillInstanceBiz transferIn = Head(MatInStorageTransferInBillInstanceBiz.New(), storage);
            transferIn.SubList.Add(Line("", 4));
            // The transfer-in line becomes a batch of type "D", unlike the "S" of purchase
            // receipts.
            string batch = transferIn.Commit().SubList[0].Id;
            Assert.Equal(4m, Stock(batch));
            Assert.Equal("D", Scalar("select OS_BillType from Mat_RemainStore where OS_ID=@P", batch));

            MatOutStorageTransferOutBillInstanceBiz transferOut = Head(MatOutStorageTransferOutBillInstanceBiz.New(), storage);
            transferOut.SubList.Add(Line(batch, 4));
            transferOut.Commit();
            Assert.Null(Stock(batch));
            // Contains rather than a count, since other tests add bills under the shared Prj.
            Assert.Contains(TransferOutBillQueryList.GetByPrjId(Prj), b => b.Id == transferOut.Id);
        }

        [Fact]
        public void BalancingTransferInTakesItsBatchBack()
        {
            string storage = Guid.NewGuid().ToString();
            MatInStorageDiaoboBillInstanceBiz bill = Head(MatInStorageDiaoboBillInstanceBiz.New(), storage);
            bill.SubList.Add(Line("", 3));
            bill = bill.Commit();
            string batch = bill.SubList[0].Id;
            Assert.Equal(3m, Stock(batch));

            // A committed transfer-in turned into its balancing form takes its 3 back, removing
            // the batch and storing −3 on the same line table that purchase receipts use.
            bill.FormateBalanceData();
            bill.Commit();
            Assert.Null(Stock(batch));
            Assert.Equal(-3m, Convert.ToDecimal(Scalar("select OS_Amount from Mat_Inner_InBuyBill_Sub where OS_MID=@P", bill.Id)));
        }

        [Fact]
        public void HZIssueIsOfferedToTheHZReceiptAndMissingBatchStopsScrap()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 5).Id;
            MatOutStorageHZMaterialBillInstanceBiz issue = Head(MatOutStorageHZMaterialBillInstanceBiz.New(), storage);
            issue.UnitName = "航站一队";
            issue.SubList.Add(Line(batch, 2));
            issue.Commit();
            Assert.Equal(3m, Stock(batch));
            // The issued line is offered to the HZ receipt of the same unit and names the batch it
            // came from through BillMatId.
            Assert.Contains(HZMatShouldInStorageDetailQueryList.GetByFenBaoUnitName(Prj, "航站一队"), l => l.BillMatId == batch);

            MatOutStorageBaofeiBillInstanceBiz scrap = Head(MatOutStorageBaofeiBillInstanceBiz.New(), storage);
            // A scrap line pointing at an unknown batch must fail with the same batch-missing
            // message as the subcontractor issue.
            scrap.SubList.Add(Line(Guid.NewGuid().ToString(), 1));
            Assert.Contains("当前批次不存在", Assert.ThrowsAny<Exception>(() => scrap.Commit()).Message);
        }

        [Fact]
        public void LoanReturnRecreatesAnEmptiedBatch()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 2).Id;
            MatOutStorageInnerLoanBillInstanceBiz loan = Head(MatOutStorageInnerLoanBillInstanceBiz.New(), storage);
            loan.UnitName = loan.LoanMan = "班组";
            loan.MatUse = "施工";
            loan.SubList.Add(Line(batch, 2));
            // Lending all 2 empties the batch, so its row is gone.
            loan.Commit();
            Assert.Null(Stock(batch));

            MatOutStorageInnerLoanBackBillInstanceBiz back = Head(MatOutStorageInnerLoanBackBillInstanceBiz.New(), storage);
            back.UnitName = back.LoanMan = "班组";
            back.MatUse = "退库";
            back.SubList.Add(Line(batch, 1));
            // The return recreates stock as a new batch keyed by the return line's id, of type
            // "L", holding the 1 returned.
            string line = back.Commit().SubList[0].Id;
            Assert.Equal(1m, Stock(line));
            Assert.Equal("L", Scalar("select OS_BillType from Mat_RemainStore where OS_ID=@P", line));
        }

        [Fact]
        public void AdjustmentRepricesTheBatch()
        {
            string storage = Guid.NewGuid().ToString();
            string batch = Receive(storage, 2).Id;
            MatStorageAdjustBillInstanceBiz adjust = Head(MatStorageAdjustBillInstanceBiz.New(), storage);
            StorageBillMatItem line = Line(batch, 2);
            // Repricing 2 t at 4500 gives 9000. The adjustment rewrites the batch money while its
            // amount stays at 2.
            line.Price = 4500;
            line.TotalPrice = 9000;
            adjust.SubList.Add(line);
            adjust.Commit();
            Assert.Equal(9000m, Convert.ToDecimal(Scalar("select OS_TotalPrice from Mat_RemainStore where OS_ID=@P", batch)));
            Assert.Equal(2m, Stock(batch));
        }

        // supplier balance confirmation
        [Fact]
        public void SupplierConfirmationReadsItsUnitsReceiptsOfTheMonth()
        {
            // A unique unit name, so the confirmation sees only this receipt: 2 × 4000 = 8000.
            string unit = "供应商-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            MatInStorageBuyBillInstanceBiz receipt = Head(MatInStorageBuyBillInstanceBiz.New(), Guid.NewGuid().ToString());
            receipt.UnitName = unit;
            receipt.SubList.Add(Line("", 2));
            receipt.Commit();
            MatBalanceAndPayConfirmBiz confirm = MatBalanceAndPayConfirmBiz.New();
            confirm.PrjId = Prj;
            confirm.UnitName = unit;
            confirm.BizYear = 2026;
            confirm.BizMonth = 3;
            confirm.Execute();
            Assert.Equal(8000m, Assert.Single(confirm.ResultList).TotalPrice);
            Assert.Equal(8000m, confirm.InstorageMoney);
            // The same object re-executed for month 4 finds no receipt and empties its result
            // list.
            confirm.BizMonth = 4;
            confirm.Execute();
            Assert.Empty(confirm.ResultList);
        }
    }
}
