/*
 * Exercises the material screens and their business objects together. Bill controls are placed on
 * throwaway forms, the pickers they open modally are answered from a WinForms timer, and results
 * are checked on the bound business object, the grid or the database. Sql seeds and removes rows
 * with positional @p parameters. NewPrj gives each test its own project id, so its rows can be
 * cleared by project; DropPrj clears the tables the stock bills write. Pick must arm its timer
 * before calling open, because the modal picker blocks that call until the picker closes. NewBill
 * opens a bill the way a function row's add command does, through helpers of
 * SubcontractBalanceFormTests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.StorageMatBill;
using Jalvovia.MatManageForm;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using MatInStorageBuyBillInstanceBiz = Jalvovia.MatManageBiz.MatInStorageBuyBillInstanceBiz;

namespace Jalvovia.Tests
{
    /// <summary>Material screens of Jalvovia.MatManageForm: a plan edited on its control and committed, then found by the plan picker and
    /// the ledger; bill numbering by the project's rules; the month balance; the transfer-in bill loaded from a transfer-out; scrap taken off the stock.</summary>
    public class MatManageFormTests
    {
        private static void Sql(string sql, params object[] args)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            for (int i = 0; i < args.Length; i++)
                db.AddInParameter(cmd, "@p" + i, DbType.String, args[i]);
            db.ExecuteNonQuery(cmd);
        }

        private static string NewPrj()
        {
            return "T26-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Depth-first walk that yields the control itself and then every nested descendant. Tests
        /// use it to find grids, editors and buttons buried inside user controls and forms.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            yield return c;
            foreach (Control k in c.Controls)
                foreach (Control d in All(k))
                    yield return d;
        }

        /// <summary>
        /// Runs open, which shows a picker modally; once it shows, its rows are read, those holding want are
        /// selected and 确定 is clicked. Returns the rows it listed.
        /// </summary>
        private static string[] Pick(Action open, string want)
        {
            // Stays null when no modal form appears before open returns.
            string[] rows = null;
            // Polls every 300 ms. The tick runs while the picker's modal loop is active, so it can
            // drive the picker from inside the blocked call.
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += delegate
                {
                    // The last visible modal form in Application.OpenForms is taken as the picker;
                    // until one shows, the tick does nothing.
                    Form picker = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (picker == null) return;
                    // Stopped before the picker is touched, so a later tick cannot act on the same
                    // picker again or on the form it returns to.
                    timer.Stop();
                    GridView view = (GridView)All(picker).OfType<GridControl>().First().MainView;
                    // Each row is flattened into its cell texts joined by commas in column order.
                    // Adjacent columns therefore read as "CL001,水泥", and callers match against
                    // that text.
                    rows = Enumerable.Range(0, view.RowCount).Select(r => string.Join(",", view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => Convert.ToString(view.GetRowCellValue(r, c.FieldName))))).ToArray();
                    for (int r = 0; r < rows.Length; r++)
                        if (rows[r].Contains(want)) { view.FocusedRowHandle = r; view.SelectRow(r); }
                    // Confirms the picker by its button text; First throws if no such button
                    // exists.
                    All(picker).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                };
                timer.Start();
                // Called after Start, because it does not return until the picker has been closed
                // by the tick.
                open();
            }
            return rows;
        }

        /// <summary>
        /// Clicks the item of the bill grid's right click menu that has the given text.
        /// </summary>
        private static void Menu(BaseMatBillWinControl ctrl, string text)
        {
            // Single throws unless exactly one menu item carries that text.
            ctrl.grid_Edit.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// A committed plan of the given kind (Mat_Plan_Request) with one line of 10 t of cement.
        /// </summary>
        private static void Plan(string prj, string type, string code)
        {
            // The plan head id is prj plus type, so Month and Buy plans of one project do not
            // collide. The line id adds "-1" to the head id.
            Sql("INSERT INTO Mat_Plan_Request (ID, PrjID, PlanType, Code) VALUES (@p0, @p1, @p2, @p3)", prj + type, prj, type, code);
            // Line rows carry no project column and are linked by MID; DropPrj removes them
            // through a subquery on the head's PrjID.
            Sql("INSERT INTO Mat_Plan_Request_Sub (ID, MID, MatID, MatCode, MatName, Amount, Price) VALUES (@p0, @p1, 'MI0002', 'CL001', '水泥', 10, 450)", prj + type + "-1", prj + type);
        }

        /// <summary>
        /// Shows the bill's control in a form and runs what a user does on it.
        /// </summary>
        private static void OnScreen(BaseMatBillWinControl ctrl, Action<BaseMatBillWinControl> act)
        {
            using (Form form = new Form())
            {
                // Disposing the form at the end of the using also disposes the control, so act
                // must do all screen work.
                form.Controls.Add(ctrl);
                form.Show();
                act(ctrl);
            }
        }

        private static void ClickDots(DevExpress.XtraEditors.ButtonEdit edit)
        {
            // Presses the editor's first button, which opens its picker; Pick wraps this call when
            // a picker is expected.
            edit.PerformClick(edit.Properties.Buttons[0]);
        }

        private static StorageBillMatItem Receive(string prj, string storage, decimal amount)
        {
            MatInStorageBuyBillInstanceBiz receipt = MatInStorageBuyBillInstanceBiz.New();
            receipt.PrjId = prj;
            receipt.Code = "SL-26";
            receipt.StorageId = storage;
            receipt.StorageName = "一号库";
            // Amount at price 100, so 5 t is worth 500.
            receipt.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), MatId = "MI0002", MatCode = "CL001", MatName = "水泥", MatUnits = "吨", Amount = amount, Price = 100, TotalPrice = 100 * amount });
            receipt.Commit();
            // Single assumes the storage is fresh and holds only this receipt's batch. The
            // returned item's BillMatId is what later issue and return lines name.
            return StorageMatInfoQueryList.GetByStorageId(storage).Single();
        }

        /// <summary>
        /// Removes the rows the stock and plan bills of prj may have written. Line tables are
        /// cleared before their heads, and plan lines are found through their heads' PrjID.
        /// </summary>
        private static void DropPrj(string prj)
        {
            Sql("DELETE FROM Mat_Inner_Pandian WHERE OS_PrjID=@p0", prj);
            Sql("DELETE FROM Mat_Plan_Request_Sub WHERE MID IN (SELECT ID FROM Mat_Plan_Request WHERE PrjID=@p0)", prj);
            Sql("DELETE FROM Mat_Plan_Request WHERE PrjID=@p0", prj);
            // Each name is used twice, once with the suffix _Sub for lines and once for the head,
            // both matched on OS_PrjID.
            foreach (string table in new[] { "Mat_Inner_InBuyBill", "Mat_Out_GongBan", "Mat_Out_Lingyong", "Mat_Inner_StorageCheck", "Mat_Out_StorageCheck", "Mat_Out_OutDiaoBo", "Mat_Out_HZMaterial" })
            {
                Sql("DELETE FROM " + table + "_Sub WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM " + table + " WHERE OS_PrjID=@p0", prj);
            }
            Sql("DELETE FROM Mat_RemainStore WHERE OS_PrjID=@p0", prj);
            Sql("DELETE FROM PSYS_User_Data WHERE PU_PRJID=@p0", prj);
        }

        [Fact]
        public void RequestPlanEditedOnItsControlIsCommittedAndFoundByThePickerAndTheLedger()
        {
            string prj = NewPrj();
            MatRequestPlanBillInstanceBiz bill = BaseInstanceBiz<MatRequestPlanBillInstanceBiz>.New();
            try
            {
                bill.PrjId = prj;
                bill.PrjName = "示例项目";
                bill.Code = "XQ-26";
                bill.BizDate = new DateTime(2026, 3, 5);
                MatRequestPlanCtrl ctrl = new MatRequestPlanCtrl(bill);
                using (Form form = new Form())
                {
                    ctrl.Dock = DockStyle.Fill;
                    form.Controls.Add(ctrl);
                    form.Show();
                    // Lets the newly shown control finish binding before the line is added.
                    Application.DoEvents();
                    bill.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), MatId = "MI0002", MatCode = "CL001", MatName = "水泥", MatUnits = "吨", Amount = 12, Price = 450, TotalPrice = 5400 });
                    ctrl.Edit_Lister.Text = "张三";
                    // Edit_Lister's text reaches bill.Lister only through ApplyEdit. The binding
                    // source count of 1 shows the grid sees the line added directly to SubList.
                    ctrl.ApplyEdit();
                    Assert.Equal(1, ctrl.subListBindingSource.Count);
                }
                Assert.Equal("张三", bill.Lister);
                bill = bill.Commit();

                // After commit the plan picker's query lists the line with its 12 t under
                // MatAmount.
                RequestPlanMatInfo picked = RequestPlanMatInfoQueryList.GetByPrjId(prj).Single();
                Assert.Equal("CL001", picked.MatCode);
                Assert.Equal(12m, picked.MatAmount);

                MatRequestPlanQueryListBiz ledger = BaseInstanceBiz<MatRequestPlanQueryListBiz>.New();
                ledger.PrjId = prj;
                ledger.Period.BeginYear = 2026;
                ledger.Period.BeginMonth = 3;
                // The ledger matches month 3 of the bill date; moving BeginMonth to 4 and
                // executing again empties the result.
                Assert.True(ledger.Execute());
                Assert.Equal("XQ-26", ledger.ResultList.Single().Code);
                ledger.Period.BeginMonth = 4;
                ledger.Execute();
                Assert.Empty(ledger.ResultList);
            }
            finally
            {
                // Cleanup by bill id; the raw deletes remove the head and line rows from
                // Mat_Plan_Request and Mat_Plan_Request_Sub as well.
                BaseInstanceBiz<MatRequestPlanBillInstanceBiz>.Delete(bill.Id);
                Sql("DELETE FROM Mat_Plan_Request_Sub WHERE MID=@p0", bill.Id);
                Sql("DELETE FROM Mat_Plan_Request WHERE ID=@p0", bill.Id);
            }
        }

        [Fact]
        public void BillCodesCountOnAndFollowTheRuleKeptOnTheNumberingScreen()
        {
            string prj = NewPrj();
            try
            {
                // With no rules saved for a new project, inspection codes are the prefix YS plus a
                // four-digit counter that rises by one per call.
                Assert.Equal("YS0001", MatInStorageCheckBillCode.NewBillCode(prj));
                Assert.Equal("YS0002", MatInStorageCheckBillCode.NewBillCode(prj));
                // Another bill kind has its own counter and starts again at 0001.
                Assert.Equal("FT0001", MatOutStorageFenbaoBackBillCode.NewBillCode(prj));

                // Loads the numbering rules of prj; Single requires exactly one YS rule among
                // them.
                MaterialNumberList rules = MaterialNumberList.NewObject(new MaterialNumberList { PrjId = prj });
                MaterialNumberItem check = rules.Single(r => r.BillType == "YS");
                check.PRE = "JY";
                check.CorpCode = "01";
                check.PRJCode = "A";
                rules.Save();

                // After the rule is saved, the code is PRE, CorpCode, PRJCode and the counter: JY
                // + 01 + A + 0003. The counter goes on from the earlier 0002 and is not reset.
                Assert.Equal("JY01A0003", MatInStorageCheckBillCode.NewBillCode(prj));
            }
            finally
            {
                // Rule and counter rows are kept in Mat_BillNumber by project.
                Sql("DELETE FROM Mat_BillNumber WHERE MB_PRJID=@p0", prj);
            }
        }

        [Fact]
        public void MonthBalanceCarriesEarlierStockIntoTheMonthAndTakesOffItsIssues()
        {
            string prj = NewPrj();
            string inId = prj + "-I", outId = prj + "-O";
            try
            {
                // Receipt of 5 t worth 500 in month 3 and issue of 2 t worth 200 in month 4, both
                // seeded straight into the tables.
                Sql("INSERT INTO Mat_Inner_InBuyBill (OS_ID, OS_PrjID, OS_Code, OS_Date) VALUES (@p0, @p1, 'SL-1', '2026-03-10')", inId, prj);
                Sql("INSERT INTO Mat_Inner_InBuyBill_Sub (OS_ID, OS_LinkID, OS_MatCode, OS_MatName, OS_MatUnit, OS_Amount, OS_TotalPrice) VALUES (@p0, @p1, 'CL001', '水泥', '吨', 5, 500)", inId + "-1", inId);
                Sql("INSERT INTO Mat_Out_GongBan (OS_ID, OS_PrjID, OS_Code, OS_Date) VALUES (@p0, @p1, 'LL-1', '2026-04-08')", outId, prj);
                Sql("INSERT INTO Mat_Out_GongBan_Sub (OS_ID, OS_LinkID, OS_MatCode, OS_MatName, OS_MatUnit, OS_Amount, OS_TotalPrice) VALUES (@p0, @p1, 'CL001', '水泥', '吨', 2, 200)", outId + "-1", outId);

                MatMonthBalanceDetailQueryBiz april = BaseInstanceBiz<MatMonthBalanceDetailQueryBiz>.New();
                april.PrjId = prj;
                april.Period.BeginYear = 2026;
                april.Period.BeginMonth = 4;
                // For month 4 the earlier receipt becomes the opening amount: begin 5, in 0, out
                // 2, end 5 − 2 = 3, and end money 500 − 200 = 300.
                Assert.True(april.Execute());
                MatMonthBalanceDetailQueryItem row = april.ResultList.Single();
                Assert.Equal(5m, row.BeginAmount);
                Assert.Equal(0m, row.InAmount);
                Assert.Equal(2m, row.OutAmount);
                Assert.Equal(3m, row.EndAmount);
                Assert.Equal(300m, row.EndMoney);
            }
            finally
            {
                Sql("DELETE FROM Mat_Inner_InBuyBill_Sub WHERE OS_LinkID=@p0", inId);
                Sql("DELETE FROM Mat_Inner_InBuyBill WHERE OS_ID=@p0", inId);
                Sql("DELETE FROM Mat_Out_GongBan_Sub WHERE OS_LinkID=@p0", outId);
                Sql("DELETE FROM Mat_Out_GongBan WHERE OS_ID=@p0", outId);
            }
        }

        [Fact]
        public void MaterialLedgerShowsAllItsLinesAgainOnceItsFilterTextIsCleared()
        {
            string prj = NewPrj(), inId = prj + "-I";
            try
            {
                Sql("INSERT INTO Mat_Inner_InBuyBill (OS_ID, OS_PrjID, OS_Code, OS_Date, OS_StorageName) VALUES (@p0, @p1, 'SL-1', '2026-03-10', '一号库')", inId, prj);
                // Two lines in one insert, with @p2 as the shared head id.
                Sql("INSERT INTO Mat_Inner_InBuyBill_Sub (OS_ID, OS_LinkID, OS_MatCode, OS_MatName, OS_Amount) VALUES (@p0, @p2, 'CL001', '水泥', 5), (@p1, @p2, 'GC001', '钢筋', 3)", inId + "-1", inId + "-2", inId);
                // as the month balance's ledger link opens it
                MatWasteBookDetailQueryBiz book = new MatWasteBookDetailQueryBiz();
                book.Period.BeginYear = 2026;
                book.Period.BeginMonth = 3;
                MatWasteBookDetailQueryCtrl ctrl = new MatWasteBookDetailQueryCtrl(book);
                // PrjId is set after the control is built and before Execute; Rebind then
                // refreshes the control from the executed result.
                book.PrjId = prj;
                book.Execute();
                ctrl.Rebind();
                using (Form form = new Form())
                {
                    form.Controls.Add(ctrl);
                    form.Show();
                    GridView view = (GridView)All(ctrl).OfType<GridControl>().Single().MainView;
                    DevExpress.XtraEditors.TextEdit filter = All(ctrl).OfType<DevExpress.XtraEditors.TextEdit>().Single(e => e.Name == "Edit_Filter");
                    Assert.Equal(2, view.RowCount);
                    // Setting the text filters the grid at once: only the line whose text contains
                    // the filter remains, and clearing the text brings back both rows.
                    filter.Text = "钢筋";
                    Assert.Equal(1, view.RowCount);
                    filter.Text = "";
                    Assert.Equal(2, view.RowCount);
                }
            }
            finally
            {
                Sql("DELETE FROM Mat_Inner_InBuyBill_Sub WHERE OS_LinkID=@p0", inId);
                Sql("DELETE FROM Mat_Inner_InBuyBill WHERE OS_ID=@p0", inId);
            }
        }

        [Fact]
        public void TransferInTakesItsLinesAndStorageFromTheTransferOutBill()
        {
            string outId = NewPrj() + "-DB";
            try
            {
                // The transfer-out names the receiving storage in its columns with the suffix 1
                // and carries code DC-1.
                Sql("INSERT INTO Mat_Out_OutDiaoBo (OS_ID, OS_Code, OS_StorageID1, OS_StorageCode1, OS_StorageName1) VALUES (@p0, 'DC-1', 'S-IN', '02', '调入库')", outId);
                Sql("INSERT INTO Mat_Out_OutDiaoBo_Sub (OS_ID, OS_LinkID, OS_MatID, OS_MatCode, OS_MatName, OS_MatUnit, OS_Amount, OS_Price, OS_TotalPrice) VALUES (@p0, @p1, 'MI0002', 'CL001', '水泥', '吨', 4, 450, 1800)", outId + "-1", outId);

                MatInStorageDiaoboBillInstanceBiz bill = MatInStorageDiaoboBillInstanceBiz.New();
                // The receiving storage becomes the transfer-in's StorageId, the out bill's code
                // becomes CheckNo, and each out line becomes a line whose BillMatId is the out
                // line's id.
                bill.LoadDataFromDiaochuBill(outId);
                Assert.Equal("S-IN", bill.StorageId);
                Assert.Equal("DC-1", bill.CheckNo);
                StorageBillMatItem line = bill.SubList.Single();
                Assert.Equal(outId + "-1", line.BillMatId);
                Assert.Equal(4m, line.Amount);

                // An id that matches no transfer-out must throw DataException, not yield an empty
                // bill.
                Assert.Throws<DataException>(() => MatInStorageDiaoboBillInstanceBiz.New().LoadDataFromDiaochuBill(outId + "-none"));
            }
            finally
            {
                Sql("DELETE FROM Mat_Out_OutDiaoBo_Sub WHERE OS_LinkID=@p0", outId);
                Sql("DELETE FROM Mat_Out_OutDiaoBo WHERE OS_ID=@p0", outId);
            }
        }

        [Fact]
        public void TransferInsSendingStoragePickKeepsItsReceivingStorage()
        {
            // Runs the same checks on both transfer-in controls, the plain one and the WELNOVEL
            // one, each built over the bill by its delegate.
            foreach (Func<object, Control> open in new Func<object, Control>[] { b => new MatInDiaoboCtrl(b), b => new Jalvovia.MatManageForm.WELNOVEL.MatInDiaoboCtrl(b) })
            {
                MatInStorageDiaoboBillInstanceBiz bill = MatInStorageDiaoboBillInstanceBiz.New();
                bill.PrjId = NewPrj();
                bill.StorageId = "S-IN";
                bill.StorageName = "调入库";
                using (Form form = new Form())
                {
                    Control ctrl = open(bill);
                    form.Controls.Add(ctrl);
                    form.Show();
                    // Picks the sending storage through Edit_StorageName1; rows containing the
                    // expected storage name are selected.
                    Pick(() => ClickDots((DevExpress.XtraEditors.ButtonEdit)ctrl.Controls.Find("Edit_StorageName1", true).Single()), "主仓库");
                }
                // The pick must not overwrite the receiving storage; it fills only
                // DisplayStorageName1 and UnitId.
                Assert.Equal("S-IN", bill.StorageId);
                Assert.Equal("调入库", bill.StorageName);
                Assert.Equal("主仓库", bill.DisplayStorageName1);
                Assert.Equal("D0101", bill.UnitId);
            }
        }

        [Fact]
        public void ScrapTakesItsAmountOffTheBatchPickedFromStock()
        {
            string prj = NewPrj();
            string storage = prj + "-S";
            MatInStorageBuyBillInstanceBiz receipt = MatInStorageBuyBillInstanceBiz.New();
            receipt.PrjId = prj;
            receipt.Code = "SL-26";
            receipt.BizDate = new DateTime(2026, 3, 1);
            receipt.StorageId = storage;
            receipt.StorageName = "一号库";
            receipt.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), MatId = "MI0002", MatCode = "CL001", MatName = "水泥", MatUnits = "吨", Amount = 5, Price = 100, TotalPrice = 500 });
            receipt = receipt.Commit();
            MatOutStorageBaofeiBillInstanceBiz scrap = MatOutStorageBaofeiBillInstanceBiz.New();
            try
            {
                StorageBillMatItem batch = StorageMatInfoQueryList.GetByStorageId(storage).Single();
                scrap.PrjId = prj;
                scrap.Code = "BF-26";
                scrap.BizDate = new DateTime(2026, 3, 20);
                scrap.StorageId = storage;
                MatOutStorageBaofeiCtrl ctrl = new MatOutStorageBaofeiCtrl(scrap);
                // The scrap control must offer selecting material from stock.
                Assert.True(ctrl.CanSelectMatFromStorage);
                // The scrap line draws on the picked batch through its BillMatId; 2 t at 100 gives
                // 200.
                StorageBillMatItem line = new StorageBillMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = batch.MatCode, MatName = batch.MatName, Amount = 2, Price = 100, TotalPrice = 200 };
                scrap.SubList.Add(line);
                scrap = scrap.Commit();
                // 5 − 2 leaves 3 on the single batch of the storage.
                Assert.Equal(3m, StorageMatInfoQueryList.GetByStorageId(storage).Single().Amount);

                MatBaoFeiQueryList ledger = BaseInstanceBiz<MatBaoFeiQueryList>.New();
                ledger.PrjId = prj;
                ledger.Period.BeginYear = 2026;
                ledger.Period.BeginMonth = 3;
                ledger.Execute();
                // The scrap ledger for month 3 lists the 2 t scrapped.
                Assert.Equal(2m, ledger.ResultList.Single().Amount);
            }
            finally
            {
                Sql("DELETE FROM Mat_Out_BaoFei_Sub WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM Mat_Out_BaoFei WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM Mat_Inner_InBuyBill_Sub WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM Mat_Inner_InBuyBill WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM Mat_RemainStore WHERE OS_PrjID=@p0", prj);
                Sql("DELETE FROM PSYS_User_Data WHERE PU_PRJID=@p0", prj);
            }
        }

        [Fact]
        public void FenbaoReturnTakesTheIssuedLinesOfItsContractStorageAndWorkPartAndPutsTheReturnBackInStock()
        {
            string prj = NewPrj(), storage = prj + "-S", contract = prj + "-FB";
            // Seeds a subcontract contract of prj with FA_PactState 1; the contract picker must
            // list it by its number.
            Sql("INSERT INTO YWHT_FBPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_YiFangID, FA_YiFangName, FA_PactState) VALUES (@p0, @p1, 'FB-26', '土方劳务分包合同', 'FB0001', '宏达劳务公司', 1)", contract, prj);
            try
            {
                StorageBillMatItem batch = Receive(prj, storage, 5);
                MatOutStorageFenbaoBillInstanceBiz issue = MatOutStorageFenbaoBillInstanceBiz.New();
                issue.PrjId = prj;
                issue.Code = "FL-26";
                issue.StorageId = storage;
                issue.ContractId = contract;
                issue.ActivityId = "AC0001";
                // The issue is tied to the contract and work part AC0001 and takes 4 of the 5,
                // leaving 1 on the batch.
                issue.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = "CL001", MatName = "水泥", Amount = 4, Price = 100, TotalPrice = 400 });
                issue.Commit();

                MatOutStorageFenbaoBackBillInstanceBiz back = MatOutStorageFenbaoBackBillInstanceBiz.New();
                back.PrjId = prj;
                back.Code = "FT-26";
                back.StorageId = storage;
                back.StorageName = "一号库";
                back.ContractId = contract;
                back.ActivityId = "AC0001";
                back.ActivityName = "基础工程";
                back.Speciality = "土建";
                OnScreen(new MatOutFenbaoBackCtrl(back), c =>
                {
                    // The menu lists the issued lines of the contract, storage and work part; the
                    // row text shows code and name adjacent. The contract pick that follows leaves
                    // the line in place.
                    Assert.Contains("CL001,水泥", Pick(() => Menu(c, "从领用单选择材料"), "CL001").Single());
                    Assert.Contains("FB-26", Pick(() => ClickDots(c.Edit_ContractCode), "FB-26").Single());
                });
                StorageBillMatItem line = back.SubList.Single();
                // The picked line points back at the original batch.
                Assert.Equal(batch.BillMatId, line.BillMatId);
                line.Amount = 2;
                line.TotalPrice = 200;
                back.Commit();
                // The original batch holds 5 − 4 = 1, and the return of 2 lands as a second batch;
                // sorted, the amounts are 1 and 2.
                Assert.Equal(new[] { 1m, 2m }, StorageMatInfoQueryList.GetByStorageId(storage).Select(b => b.Amount).OrderBy(a => a));
                // The issue list still shows the 4 issued; committing a return does not reduce it.
                Assert.Equal(4m, FenbaoBackMatSelectList.GetByContractIdAndStorageIdAndActivityId(contract, storage, "AC0001").Single().Amount);
            }
            finally
            {
                DropPrj(prj);
                Sql("DELETE FROM YWHT_FBPACT WHERE FA_ID=@p0", contract);
            }
        }

        /// <summary>
        /// The bill that 增加 of the function row's screen opens (CorpInstanceQueryListForm.DoNew) in project prj, new and shown.
        /// </summary>
        private static T NewBill<T>(string funId, string prj) where T : Jalvovia.BaseForm.BaseForm
        {
            // Opens the function row funId and points its context at prj before the bill is
            // created, so numbering and lookups use that project. The cast throws if the row opens
            // a different form type.
            Jalvovia.Platform.MyContext context;
            using (SubcontractBalanceFormTests.Open(funId, out context))
            {
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo(prj);
                return (T)SubcontractBalanceFormTests.NewBill(context);
            }
        }

        [Fact]
        public void FenbaoReturnOpenedFromItsFunctionRowShowsTheRulesNextNumberWhichTheCommittedBillKeeps()
        {
            string prj = NewPrj(), storage = prj + "-S";
            // A department row for prj, so NewDeptInfo can resolve the project.
            Sql("INSERT INTO usys_dept (dt_deptID, dt_deptCaption) VALUES (@p0, @p0)", prj);
            try
            {
                StorageBillMatItem batch = Receive(prj, storage, 5);
                using (TFenBaoBackStorageForm_SELRANEX bill = NewBill<TFenBaoBackStorageForm_SELRANEX>("F04226002", prj))
                {
                    // The form shows the rule's next number in its code editor as soon as it
                    // opens.
                    Assert.Equal("FT0001", All(bill).OfType<MatOutFenbaoBackCtrl>().Single().Edit_Code.Text);
                    MatOutStorageFenbaoBackBillInstanceBiz back = bill.BizObject;
                    back.StorageId = storage;
                    back.StorageName = "一号库";
                    back.ContractId = "FBHT0001";
                    back.ActivityName = "基础工程";
                    back.Speciality = "土建";
                    back.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = "CL001", MatName = "水泥", Amount = 1, Price = 100, TotalPrice = 100 });
                    back.Commit();
                    // The committed bill keeps the number shown, FT0001.
                    Assert.Equal("FT0001", MatOutStorageFenbaoBackBillInstanceBiz.Get(back.Id).Code);
                }
                using (TFenBaoBackStorageForm_SELRANEX bill = NewBill<TFenBaoBackStorageForm_SELRANEX>("F04226002", prj))
                    Assert.Equal("FT0002", bill.BizObject.Code);
            }
            finally
            {
                DropPrj(prj);
                Sql("DELETE FROM Mat_BillNumber WHERE MB_PRJID=@p0", prj);
                Sql("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }

        [Fact]
        public void InspectionBillIsNumberedByTheYSRuleAndTheCompanyPurchaseBillsCodeButtonGivesItsBillTheNextNumber()
        {
            string prj = NewPrj();
            Sql("INSERT INTO usys_dept (dt_deptID, dt_deptCaption) VALUES (@p0, @p0)", prj);
            try
            {
                using (TMatInCheckBillFormEx bill = NewBill<TMatInCheckBillFormEx>("F04126003", prj))
                    Assert.Equal("YS0001", bill.BizObject.Code);
                using (TMatCorpBuyBillForm bill = NewBill<TMatCorpBuyBillForm>("F04126006", prj))
                {
                    DevExpress.XtraEditors.ButtonEdit code = All(bill).OfType<MatCorpBuyBillCtrl>().Single().Edit_Code;
                    // On the company purchase form the code button is enabled, and pressing it
                    // assigns the next YS number, 0002, from the same sequence the inspection bill
                    // used.
                    Assert.True(code.Enabled);
                    ClickDots(code);
                    Assert.Equal("YS0002", bill.BizObject.Code);
                }
            }
            finally
            {
                Sql("DELETE FROM Mat_BillNumber WHERE MB_PRJID=@p0", prj);
                Sql("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }

        [Fact]
        public void CompanyPurchaseBillPicksAPurchaseContractOfItsProjectAndKeepsTheLinesItHasWhenNoContractWasSet()
        {
            string prj = NewPrj(), contract = prj + "-CG";
            Sql("INSERT INTO usys_dept (dt_deptID, dt_deptCaption) VALUES (@p0, @p0)", prj);
            // A purchase contract of prj with its supplier and FA_PactState 1.
            Sql("INSERT INTO YWHT_CGPACT (FA_ID, FA_PrjID, FA_PactNo, FA_PactName, FA_SupplyUnitID, FA_SupplyUnit, FA_PactState) VALUES (@p0, @p1, 'CG-26', '水泥采购合同', 'SI0001', '华建建材公司', 1)", contract, prj);
            try
            {
                using (TMatCorpBuyBillForm bill = NewBill<TMatCorpBuyBillForm>("F04126006", prj))
                {
                    // A line added before the pick; the test then checks that picking a contract
                    // leaves it in place.
                    bill.BizObject.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), MatId = "MI0002", MatCode = "CL001", MatName = "水泥", Amount = 2, Price = 100, TotalPrice = 200 });
                    Assert.Contains("CG-26", Pick(() => ClickDots(All(bill).OfType<MatCorpBuyBillCtrl>().Single().Edit_ContractCode), "CG-26").Single());
                    // The pick sets ContractId to the contract row's id and UnitName to its
                    // supplier.
                    Assert.Equal(contract, bill.BizObject.ContractId);
                    Assert.Equal("华建建材公司", bill.BizObject.UnitName);
                    Assert.Equal("CL001", bill.BizObject.SubList.Single().MatCode);
                }
            }
            finally
            {
                Sql("DELETE FROM YWHT_CGPACT WHERE FA_ID=@p0", contract);
                Sql("DELETE FROM Mat_BillNumber WHERE MB_PRJID=@p0", prj);
                Sql("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }

        [Fact]
        public void AmortizationBillOpenedFromItsFunctionRowShowsItsLinesInTheGrid()
        {
            string prj = NewPrj();
            using (Jalvovia.MatManageForm.ZZMatAmortizeForm bill = NewBill<Jalvovia.MatManageForm.ZZMatAmortizeForm>("F04326006", prj))
            {
                // Shown before the line is added; the grid's row count of 1 shows it follows
                // additions to SubList.
                bill.Show();
                bill.BizObject.SubList.Add(new Jalvovia.MatManageBiz.WELNOVEL.ZZMatAmortizeItem { MatName = "模板", ThisNetValue = 500 });
                GridView view = (GridView)All(bill).OfType<GridControl>().Single().MainView;
                Assert.Equal(1, view.RowCount);
                Assert.Equal("模板", view.GetRowCellValue(0, "MatName"));
            }
        }

        [Fact]
        public void LoanReturnPicksAUnitOfTheInnerLoansAndThenThatUnitsLoanLines()
        {
            string prj = NewPrj(), storage = prj + "-S";
            try
            {
                StorageBillMatItem batch = Receive(prj, storage, 5);
                MatOutStorageInnerLoanBillInstanceBiz loan = MatOutStorageInnerLoanBillInstanceBiz.New();
                loan.PrjId = prj;
                loan.Code = "LY-26";
                loan.StorageId = storage;
                loan.StorageName = "一号库";
                loan.UnitName = "钢筋班组";
                loan.MatUse = "基础施工";
                loan.SubList.Add(new StorageBillMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = "CL001", MatName = "水泥", Amount = 3, Price = 100, TotalPrice = 300 });
                // Lends 3 of 5 to one unit.
                loan.Commit();

                MatOutStorageInnerLoanBackBillInstanceBiz back = MatOutStorageInnerLoanBackBillInstanceBiz.New();
                back.PrjId = prj;
                back.StorageId = storage;
                OnScreen(new MatOutInnerLoanBackCtrl(back), c =>
                {
                    // The unit picker lists exactly one row, whose whole text is the unit that
                    // borrowed.
                    Assert.Equal(new[] { "钢筋班组" }, Pick(() => ClickDots(c.Edit_Unit), "钢筋班组"));
                    // After the unit is chosen, the lines menu offers that unit's loan lines.
                    // Picking CL001 brings the 3 back with the batch id it was lent from.
                    Pick(() => Menu(c, "从领用单选择材料"), "CL001");
                });
                Assert.Equal("钢筋班组", back.UnitName);
                Assert.Equal(3m, back.SubList.Single().Amount);
                Assert.Equal(batch.BillMatId, back.SubList.Single().BillMatId);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void GainAndLossBillsTakeTheirLinesFromTheCommittedStockCountPickedByItsNumber()
        {
            string prj = NewPrj(), storage = prj + "-S";
            try
            {
                StorageBillMatItem batch = Receive(prj, storage, 5);
                MatStoragePandianBillInstanceBiz count = MatStoragePandianBillInstanceBiz.New();
                count.PrjId = prj;
                count.Code = "PD-26";
                count.StorageId = storage;
                // Two count lines on one batch with differences +2 and −1.
                count.SubList.Add(new StoragePandianMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = "CL001", Amount = 5, Price = 100, Amount2 = 2 });
                count.SubList.Add(new StoragePandianMatItem { Id = Guid.NewGuid().ToString(), BillMatId = batch.BillMatId, MatCode = "CL001", Amount = 5, Price = 100, Amount2 = -1 });
                count.Commit();

                MatInStoragePanyingBillInstanceBiz gain = MatInStoragePanyingBillInstanceBiz.New();
                MatOutStoragePankuiBillInstanceBiz loss = MatOutStoragePankuiBillInstanceBiz.New();
                gain.PrjId = loss.PrjId = prj;
                // Each bill's code button lists the committed count PD-26. Picking it loads the
                // gain line of 2 into the gain bill and the loss line of 1 into the loss bill.
                OnScreen(new MatInStoragePanyingCtrl(gain), c => Assert.Contains("PD-26", Pick(() => ClickDots(c.Edit_Code), "PD-26").Single()));
                OnScreen(new MatOutStoragePanKuiCtrl(loss), c => Pick(() => ClickDots(c.Edit_Code), "PD-26"));
                Assert.Equal(2m, gain.SubList.Single().Amount);
                Assert.Equal(1m, loss.SubList.Single().Amount);
                gain.Commit();
                loss.Commit();
                // The loss takes 1 from the batch, 5 − 1 = 4, and the gain adds a new batch of 2;
                // sorted, the amounts are 2 and 4.
                Assert.Equal(new[] { 2m, 4m }, StorageMatInfoQueryList.GetByStorageId(storage).Select(b => b.Amount).OrderBy(a => a));
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void HandOverInTakesTheLinesOfTheTransferOutBillPickedByItsNumber()
        {
            string prj = NewPrj(), outId = prj + "-DC";
            try
            {
                Sql("INSERT INTO Mat_Out_OutDiaoBo (OS_ID, OS_PrjID, OS_Code) VALUES (@p0, @p1, 'DC-26')", outId, prj);
                // The out line carries OS_PrjID, so it is found by project and removed by DropPrj.
                Sql("INSERT INTO Mat_Out_OutDiaoBo_Sub (OS_ID, OS_LinkID, OS_PrjID, OS_MatCode, OS_MatName, OS_Amount, OS_Price) VALUES (@p0, @p1, @p2, 'CL001', '水泥', 4, 450)", outId + "-1", outId, prj);
                Jalvovia.MatManageBiz.WELNOVEL.MatInStorageTransferInBillInstanceBiz bill = Jalvovia.MatManageBiz.WELNOVEL.MatInStorageTransferInBillInstanceBiz.New();
                bill.PrjId = prj;
                // Picking DC-26 loads the out line, and its id becomes the line's BillMatId.
                OnScreen(new Jalvovia.MatManageForm.WELNOVEL.MatInStorageTransferInCtrl(bill), c => Assert.Contains("DC-26", Pick(() => ClickDots(c.Edit_Code), "DC-26").Single()));
                StorageBillMatItem line = bill.SubList.Single();
                Assert.Equal(outId + "-1", line.BillMatId);
                Assert.Equal(4m, line.Amount);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void WeekPlanTakesMonthPlanLinesAndItsApprovalTakesTheWeekPlanPickedByItsNumber()
        {
            string prj = NewPrj();
            try
            {
                Plan(prj, "Month", "YJ-26");
                Jalvovia.MatManageBiz.WELNOVEL.MatRequestWeekPlanBillInstanceBiz week = Jalvovia.MatManageBiz.WELNOVEL.MatRequestWeekPlanBillInstanceBiz.New();
                week.PrjId = prj;
                week.Code = "ZJ-26";
                // The month plan's 10 t of cement becomes the week plan's line.
                OnScreen(new Jalvovia.MatManageForm.WELNOVEL.MatRequestWeekPlanCtrl(week), c => Pick(() => Menu(c, "从需用计划选择材料"), "CL001"));
                Assert.Equal(10m, week.SubList.Single().Amount);
                week.Commit();

                Jalvovia.MatManageBiz.WELNOVEL.SPTMatRequestWeekPlanBillInstanceBiz approval = Jalvovia.MatManageBiz.WELNOVEL.SPTMatRequestWeekPlanBillInstanceBiz.New();
                approval.PrjId = prj;
                // The approval's code button lists the committed week plan ZJ-26 and copies its
                // line.
                OnScreen(new Jalvovia.MatManageForm.WELNOVEL.MatRequestWeekPlanCtrlEx(approval), c => Assert.Contains("ZJ-26", Pick(() => ClickDots(c.Edit_Code), "ZJ-26").Single()));
                Assert.Equal("CL001", approval.SubList.Single().MatCode);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void PurchaseTaskTakesTheLinesOfThePurchasePlans()
        {
            string prj = NewPrj();
            try
            {
                Plan(prj, "Buy", "CJ-26");
                MatBuyTaskBiz task = MatBuyTaskBiz.New();
                task.PrjId = prj;
                // The Buy plan's 10 t becomes the purchase task's line.
                OnScreen(new Jalvovia.MatManageForm.UserControl.MatBuyTaskCtrl(task), c => Pick(() => Menu(c, "从需用计划选择材料"), "CL001"));
                Assert.Equal(10m, task.SubList.Single().Amount);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void WasteDisposalTakesTheLinesOfTheCommittedApplicationPickedByItsNumber()
        {
            string prj = NewPrj();
            try
            {
                WasteMatAppInstanceBiz app = WasteMatAppInstanceBiz.New();
                app.PrjId = prj;
                // The application is committed under this function id; the disposal's picker then
                // lists it by its code.
                app.FunId = "F04326001";
                app.Code = "FJ-26";
                app.SubList.Add(new WasteMatAppItem { Id = Guid.NewGuid().ToString(), MatCode = "CL001", MatName = "水泥", Amount = 3 });
                app.Commit();

                WasteMatInstanceBiz deal = WasteMatInstanceBiz.New();
                deal.PrjId = prj;
                // Picking FJ-26 copies its line of 3.
                OnScreen(new WasteMatDealWithCtrl(deal), c => Pick(() => ClickDots(c.Edit_Code), "FJ-26"));
                Assert.Equal(3m, deal.SubList.Single().Amount);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void TerminalReceiptPicksAUnitOfTheTerminalIssuesAndThenThatUnitsIssuedLines()
        {
            string prj = NewPrj();
            try
            {
                // OS_ID and OS_PrjID are both prj, so the line's OS_LinkID and OS_PrjID take the
                // same value, and DropPrj removes both rows.
                Sql("INSERT INTO Mat_Out_HZMaterial (OS_ID, OS_PrjID, OS_Code, OS_UnitName) VALUES (@p0, @p0, 'HC-26', '航站一队')", prj);
                Sql("INSERT INTO Mat_Out_HZMaterial_Sub (OS_ID, OS_LinkID, OS_PrjID, OS_BillMatId, OS_MatCode, OS_MatName, OS_Amount) VALUES (@p0, @p1, @p1, 'B-26', 'CL001', '水泥', 2)", prj + "-1", prj);
                Jalvovia.MatManageBiz.WELNOVEL.MatInStorageHZBillInstanceBiz bill = Jalvovia.MatManageBiz.WELNOVEL.MatInStorageHZBillInstanceBiz.New();
                bill.PrjId = prj;
                OnScreen(new Jalvovia.MatManageForm.WELNOVEL.MatInStorageHZCtrl(bill), c =>
                {
                    // The unit picker lists exactly one unit, the one that received the issue.
                    Assert.Equal(new[] { "航站一队" }, Pick(() => ClickDots(c.Edit_Unit), "航站一队"));
                    Pick(() => Menu(c, "从领用单选择材料"), "CL001");
                });
                Assert.Equal("航站一队", bill.UnitName);
                // The line keeps the issued line's OS_BillMatId.
                Assert.Equal("B-26", bill.SubList.Single().BillMatId);
            }
            finally
            {
                DropPrj(prj);
            }
        }

        [Fact]
        public void RentApplicationTakesTheRentedMaterialsOfItsContract()
        {
            string contract = NewPrj();
            try
            {
                // The contract child row has quantity 200, daily fee 3 and monthly fee 600.
                Sql("INSERT INTO YWHT_ZLPactChild (FB_ID, FB_MID, FB_MachineNo, FB_MachineName, FB_Number, FB_DayTenancyFee, FB_MonthTenancyFee) VALUES (@p0, @p1, 'ZZ001', '钢管', 200, 3, 600)", contract + "-1", contract);
                MatInRentApplyBiz bill = MatInRentApplyBiz.New();
                bill.ContractId = contract;
                OnScreen(new MatInRentApplyCtrl(bill), c => Pick(() => Menu(c, "从采购合同选择材料"), "ZZ001"));
                MatInRentApplyItem line = bill.SubList.Single();
                Assert.Equal("钢管", line.MatName);
                Assert.Equal(200m, line.Amount);
                // The line price takes the daily fee of 3, not the monthly 600.
                Assert.Equal(3m, line.Price);
            }
            finally
            {
                Sql("DELETE FROM YWHT_ZLPactChild WHERE FB_MID=@p0", contract);
            }
        }
    }
}
