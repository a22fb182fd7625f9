/*
 * Drives the machine screens of Jalvovia.MachineManageForm against the Jalvovia database. Most
 * tests create a throwaway project row with NewPrj and register a machine with Register. They bind
 * a new bill to its form through BizObject and Rebind, then use Pick to open the form's machine
 * picker and choose a row as a user would. After that they commit and check the ledger with Scalar
 * or the query objects. Pick relies on a WinForms timer that fires while the picker's modal loop
 * runs. Each test removes its bills, ledger rows and project in finally.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageBiz.Query;
using Jalvovia.MachineManageForm;
using Jalvovia.MachineManageForm.UserControl;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    /// <summary>Machine screens of Jalvovia.MachineManageForm: a request plan edited on its control and committed, then found by the plan
    /// query of its kind and the plan totals; the ledger's additions by period; instrument registration and scrapping;
    /// scrap bill numbering.</summary>
    public class MachineManageFormTests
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
            // The id is "T24-" plus 8 hex digits of a new GUID, so each call gets its own project.
            // The single @p0 makes the id also the caption, code and wbs.
            string prj = "T24-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO usys_dept (dt_deptID, dt_deptCaption, Dt_DeptCode, dt_wbs, dt_Pwbs, dt_deptFlag, OrderID) VALUES (@p0, @p0, @p0, @p0, '', 4, 0)", prj);
            return prj;
        }

        private static void DropPrj(string prj)
        {
            Sql("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
        }

        /// <summary>
        /// Flattens the first table of a query result so it can be used with LINQ and indexed by
        /// column name.
        /// </summary>
        private static DataRow[] Rows(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void RequestPlanEditedOnItsControlIsCommittedAndFoundByItsKindAndInTheTotals()
        {
            string prj = NewPrj();
            TMachineRequestPlanBiz plan = BaseInstanceBiz<TMachineRequestPlanBiz>.New();
            try
            {
                plan.PrjId = prj;
                plan.PrjName = "示例项目";
                plan.BizDate = new DateTime(2026, 3, 5);
                // The control is docked in a shown form so its child editors exist before the plan
                // is bound. Rebind then fills them, and DoEvents lets pending messages run.
                TMachineRequestPlanControl ctrl = new TMachineRequestPlanControl();
                ctrl.IsMonthPlan = true;
                using (Form form = new Form())
                {
                    ctrl.Dock = DockStyle.Fill;
                    form.Controls.Add(ctrl);
                    form.Show();
                    ctrl.BizObject = plan;
                    ctrl.Rebind();
                    Application.DoEvents();
                    ((DevExpress.XtraEditors.BaseEdit)ctrl.panel_Top.Controls.Find("Edit_Code", false).Single()).EditValue = "XQ-24";
                    // AddNew through IBindingList puts the new line into SubList at once, so the
                    // binding source counts it after ApplyEdit.
                    MachineBillItem line = (MachineBillItem)((System.ComponentModel.IBindingList)plan.SubList).AddNew();
                    line.MatCode = "JX001";
                    line.MatName = "塔式起重机";
                    line.Amount = 2;
                    line.Price = 15000;
                    ctrl.ApplyEdit();
                    Assert.Equal(1, ctrl.subListBindingSource.Count);
                }
                Assert.Equal("XQ-24", plan.Code);
                // Money is derived from the line's Amount times Price: 2 × 15000 = 30000.
                Assert.Equal(30000m, plan.SubList[0].Money);
                plan = plan.Commit();

                // IsMonthPlan is left at its default, under which the month plan just committed is
                // found for its month. The next query sets it to false and finds nothing.
                TMachineRequestPlanQueryListBiz month = new TMachineRequestPlanQueryListBiz();
                month.PrjId = prj;
                month.Period.BeginYear = 2026;
                month.Period.BeginMonth = 3;
                Assert.True(month.Execute());
                Assert.Equal("XQ-24", Rows(month.MasterDataset).Single()["Code"]);

                TMachineRequestPlanQueryListBiz total = new TMachineRequestPlanQueryListBiz();
                total.IsMonthPlan = false;
                total.PrjId = prj;
                total.Period.BeginYear = 2026;
                total.Period.BeginMonth = 3;
                total.Execute();
                Assert.Empty(Rows(total.MasterDataset));

                // The totals query gives a single row for the project and month, holding the one
                // line's amount 2 and money 30000.
                MachineRequestPlanTotalQueryBiz sums = new MachineRequestPlanTotalQueryBiz();
                sums.PrjId = prj;
                sums.Period.BeginYear = 2026;
                sums.Period.BeginMonth = 3;
                sums.Execute();
                DataRow sum = Rows(sums.MasterDataset).Single();
                Assert.Equal(2m, Convert.ToDecimal(sum["Amount"]));
                Assert.Equal(30000m, Convert.ToDecimal(sum["Money"]));
            }
            finally
            {
                BaseInstanceBiz<TMachineRequestPlanBiz>.Delete(plan.Id);
                DropPrj(prj);
            }
        }

        [Fact]
        public void PlanWithoutCodeIsNotCommitted()
        {
            TMachineRequestPlanBiz plan = BaseInstanceBiz<TMachineRequestPlanBiz>.New();
            // A new plan with no fields set, Code among them, is refused by Commit with an
            // Exception.
            Assert.Throws<Exception>(() => plan.Commit());
        }

        [Fact]
        public void AdditionRecordListsOnlyMachinesThatCameInDuringThePeriod()
        {
            string prj = NewPrj();
            try
            {
                // Both ledger ids are derived from the project id, and the cleanup deletes by
                // PrjID, so both seeded rows go with the project.
                Sql("INSERT INTO JX_MachineList (ID, PrjID, PrjName, MatCode, MatName, InDate) VALUES (@p0, @p1, 'P', 'M1', '挖掘机', '2026-04-03')", prj + "-1", prj);
                Sql("INSERT INTO JX_MachineList (ID, PrjID, PrjName, MatCode, MatName, InDate) VALUES (@p0, @p1, 'P', 'M2', '装载机', '2026-05-20')", prj + "-2", prj);
                // Only the begin year and month (4) are set. The earlier machine is listed and the
                // one from month 5 is not, so the period is expected to cover that single month.
                MachineAddRecordQueryList april = new MachineAddRecordQueryList();
                april.PrjId = prj;
                april.Period.BeginYear = 2026;
                april.Period.BeginMonth = 4;
                april.Execute();
                Assert.Equal("M1", Rows(april.MasterDataset).Single()["MatCode"]);
            }
            finally
            {
                Sql("DELETE FROM JX_MachineList WHERE PrjID=@p0", prj);
                DropPrj(prj);
            }
        }

        [Fact]
        public void RegisteredInstrumentIsPickedByItsCheckAndScrapBillsUntilItIsScrapped()
        {
            string prj = NewPrj();
            // All three bills are created before try so that finally can delete them by id even
            // when a step fails.
            SYEquipmentListBiz register = BaseInstanceBiz<SYEquipmentListBiz>.New();
            SYEquipmentCheckListBiz check = BaseInstanceBiz<SYEquipmentCheckListBiz>.New();
            SYEquipmentBaoFeiBiz scrap = BaseInstanceBiz<SYEquipmentBaoFeiBiz>.New();
            try
            {
                register.PrjId = prj;
                register.Code = "SY-1";
                // The register's line is the instrument, and its id is what the check line is
                // expected to take as MachineId.
                MachineBillItem item = (MachineBillItem)((System.ComponentModel.IBindingList)register.SubList).AddNew();
                item.MatCode = "SY001";
                item.MatName = "压力试验机";
                register = register.Commit();

                // The check and the scrap bill belong to the new project, the only one where SY001
                // is registered, so each picker lists just that code.
                check.PrjId = scrap.PrjId = prj;
                check.Code = "JD-1";
                using (SYEquipmentCheckListForm form = new SYEquipmentCheckListForm())
                {
                    form.BizObject = check;
                    form.Rebind();
                    // A null head makes Pick open the picker through the line menu 添加.
                    Assert.Equal(new[] { "SY001" }, Pick(form, null, "SY001"));
                }
                Assert.Equal(item.Id, check.SubList.Single().MachineId);
                check = check.Commit();

                scrap.Code = "BF-1";
                using (SYEquipmentBaofeiForm form = new SYEquipmentBaofeiForm())
                {
                    form.BizObject = scrap;
                    form.Rebind();
                    Assert.Equal(new[] { "SY001" }, Pick(form, null, "SY001"));
                }
                scrap = scrap.Commit();

                SelectSYEquipmentInfoList list = new SelectSYEquipmentInfoList();
                list.PrjId = prj;
                // After the scrap commit, the instrument is expected to be gone from the project's
                // selection list.
                Assert.Empty(CustomCodeList<SelectSYEquipmentInfoList, SYEquipmentInfo>.GetListData(list));
            }
            finally
            {
                BaseInstanceBiz<SYEquipmentListBiz>.Delete(register.Id);
                BaseInstanceBiz<SYEquipmentCheckListBiz>.Delete(check.Id);
                BaseInstanceBiz<SYEquipmentBaoFeiBiz>.Delete(scrap.Id);
                // Also removes, by project, any rows the commits wrote to these two tables.
                Sql("DELETE FROM SY_EquipmentList WHERE PrjID=@p0", prj);
                Sql("DELETE FROM SY_EquipmentCheck WHERE PrjID=@p0", prj);
                DropPrj(prj);
            }
        }

        [Fact]
        public void ScrapBillCodesCountOnWithinTheProjectAndMonth()
        {
            string prj = NewPrj();
            // This runs before any bill exists in the new project, so the sequence starts at 001.
            // The code is BF, then the current year and month as yyyyMM, then a three-digit
            // number.
            string first = WXBaoFeiBillCode.NewBillCode(prj);
            try
            {
                Assert.Equal("BF" + DateTime.Today.ToString("yyyyMM") + "001", first);
                // Storing a bill row of type WXEquipmentBaoFeiBiz with the first code makes the
                // next code end in 002, so the number is expected to follow the stored bills of
                // the project and month.
                Sql("INSERT INTO JX_MachineBill (ID, BillType, PrjID, Code) VALUES (@p0, 'WXEquipmentBaoFeiBiz', @p1, @p2)", prj + "-B", prj, first);
                Assert.Equal("BF" + DateTime.Today.ToString("yyyyMM") + "002", WXBaoFeiBillCode.NewBillCode(prj));
            }
            finally
            {
                Sql("DELETE FROM JX_MachineBill WHERE PrjID=@p0", prj);
                DropPrj(prj);
            }
        }

        /// <summary>Commits a machine registration (自有机械登记) of the project and gives the machine's id.</summary>
        private static string Register(string prj, string code)
        {
            MachineListBiz machine = BaseInstanceBiz<MachineListBiz>.New();
            // Project and unit both get prj, so pickers that filter by either one find the
            // machine.
            machine.PrjId = machine.UnitId = prj;
            machine.Code = "DJ-" + code;
            machine.MatCode = code;
            machine.MatName = "挖掘机";
            machine.OriginalValue = 50000;
            return machine.Commit().Id;
        }

        /// <summary>Opens the bill on its form, clicks the control's line menu 添加 (or the head field's "..."), and in the
        /// picker that opens takes the row of the machine code with 确定; gives the codes the picker listed.</summary>
        private static string[] Pick(Form form, string head, string code)
        {
            // Stays null if no modal dialog ever opened, which makes the caller's comparison fail.
            string[] listed = null;
            // This is the WinForms timer: its Tick runs on the UI thread, so it still fires while
            // the click below is blocked inside the picker's modal loop. It polls every 300 ms.
            using (Timer timer = new Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    // The picker is taken to be the last open modal form. Until one appears, the
                    // tick returns and polling goes on.
                    Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dlg == null) return;
                    // Stopped first so that a later tick cannot act on the same dialog again while
                    // it closes.
                    timer.Stop();
                    // The first grid in the dialog's control tree is taken as the picker list.
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)All(dlg).OfType<DevExpress.XtraGrid.GridControl>().First().MainView;
                    // Reads MatCode from every row so the caller can check what the picker
                    // offered.
                    listed = Enumerable.Range(0, view.RowCount).Select(r => (string)view.GetRowCellValue(r, "MatCode")).ToArray();
                    // Focuses the row with the wanted code; IndexOf gives -1 when the code is not
                    // listed.
                    view.FocusedRowHandle = Array.IndexOf(listed, code);
                    // Clicking 确定 closes the dialog with the focused row chosen.
                    All(dlg).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                };
                // The form must be shown so that its controls exist before the menu item or the
                // button is clicked.
                form.Show();
                timer.Start();
                // Exactly one bill control is expected anywhere in the form.
                BaseMachineBillWinControl part = All(form).OfType<BaseMachineBillWinControl>().Single();
                // Without a head field, the private Menu_Add item of BaseMachineBillWinControl is
                // read by reflection and clicked. Otherwise the first button of the editor named
                // Edit_ plus the head name is clicked. Either click returns only after the timer
                // has closed the picker.
                if (head == null)
                    ((ToolStripMenuItem)typeof(BaseMachineBillWinControl).GetField("Menu_Add", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(part)).PerformClick();
                else
                {
                    DevExpress.XtraEditors.ButtonEdit edit = (DevExpress.XtraEditors.ButtonEdit)part.panel_Top.Controls.Find("Edit_" + head, false).Single();
                    edit.PerformClick(edit.Properties.Buttons[0]);
                }
                // Pushes pending edits into the bill before the form is disposed.
                part.ApplyEdit();
            }
            return listed;
        }

        /// <summary>
        /// Yields c first and then all of its descendants, depth first.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
        }

        /// <summary>
        /// Unlike the Scalar of the business tests, this does not map DBNull. As ExecuteScalar
        /// does, it gives null only when no row matches, which is what the Assert.Null checks here
        /// rely on.
        /// </summary>
        private static object Scalar(string sql, string arg)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@p0", DbType.String, arg);
            return db.ExecuteScalar(cmd);
        }

        [Fact]
        public void TransferBillPicksARegisteredMachineAndCommittingMovesItToWorkElsewhereAndBackToIdleInItsUnit()
        {
            // The test requires a successful login before any transfer is committed.
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            // Two fresh projects. The machine is registered in prj, whose id is also its unit.
            string prj = NewPrj(), to = NewPrj();
            string id = Register(prj, "JX-T01");
            JXTransferBillBiz bill = BaseInstanceBiz<JXTransferBillBiz>.New();
            JXTransferBillBiz back = BaseInstanceBiz<JXTransferBillBiz>.New();
            // The bill moves the machine from project from to unit unitId: its control's 添加 picks the machine, then it commits.
            Action<JXTransferBillBiz, string, string, string, string> transfer = (b, from, code, unitId, unitName) =>
            {
                b.PrjId = from;
                b.Code = code;
                b.UnitID = unitId;
                b.UnitName = unitName;
                using (JXTransferBillForm form = new JXTransferBillForm())
                {
                    form.BizObject = b;
                    form.Rebind();
                    Assert.Equal(new[] { "JX-T01" }, Pick(form, null, "JX-T01"));
                }
                // The picked line carries the registered machine's id as JXID.
                Assert.Equal(id, b.SubList.Single().JXID);
                b.Commit();
            };
            try
            {
                // A move to a project other than the machine's unit leaves it working (作业) there.
                transfer(bill, prj, "DB-1", to, "第二项目");
                Assert.Equal(to, Scalar("SELECT PrjID FROM JX_MachineList WHERE ID=@p0", id));
                Assert.Equal("作业", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@p0", id));

                // Moving it back to prj, its own unit, sets it to idle (闲置).
                transfer(back, to, "DB-2", prj, "示例项目");
                Assert.Equal(prj, Scalar("SELECT PrjID FROM JX_MachineList WHERE ID=@p0", id));
                Assert.Equal("闲置", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@p0", id));
            }
            finally
            {
                Sql("DELETE FROM JX_MachineList WHERE ID=@p0", id);
                Sql("DELETE FROM Jx_MachineInUnitRecord WHERE JxId=@p0", id);
                // Transfer lines are keyed by the machine id, and the master rows are removed by
                // the two projects.
                Sql("DELETE FROM JX_MachineTransfer_sub WHERE ID=@p0", id);
                Sql("DELETE FROM JX_MachineTransfer WHERE PrjID=@p0 OR PrjID=@p1", prj, to);
                DropPrj(prj);
                DropPrj(to);
            }
        }

        [Fact]
        public void ScrapApplicationPicksAnOwnMachineAndTheScrapRecordPicksTheCommittedApplication()
        {
            string prj = NewPrj();
            string id = Register(prj, "JX-T02");
            WasteMachineAppInstanceBiz app = BaseInstanceBiz<WasteMachineAppInstanceBiz>.New();
            MachineBaoFeiRecordBiz record = BaseInstanceBiz<MachineBaoFeiRecordBiz>.New();
            try
            {
                // Both bills belong to the same new project.
                app.PrjId = record.PrjId = prj;
                app.Code = "BFSQ-1";
                using (WasteMachineAppForm form = new WasteMachineAppForm())
                {
                    form.BizObject = app;
                    form.Rebind();
                    // The application picks through the line menu, while the record below picks
                    // through the MatName head field.
                    Assert.Equal(new[] { "JX-T02" }, Pick(form, null, "JX-T02"));
                }
                Assert.Equal(id, app.SubList.Single().MachineId);
                app = app.Commit();

                record.Code = "BFJL-1";
                using (MachineBaoFeiRecordForm form = new MachineBaoFeiRecordForm())
                {
                    form.BizObject = record;
                    form.Rebind();
                    // The record's picker is expected to offer the machine from the committed
                    // application.
                    Assert.Equal(new[] { "JX-T02" }, Pick(form, "MatName", "JX-T02"));
                }
                Assert.Equal(id, record.JXId);
                // Picking fills JXId and the original value of 50000 given at registration.
                Assert.Equal(50000m, record.OriginalValue);
                record = record.Commit();
                // Committing the scrap record removes the machine from the ledger.
                Assert.Null(Scalar("SELECT ID FROM JX_MachineList WHERE ID=@p0", id));
            }
            finally
            {
                BaseInstanceBiz<WasteMachineAppInstanceBiz>.Delete(app.Id);
                BaseInstanceBiz<MachineBaoFeiRecordBiz>.Delete(record.Id);
                Sql("DELETE FROM JX_MachineList WHERE ID=@p0", id);
                DropPrj(prj);
            }
        }

        [Fact]
        public void AttachRecordPicksAnOwnMachineOfTheUnit()
        {
            string prj = NewPrj();
            string id = Register(prj, "JX-T04");
            MachineAttachRecordBiz bill = BaseInstanceBiz<MachineAttachRecordBiz>.New();
            // Nothing is committed here, so only the ledger row and the project need removing.
            bill.PrjId = prj;
            try
            {
                using (MachineAttachRecordForm form = new MachineAttachRecordForm())
                {
                    form.BizObject = bill;
                    form.Rebind();
                    Assert.Equal(new[] { "JX-T04" }, Pick(form, "MatName", "JX-T04"));
                }
                Assert.Equal(id, bill.JXId);
            }
            finally
            {
                Sql("DELETE FROM JX_MachineList WHERE ID=@p0", id);
                DropPrj(prj);
            }
        }

        [Fact]
        public void RentedMachineOutCheckPicksTheMachineItsInCheckRegisteredAndCommittingIdlesIt()
        {
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            string prj = NewPrj();
            // An own machine is registered in the same project, yet the out-check picker lists
            // only ZL-01, so own machines are not offered there.
            string own = Register(prj, "JX-T06");
            TMachineInCheckBiz inCheck = BaseInstanceBiz<TMachineInCheckBiz>.New();
            TMachineOutCheckBiz outCheck = BaseInstanceBiz<TMachineOutCheckBiz>.New();
            try
            {
                inCheck.PrjId = inCheck.UnitId = outCheck.PrjId = prj;
                inCheck.PrjName = outCheck.PrjName = "示例项目";
                inCheck.Code = "JC-1";
                inCheck.MatCode = "ZL-01";
                inCheck.MatName = "履带吊";
                inCheck.MatType = "QUY50";
                inCheck.Factory = "某厂";
                inCheck.ContractCode = outCheck.ContractCode = "ZL-HT-1";
                // Committing the in-check puts the rented machine into the ledger under the
                // in-check's id.
                inCheck = inCheck.Commit();

                outCheck.Code = "CC-1";
                using (TMachineOutCheckForm form = new TMachineOutCheckForm())
                {
                    form.BizObject = outCheck;
                    form.Rebind();
                    Assert.Equal(new[] { "ZL-01" }, Pick(form, "MatName", "ZL-01"));
                }
                // Picking fills MachineID with that id and copies the machine's type to the bill.
                Assert.Equal(inCheck.Id, outCheck.MachineID);
                Assert.Equal("QUY50", outCheck.MatType);
                outCheck.Commit();
                Assert.Equal("闲置", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@p0", inCheck.Id));
            }
            finally
            {
                // The deletes by project cover the ledger rows of both machines and the check
                // rows.
                Sql("DELETE FROM JX_MachineList WHERE PrjID=@p0", prj);
                Sql("DELETE FROM JX_MachineINCheck WHERE PrjID=@p0", prj);
                Sql("DELETE FROM JX_MachineOutCheck WHERE PrjID=@p0", prj);
                BaseInstanceBiz<TMachineInCheckBiz>.Delete(inCheck.Id);
                BaseInstanceBiz<TMachineOutCheckBiz>.Delete(outCheck.Id);
                DropPrj(prj);
            }
        }

        [Fact]
        public void MachineRecordsPickTheMachineOfTheirProject()
        {
            // Each call builds its own project and machine and removes them before the next call,
            // so the shared code JX-T03 is listed once per form.
            PicksTheMachineOfItsProject<MachineRepairRecordForm, MachineRepairRecordBiz>();
            PicksTheMachineOfItsProject<MachineMaintainRecordForm, MachineMaintainRecordBiz>();
            PicksTheMachineOfItsProject<MachineJianDingRecordForm, MachineJianDingRecordBiz>();
            PicksTheMachineOfItsProject<MachineAccidentRecordForm, MachineAccidentRecordBiz>();
        }

        /// <summary>A single-machine record (维修, 保养, 检定, 事故) on its form: the "..." of 机械名称 lists the
        /// project's machine, and the picked one becomes the record's machine.</summary>
        private static void PicksTheMachineOfItsProject<F, B>() where F : Jalvovia.BaseBizForm.CustomFlowForm<B>, new() where B : BaseMachineBillBiz1<B>
        {
            string prj = NewPrj();
            // The constraints tie each form to its bill type B, whose base type
            // BaseMachineBillBiz1 supplies JXId and MatName.
            string id = Register(prj, "JX-T03");
            B bill = BaseInstanceBiz<B>.New();
            try
            {
                bill.PrjId = prj;
                using (F form = new F())
                {
                    form.BizObject = bill;
                    form.Rebind();
                    Assert.Equal(new[] { "JX-T03" }, Pick(form, "MatName", "JX-T03"));
                }
                // Picking through the head field fills both the machine id and its name from the
                // ledger.
                Assert.Equal(id, bill.JXId);
                Assert.Equal("挖掘机", bill.MatName);
            }
            finally
            {
                Sql("DELETE FROM JX_MachineList WHERE ID=@p0", id);
                DropPrj(prj);
            }
        }
    }
}
