/*
 * xUnit tests that drive the cost, budget, subcontract balance and report screens against a live
 * database. Most follow one pattern: bind a new business object to its WinForms control or form,
 * change a value the way a user would, save or commit, then read the record back through a
 * separate query or Get. Rows the screens do not create are inserted with raw SQL through a
 * per-class Exec helper and removed in a finally block, keyed by fresh GUIDs or prefixed GUID
 * fragments so runs do not collide. Screens opened by function id go through
 * SubcontractBalanceFormTests.Open, and NewBill then creates the bill form named by the function's
 * TransferId. Tests that show forms pump Windows messages with Application.DoEvents before
 * asserting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceForm.UserControl;
using Xunit;

namespace Jalvovia.Tests
{
    /// <summary>
    /// Covers the budget book, real cost, paper budget and monthly build cost plan editors, each
    /// working on project D0101.
    /// </summary>
    public class CostAndPreBalanceFormTests
    {
        /// <summary>
        /// Adds a budget book item through the book tree control, then checks the generated WBS and
        /// the money total. It also checks that the committed contract budget and its books are
        /// found again by contract id.
        /// </summary>
        [Fact]
        public void ContractBudgetBookAddedInTheBookTreeIsSavedAndFoundAgain()
        {
            // "N" formats the GUID as 32 hex digits without hyphens; the first 8 follow the
            // prefix, so each run uses a contract id no earlier row has.
            string contract = "T14-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            ContractBudgetInstanceBiz bill = BaseInstanceBiz<ContractBudgetInstanceBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            bill.ContractId = contract;
            BudgetBookListModifyCtrl ctrl = new BudgetBookListModifyCtrl();
            using (Form form = new Form())
            {
                ctrl.Dock = DockStyle.Fill;
                form.Controls.Add(ctrl);
                // The control binds to the bill's book list rather than to the bill, so the item
                // it adds lands in bill.BudgetBookInfoList, which is read after the form is
                // disposed.
                ctrl.BizObject = bill.BudgetBookInfoList;
                ctrl.Rebind();
                form.Show();
                ctrl.AddActivityItem();
                // DoEvents lets queued messages from showing the form and adding the item be
                // handled while the form still exists; the using block disposes it right after.
                Application.DoEvents();
            }
            BudgetBookInfoListBiz books = bill.BudgetBookInfoList;
            // Single also proves that the add created exactly one book.
            Assert.Equal("10001.10001", books.Single().Wbs);
            books[0].Code = "YS-14";
            books[0].Money = 1200;
            // With one book, the list's ContractMoney follows that book's Money of 1200.
            Assert.Equal(1200d, books.ContractMoney);

            // Commit returns the persisted instance, so the variable is replaced; its Id is what
            // the lookup by contract must return.
            bill = bill.Commit();
            BudgetBookInfoListBiz found = BudgetBookInfoListBiz.GetByContractId(contract);
            // BudgetType is never set here, so "实体工程" has to come from the add or the save path.
            Assert.Contains(found, b => b.Code == "YS-14" && b.BudgetType == "实体工程");
            Assert.Equal(bill.Id, ContractBudgetInstanceBiz.GetByContractId(contract).Id);
        }

        /// <summary>
        /// Sets the cost on one leaf of the subject tree of a new real cost bill, commits, and
        /// reloads by id to check the amount.
        /// </summary>
        [Fact]
        public void RealCostEnteredInTheSubjectTreeIsCommittedAndReadBack()
        {
            // The login has to succeed before the bill is created; the test stops at once if it
            // fails.
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            RealCostInputBiz bill = BaseInstanceBiz<RealCostInputBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            RealCostInputCtl ctrl = new RealCostInputCtl();
            ctrl.BizObject = bill;
            // Rebind runs before the subject list is searched, so the leaf comes from the list the
            // control is showing.
            ctrl.Rebind();
            // A leaf is a subject whose Wbs is no other subject's Pwbs; a subject with Wbs 01 is
            // skipped while any row has Pwbs 01. First throws if there is no leaf.
            RealCostSubjectInput leaf = bill.CostInputList.First(s => !bill.CostInputList.Any(c => c.Pwbs == s.Wbs));
            leaf.CostMoney = 321.5m;
            bill = bill.Commit();
            // CostID, not position, matches the row after reload, since the reloaded list is a
            // different set of objects.
            RealCostInputBiz found = RealCostInputBiz.Get(bill.Id);
            Assert.Equal(321.5m, found.CostInputList.Single(s => s.CostID == leaf.CostID).CostMoney);
        }
            // budgets and plans
        private static void Exec(string sql, params object[] values)
        {
            // Parameter names are built from positions to match the @p0, @p1 markers in the SQL:
            // Exec(sql, a, b) passes names {"p0","p1"} with values {a, b}.
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, values.Select((v, i) => "p" + i).ToArray(), values);
        }

        /// <summary>
        /// Edits the fee with code 5 on work package AC0002 of a new paper budget, saves, reopens
        /// the bill and checks that the value came back.
        /// </summary>
        [Fact]
        public void PaperBudgetFeeOfAWorkPackageIsSavedAndReadBackWhenReopened()
        {
            PaperBudgetInstanceBiz bill = BaseInstanceBiz<PaperBudgetInstanceBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            PaperBudgetModifyCtrl ctrl = new PaperBudgetModifyCtrl();
            ctrl.BizObject = bill;
            ctrl.Rebind();
            // Single requires exactly one package with id AC0002; LoadData fills its
            // ProjectTotalFeeList before the fee with code 5 is changed.
            ActivityCostInfo package = bill.ActivityInfoList.Single(a => a.Id == "AC0002");
            package.LoadData();
            package.ProjectTotalFeeList.Single(f => f.Code == "5").TotalPrice = 88;
            try
            {
                // Save returns the stored instance, whose Id is both the reload key and the
                // cleanup key in the finally block.
                bill = bill.Save();
                PaperBudgetInstanceBiz found = PaperBudgetInstanceBiz.Get(bill.Id);
                // The reopened bill loads its sub list, and the package loads its data again,
                // before the fee is read.
                found.LoadSubList();
                ActivityCostInfo again = found.ActivityInfoList.Single(a => a.Id == "AC0002");
                again.LoadData();
                Assert.Equal(88d, again.ProjectTotalFeeList.Single(f => f.Code == "5").TotalPrice);
            }
            finally
            {
                // The finally block runs even when the assertion fails. Fee rows are deleted by
                // the package id AC0002, and the PSYS_User_Data row by the bill's id.
                Exec("DELETE FROM CB_PaperProjectTotalFeeList WHERE MID=@p0", "AC0002");
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", bill.Id);
            }
        }

        /// <summary>
        /// Enters plan money on two work packages of a new build cost plan. After commit, it checks
        /// that package AC0001 and the plan instance both carry 600.
        /// </summary>
        [Fact]
        public void BuildCostPlanOfAMonthIsCommittedWithTheParentPackageSummingItsChildren()
        {
            BuildCostPlanInstanceBiz plan = BaseInstanceBiz<BuildCostPlanInstanceBiz>.New();
            plan.PrjId = "D0101";
            plan.BizYear = 2090;
            BuildCostPlanModifyCtrl ctrl = new BuildCostPlanModifyCtrl();
            ctrl.BizObject = plan;
            ctrl.Rebind();
            // Money goes onto the PlanList rows only after Rebind has filled the list; Single
            // throws if either package id is missing or repeated.
            plan.PlanList.Single(p => p.Id == "AC0001").PlanMoney = 100;
            plan.PlanList.Single(p => p.Id == "AC0002").PlanMoney = 500;
            try
            {
                plan = plan.Commit();
                BuildCostPlanListBiz found = BuildCostPlanListBiz.GetByInstance("D0101", plan.Id);
                // 600 is the 100 and 500 entered above, added together; it is read back through
                // the list query by project and instance id.
                Assert.Equal(600d, found.Single(p => p.Id == "AC0001").PlanMoney);
                Assert.Equal(600d, BuildCostPlanInstanceBiz.Get(plan.Id).PlanMoney);
            }
            finally
            {
                // Plan rows are removed by instance id and the user data row by the same id, so
                // only this run's plan is cleared.
                Exec("DELETE FROM CB_BuildCostPlanList WHERE InstanceId=@p0", plan.Id);
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", plan.Id);
            }
        }
    }

    // subcontract balances
    public class SubcontractBalanceFormTests
    {
        // The screen of a function row as the ribbon opens it (MainRibbonForm), the department being project D0101.
        internal static Jalvovia.BaseForm.BaseForm Open(string funId, out Jalvovia.Platform.MyContext context)
        {
            // The login must succeed first; the context built after it is what the form reads once
            // Context is set.
            Assert.True(Jalvovia.Platform.Security.CPrincipal.Login("admin", "admin123"));
            context = new Jalvovia.Platform.MyContext();
            context.CurrFunction = Jalvovia.Platform.Function.GetFunInfo(funId);
            Jalvovia.Platform.SelectDeptInfos depts = new Jalvovia.Platform.SelectDeptInfos();
            // IsReadOnly is set to false through reflection before the department is added; the
            // list is then handed to the context.
            typeof(Jalvovia.Platform.SelectDeptInfos).GetProperty("IsReadOnly").SetValue(depts, false);
            depts.Add(Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101"));
            context.CurrDeptInfos = depts;
            // DllName is resolved against the test run's base directory, and ClassName is looked
            // up in that assembly; GetType returns null for an unknown name, and CreateInstance
            // then throws.
            Type type = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, context.CurrFunction.DllName)).GetType(context.CurrFunction.ClassName);
            Jalvovia.BaseForm.BaseForm form = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(type);
            form.Context = context;
            // && short-circuits, so InitData runs only when InitForm returns true; either
            // returning false fails the test before the form is shown.
            Assert.True(form.InitForm() && form.InitData());
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Each function id must open a visible screen. Ids whose function row has a TransferId
        /// also create a new bill through NewBill, and the test checks that the bill's business
        /// object picked up project D0101 from the context.
        /// </summary>
        [Theory]
        [InlineData("F03014100"), InlineData("F03014101"), InlineData("F03014103"), InlineData("F03014104"), InlineData("F03014105")]
        [InlineData("F03014106"), InlineData("F03014107"), InlineData("F03014108"), InlineData("F03014109"), InlineData("F03014110")]
        [InlineData("F03014111"), InlineData("F03014112"), InlineData("F03014113"), InlineData("F03014114")]
        public void ScreenOpensFromItsFunctionRow(string funId)
        {
            Jalvovia.Platform.MyContext context;
            using (Jalvovia.BaseForm.BaseForm form = Open(funId, out context))
            {
                Assert.True(form.Visible);
                // Functions with no TransferId have no bill form to create, so the test ends here
                // after the visibility check.
                if (string.IsNullOrEmpty(context.CurrFunction.TransferId))
                    return;
                // CurrPrjInfo must be set before NewBill, since New on the bill runs with this
                // context.
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101");
                // BizObject is read through reflection because bill form types differ; the cast to
                // IPrj requires each such business object to implement it.
                using (Jalvovia.BaseForm.BaseForm bill = NewBill(context))
                    Assert.Equal("D0101", ((Jalvovia.Core.Interface.IPrj)bill.GetType().GetProperty("BizObject").GetValue(bill)).PrjId);
            }
        }

        // The bill that the instance list's 增加 creates (CorpInstanceQueryListForm.DoNew), new and shown.
        internal static Jalvovia.BaseForm.BaseForm NewBill(Jalvovia.Platform.MyContext context)
        {
            // The bill type comes from the same DLL as the list screen, named by TransferId
            // instead of ClassName. New is called through IAction only after Context is set.
            var bill = (Jalvovia.BaseForm.BaseForm)Activator.CreateInstance(System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, context.CurrFunction.DllName)).GetType(context.CurrFunction.TransferId));
            bill.Context = context;
            ((Jalvovia.BaseForm.IAction)bill).New();
            bill.Show();
            Application.DoEvents();
            return bill;
        }

        /// <summary>
        /// Creates a labour subcontract balance bill from function F03014102, fills in the contract
        /// and balance part, and saves. It then finds the bill through the instance list query and
        /// deletes it.
        /// </summary>
        [Fact]
        public void LabourBalanceEnteredOnItsBillIsSavedAndListed()
        {
            Jalvovia.Platform.MyContext context;
            using (Jalvovia.BaseForm.BaseForm list = Open("F03014102", out context))
            {
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101");
                // The cast fixes the bill form type for this function; it throws if NewBill
                // creates anything else.
                var bill = (Jalvovia.CostAndPreBalanceForm.FenbaoMonthBalanceInstanceForm_Lw)NewBill(context);
                var biz = bill.BizObject;
                biz.ContractId = "FBHT0001";
                biz.ContractCode = "FBHT-001";
                biz.BalancePart = "一层";
                // The sub list is loaded after the contract fields are set and before Rebind, so
                // the bill's controls are bound once the object is filled.
                biz.LoadSubList();
                bill.Rebind();
                // Save on the form returns a bool; the form is closed before the query reads the
                // record back.
                Assert.True(bill.Save());
                bill.Close();

                AllInstanceQueryListBizEx query = new AllInstanceQueryListBizEx();
                query.PrjId = "D0101";
                query.FunId = "F03014102";
                // The query takes a blank business object of the result type, and its results are
                // cast to that type below.
                query.BizObject = new Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw();
                query.Execute();
                // Single finds this bill's id among the balances of D0101 for the function, so
                // other rows in the list do not matter.
                var found = query.ResultList.Cast<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>().Single(b => b.Id == biz.Id);
                Assert.Equal("一层", found.BalancePart);
                Assert.Equal("FBHT-001", found.ContractCode);
                BaseInstanceBiz<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>.Delete(biz.Id);
            }
        }

        /// <summary>
        /// Saves a new balance bill and checks that Save is then disabled. It types an amount into
        /// cost subject 2001 through the tree's in-place editor, then checks that Save is enabled
        /// again and the amount is stored.
        /// </summary>
        [Fact]
        public void CostSubjectMoneyTypedInTheTreeEnablesSaveAndIsSaved()
        {
            Jalvovia.Platform.MyContext context;
            using (Jalvovia.BaseForm.BaseForm list = Open("F03014105", out context))
            {
                context.CurrPrjInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D0101");
                var bill = (Jalvovia.CostAndPreBalanceForm.FenBaoContractMonthBalanceFormEx1)NewBill(context);
                bill.BizObject.ContractId = "FBHT0001";
                // The first save leaves no pending change, which is why the save button is
                // expected to be disabled before any edit.
                Assert.True(bill.Save());
                Assert.False(bill.btSave.Enabled);
                // 结算金额 typed into 工程收入's cell, as a user does
                Func<Control, Jalvovia.BaseBizForm.CustomModifyTreeCtrl> find = null;
                // The lambda calls itself through find, which is why it is declared as null first.
                // It returns the control itself if it is a CustomModifyTreeCtrl, otherwise the
                // first match found depth-first among its children, or null.
                find = c => c as Jalvovia.BaseBizForm.CustomModifyTreeCtrl ?? c.Controls.Cast<Control>().Select(find).FirstOrDefault(t => t != null);
                var tree = find(bill).treeList1;
                // Focusing the node with Code 2001 and the CostMoney column picks the cell the
                // editor will open on.
                tree.FocusedNode = tree.FindNodeByFieldValue("Code", "2001");
                tree.FocusedColumn = tree.Columns["CostMoney"];
                // The TreeList's private grid field is read by reflection, because ShowEditor and
                // the editor are reached through it.
                object grid = typeof(DevExpress.XtraTreeList.TreeList).GetField("grid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tree);
                // ShowEditor opens the in-place editor on the focused cell, as a click would. The
                // editor, another private field, then gets the text "8800" as its EditValue, like
                // keyboard input.
                grid.GetType().GetMethod("ShowEditor").Invoke(grid, null);
                ((DevExpress.XtraEditors.BaseEdit)grid.GetType().GetField("editor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(grid)).EditValue = "8800";
                // CloseEditor posts the editor value into the node; the enabled save button
                // checked next shows that the bill saw the change.
                tree.CloseEditor();
                Assert.True(bill.btSave.Enabled);
                Assert.True(bill.Save());
                string id = bill.BizObject.Id;
                bill.Close();
                // The amount is read from a fresh Get of the instance, so it comes from the
                // database and not from the form's object.
                Assert.Equal(8800m, BaseInstanceBiz<FenbaoContractMonthBalanceInstanceBizEx>.Get(id).SubList.Single(c => c.Code == "2001").CostMoney);
                BaseInstanceBiz<FenbaoContractMonthBalanceInstanceBizEx>.Delete(id);
            }
        }

        /// <summary>
        /// Commits a month-3 subcontract balance for a new contract, then opens the balance info
        /// part of a month-4 labour balance of the same contract. It clicks the drill-down button
        /// and checks that the listed balances include the earlier one.
        /// </summary>
        [Fact]
        public void DrillDownOfASubcontractBalanceListsTheEarlierBalancesOfItsContract()
        {
            string contract = "T14FB-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var march = BaseInstanceBiz<FenbaoContractMonthBalanceInstanceBiz>.New();
            // Only project, contract and month are set; Commit returns the stored bill, whose Id
            // the drill-down must list and the finally block deletes.
            march.PrjId = "D0101"; march.ContractId = contract; march.ContractCode = contract; march.BizYear = 2024; march.BizMonth = 3;
            march = march.Commit();
            try
            {
                // The month-4 bill is never saved; it only supplies the contract and month to the
                // part.
                var april = BaseInstanceBiz<Jalvovia.CostAndPreBalanceBiz.BaoYie.FenbaoContractMonthBalanceInstanceBiz_Lw>.New();
                april.PrjId = "D0101"; april.ContractId = contract; april.ContractCode = contract; april.BizYear = 2024; april.BizMonth = 4;
                object listed = null;
                using (Form host = new Form())
                using (Timer close = new Timer { Interval = 300 })
                {
                    FenbaoContractBalanceInfoCtrl_2j1 part = new FenbaoContractBalanceInfoCtrl_2j1();
                    host.Controls.Add(part);
                    part.BizObject = april;
                    part.Rebind();
                    host.Show();
                    // PerformClick below opens a modal dialog and does not return until that
                    // dialog closes. The timer keeps ticking every 300 ms inside the dialog's
                    // message loop and closes the dialog for the test.
                    close.Tick += delegate
                    {
                        // The last open modal form is taken as the dialog; until one exists, each
                        // tick returns and waits for the next.
                        Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                        if (dlg == null) return;
                        // The timer is stopped before the dialog is closed, so a later tick cannot
                        // act on another form.
                        close.Stop();
                        // The dialog must hold exactly one CustomGridReportListCtrl among its
                        // direct child controls; its BizObject is kept for the assertion after the
                        // dialog is gone.
                        listed = dlg.Controls.Cast<Control>().OfType<Jalvovia.BaseBizForm.CustomGridReportListCtrl>().Single().BizObject;
                        dlg.Close();
                    };
                    close.Start();
                    // The click goes to the first button of the button edit, which is what opens
                    // the drill-down.
                    part.btnJiaFangShouldValue.PerformClick(part.btnJiaFangShouldValue.Properties.Buttons[0]);
                }
                // The kept object is cast to the by-contract query type, and the month-3 bill's id
                // must be among its results.
                Assert.Contains(march.Id, ((Jalvovia.CostAndPreBalanceBiz.Query.FBContractBalanceQueryListByContractIdBiz)listed).ResultList.Select(b => b.Id));
            }
            finally
            {
                // Only the committed month-3 bill needs deleting.
                BaseInstanceBiz<FenbaoContractMonthBalanceInstanceBiz>.Delete(march.Id);
            }
        }
    }

    // reports and analyses
    public class ReportsAndAnalysesFormTests
    {
        private static void Exec(string sql, params object[] values)
        {
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, values.Select((v, i) => "p" + i).ToArray(), values);
        }

        /// <summary>
        /// Docks the control to fill a new form, shows it, and returns the form so the caller's
        /// using block disposes it together with the control.
        /// </summary>
        private static Form Host(Control ctrl)
        {
            Form form = new Form();
            ctrl.Dock = DockStyle.Fill;
            form.Controls.Add(ctrl);
            form.Show();
            return form;
        }

        /// <summary>
        /// Seeds a work package with one fee of 1000 in a fresh project and reports 300 against it
        /// on a month value report. After commit, it checks the amount through the contract query
        /// and a reload.
        /// </summary>
        [Fact]
        public void ValueReportSettledByWorkPackageIsCommittedAndFoundByItsContract()
        {
            // Fresh project, package and contract ids keep the seeded rows and the report apart
            // from existing data.
            string prj = "T14P-" + Guid.NewGuid().ToString("N").Substring(0, 8), activity = Guid.NewGuid().ToString(), contract = Guid.NewGuid().ToString();
            YZContractMonthValueReportInstanceBiz bill = BaseInstanceBiz<YZContractMonthValueReportInstanceBiz>.New();
            try
            {
                // The package row is inserted before the fee row whose MID points at it; both are
                // removed in the finally block.
                Exec("INSERT INTO Xm_ActivityClass (AC_ID, AC_PrjID, AC_Code, AC_Name, AC_WBS, AC_PWBS) VALUES (@p0, @p1, '01', '基础', '01', '')", activity, prj);
                Exec("INSERT INTO CB_PaperProjectTotalFeeList (ID, MID, PRJID, Code, Name, TotalPrice) VALUES (@p0, @p1, @p2, '1', '分部分项', 1000)", Guid.NewGuid().ToString(), activity, prj);
                bill.PrjId = prj; bill.ContractId = contract; bill.ContractCode = "C-14"; bill.BizYear = 2024; bill.BizMonth = 3;
                YZContractMonthValueReportMainCtrl ctrl = new YZContractMonthValueReportMainCtrl();
                using (Host(ctrl))
                {
                    ctrl.BizObject = bill;
                    ctrl.Rebind();
                    // Single holds because the seeded project has just one package; its
                    // ContractMoney of 1000 is the seeded fee's TotalPrice.
                    PaperActivityCostFinishedInfo package = bill.ActivityInfoList.Single();
                    Assert.Equal(1000, package.ContractMoney);
                    package.LoadData();
                    package.ProjectTotalFeeList.Single().ReportTotalPrice = 300;
                    // With the one fee reported at 300, the report's ProjectValue is 300.
                    Assert.Equal(300, bill.ProjectValue);
                }
                // Commit happens after the host form is disposed; the bill object still holds the
                // entered values.
                bill = bill.Commit();

                // The query is created through New and filtered by contract id alone; the row with
                // the committed bill's id is picked from its results.
                Jalvovia.CostAndPreBalanceBiz.Query.YZContractValueReportQueryListBiz query = BaseInstanceBiz<Jalvovia.CostAndPreBalanceBiz.Query.YZContractValueReportQueryListBiz>.New();
                query.ContractId = contract;
                query.Execute();
                Assert.Equal(300, query.ResultList.Single(r => r.Id == bill.Id).ProjectValue);
                // The reloaded package's ReportMoney must match the 300 reported on its fee.
                Assert.Equal(300, YZContractMonthValueReportInstanceBiz.Get(bill.Id).ActivityInfoList.Single().ReportMoney);
            }
            finally
            {
                // Cleanup deletes the report first, then the fee and package rows it was built on.
                YZContractMonthValueReportInstanceBiz.Delete(bill.Id);
                Exec("DELETE FROM CB_PaperProjectTotalFeeList WHERE MID=@p0", activity);
                Exec("DELETE FROM Xm_ActivityClass WHERE AC_ID=@p0", activity);
            }
        }

        /// <summary>
        /// Loads summary template "0001" into a new tender offer bill and checks that the tree
        /// shows only its five top-level rows, with children hidden. It then saves an amount on row
        /// 2.1.
        /// </summary>
        [Fact]
        public void TenderOfferSummaryFromTheTemplateShowsItsTopLevelAndKeepsTheAmounts()
        {
            TendOfferSummarizeInstanceBiz bill = BaseInstanceBiz<TendOfferSummarizeInstanceBiz>.New();
            bill.PrjId = "D0101";
            TendOfferSummarizeExCtrl ctrl = new TendOfferSummarizeExCtrl();
            using (Host(ctrl))
            {
                ctrl.BizObject = bill;
                ctrl.Rebind();
                // SubList is replaced after Rebind; the tree assertions that follow check that the
                // control reflects the new list.
                bill.SubList = TendOfferSummarizeInfoListBiz.Get("0001");
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, ctrl.treeList1.Nodes.Select(n => n.GetValue("Code")));
                Assert.True(ctrl.treeList1.Nodes.All(n => n.Visible));
                Assert.Contains(ctrl.treeList1.Nodes, n => n.Nodes.Count > 0);
                // Every child of a top-level node must be invisible, while the previous check
                // ensures that at least one top-level node has children.
                Assert.True(ctrl.treeList1.Nodes.SelectMany(n => n.Nodes).All(n => !n.Visible));
            }
            // The amount is set directly on the business object after the host is disposed, then
            // saved and read back.
            bill.SubList.Single(i => i.Code == "2.1").Money = 8000m;
            try
            {
                bill = bill.Save();
                Assert.Equal(8000m, TendOfferSummarizeInstanceBiz.Get(bill.Id).SubList.Single(i => i.Code == "2.1").Money);
            }
            finally
            {
                TendOfferSummarizeInstanceBiz.Delete(bill.Id);
            }
        }

        /// <summary>
        /// Seeds one project with a contract of 5000, a budget of 4000 and three monthly balance
        /// confirmations. It runs the statistics query over months 3 and 4 and checks the sums and
        /// rates of the single result row.
        /// </summary>
        [Fact]
        public void CostAndBalanceStatisticsSumEachProjectOverThePeriod()
        {
            string prj = "T14D-" + Guid.NewGuid().ToString("N").Substring(0, 8), pact = Guid.NewGuid().ToString();
            try
            {
                // The project row's id, code and wbs all take the same generated id.
                Exec("INSERT INTO usys_dept (dt_deptID, dt_deptCaption, Dt_DeptCode, dt_wbs, dt_Pwbs, dt_deptFlag) VALUES (@p0, '统计项目', @p0, @p0, '', 4)", prj);
                Exec("INSERT INTO YWHT_YZPACT (FA_ID, FA_PrjID, FA_PactName, FA_PactMoney) VALUES (@p0, @p1, '统计合同', 5000)", pact, prj);
                Exec("INSERT INTO CB_BudgetBook (ID, PRJID, Name, Wbs, Money, ContractId) VALUES (@p0, @p1, '预算', '01', 4000, @p0)", pact, prj);
                // Each of months 2, 3 and 4 reports 1000 with 800 confirmed; month 2 lies outside
                // the period set below, so only two months count.
                foreach (int month in new[] { 2, 3, 4 })
                    Exec("INSERT INTO JS_JiaFangMonthBalanceConfirm (Id, ContractId, PRJID, BizYear, BizMonth, ThisMonthValue, JiaFangAffirmValue) VALUES (@p0, @p1, @p2, 2024, @p3, 1000, 800)",
                        Guid.NewGuid().ToString(), pact, prj, month);
                Jalvovia.CostAndPreBalanceBiz.Query.PrjCostAndBalanceStatQueryListBiz stat = new Jalvovia.CostAndPreBalanceBiz.Query.PrjCostAndBalanceStatQueryListBiz();
                stat.PrjId = prj;
                // spSelfDefine lets BeginDate and EndDate set the period directly; here it covers
                // the whole of months 3 and 4.
                stat.Period.PeriodStyle = PeriodStyle.spSelfDefine;
                stat.Period.BeginDate = new DateTime(2024, 3, 1);
                stat.Period.EndDate = new DateTime(2024, 4, 30);
                // The control is built on the same query object; Execute runs on the query, and
                // Rebind then refreshes the control from its ResultList.
                Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCostAndBalanceStatListCtrl ctrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCostAndBalanceStatListCtrl(stat);
                Assert.True(stat.Execute());
                ctrl.Rebind();
                System.Data.DataRow row = stat.ResultList.Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(5000m, Convert.ToDecimal(row["ContractMoney"]));
                // 2000 is months 3 and 4 at 1000 each, and the 1600 below is the same two months
                // at 800.
                Assert.Equal(2000m, Convert.ToDecimal(row["ReportMoney"]));
                Assert.Equal(1600m, Convert.ToDecimal(row["ConfirmMoney"]));
                // With the seeded figures, 50 is 2000 as a percentage of the 4000 budget and 80 is
                // 1600 as a percentage of 2000; no receipts are seeded, and ReceiveRate is
                // expected to be 0.
                Assert.Equal(50m, Convert.ToDecimal(row["ReportRate"]));
                Assert.Equal(80m, Convert.ToDecimal(row["ConfirmRate"]));
                Assert.Equal(0m, Convert.ToDecimal(row["ReceiveRate"]));
            }
            finally
            {
                // Rows are deleted children first, by contract id, budget id and project id.
                Exec("DELETE FROM JS_JiaFangMonthBalanceConfirm WHERE ContractId=@p0", pact);
                Exec("DELETE FROM CB_BudgetBook WHERE ID=@p0", pact);
                Exec("DELETE FROM YWHT_YZPACT WHERE FA_ID=@p0", pact);
                Exec("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }

        /// <summary>
        /// Seeds one material issue with a line of 300 in a fresh project and runs the statistics
        /// over month 3. It checks the footer sum of the TotalMatCostMoney column in the hosted
        /// grid.
        /// </summary>
        [Fact]
        public void MaterialCostFooterSumsTheMaterialCostColumn()
        {
            string prj = "T14M-" + Guid.NewGuid().ToString("N").Substring(0, 8), bill = Guid.NewGuid().ToString();
            try
            {
                Exec("INSERT INTO usys_dept (dt_deptID, dt_deptCaption, Dt_DeptCode, dt_wbs, dt_Pwbs, dt_deptFlag) VALUES (@p0, '材料项目', @p0, @p0, '', 4)", prj);
                // The issue header's date lies inside the period set below; the line links to the
                // header by OS_LinkID.
                Exec("INSERT INTO Mat_Out_Lingyong (OS_ID, OS_PrjID, OS_Date) VALUES (@p0, @p1, '2024-03-15')", bill, prj);
                Exec("INSERT INTO Mat_Out_Lingyong_Sub (OS_ID, OS_LinkID, OS_PrjID, OS_TotalPrice) VALUES (@p0, @p1, @p2, 300)", Guid.NewGuid().ToString(), bill, prj);
                Jalvovia.CostAndPreBalanceBiz.Query.PrjCostAndBalanceStatQueryListBiz stat = new Jalvovia.CostAndPreBalanceBiz.Query.PrjCostAndBalanceStatQueryListBiz();
                stat.PrjId = prj;
                stat.Period.PeriodStyle = PeriodStyle.spSelfDefine;
                stat.Period.BeginDate = new DateTime(2024, 3, 1);
                stat.Period.EndDate = new DateTime(2024, 3, 31);
                Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCostAndBalanceStatListCtrl ctrl = new Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCostAndBalanceStatListCtrl(stat);
                using (Host(ctrl))
                {
                    Assert.True(stat.Execute());
                    ctrl.Rebind();
                    // The grid view is a private field of the control, read by reflection after
                    // Rebind has filled it.
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Jalvovia.CostAndPreBalanceForm.QueryControl.PrjCostAndBalanceStatListCtrl).GetField("gridView1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ctrl);
                    // SummaryText is the footer's display text, converted to decimal; it must
                    // equal the single 300 line.
                    Assert.Equal(300m, Convert.ToDecimal(view.Columns["TotalMatCostMoney"].SummaryText));
                }
            }
            finally
            {
                // Lines are deleted before their header, then the project row.
                Exec("DELETE FROM Mat_Out_Lingyong_Sub WHERE OS_LinkID=@p0", bill);
                Exec("DELETE FROM Mat_Out_Lingyong WHERE OS_ID=@p0", bill);
                Exec("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }
    }
    // budget analyses
    public class BudgetAnalysisFormTests
    {
        private static void Exec(string sql, params object[] values)
        {
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, values.Select((v, i) => "p" + i).ToArray(), values);
        }

        /// <summary>
        /// For each analysis function, seeds a budget book of 1000 for project D0101 and contract
        /// YZ0001. It opens the screen and checks that the row for the given contract or project
        /// carries at least that amount.
        /// </summary>
        [Theory]
        [InlineData("F03014206", "YZ0001"), InlineData("F03014207", "D0101"), InlineData("F03014208", "D0101")]
        public void AnalysisOpensFromItsFunctionRowWithTheProjectsRows(string funId, string rowId)
        {
            string book = Guid.NewGuid().ToString();
            Exec("INSERT INTO CB_BudgetBook (ID, PRJID, PRJName, Name, Wbs, Money, ContractMode, ContractId) VALUES (@p0, 'D0101', '示例项目', '预算', '01', 1000, '', 'YZ0001')", book);
            // The fee row uses the book id as both its own ID and its MID.
            Exec("INSERT INTO CB_ProjectTotalFeeList (ID, MID, PRJID, Code, Name, TotalPrice, TotalPrice1) VALUES (@p0, @p0, 'D0101', '1', '合计', 1000, 900)", book);
            try
            {
                Jalvovia.Platform.MyContext context;
                using (Jalvovia.BaseForm.BaseForm form = SubcontractBalanceFormTests.Open(funId, out context))
                {
                    // The analysis control sits in the form's private field Ctrl; its BizObject is
                    // enumerated and cast item by item to Cost4BudgetQueryItem.
                    var ctrl = (Jalvovia.BaseBizForm.BaseLeaderAnalysisControl)form.GetType().GetField("Ctrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    var rows = ((System.Collections.IEnumerable)ctrl.BizObject).Cast<Jalvovia.CostAndPreBalanceBiz.Analysis.Cost4BudgetQueryItem>().ToList();
                    // The case's rowId is compared with ContractId for rows of the Ex type and
                    // with PrjId for the rest; Single needs exactly one match.
                    var row = rows.Single(r => (r is Jalvovia.CostAndPreBalanceBiz.Analysis.Cost4BudgetQueryItemEx ? ((Jalvovia.CostAndPreBalanceBiz.Analysis.Cost4BudgetQueryItemEx)r).ContractId : r.PrjId) == rowId);
                    // At least 1000 rather than exactly 1000, since other rows for D0101 or YZ0001
                    // in the database can add to the row's ContractMoney.
                    Assert.True(row.ContractMoney >= 1000);
                }
            }
            finally
            {
                Exec("DELETE FROM CB_ProjectTotalFeeList WHERE ID=@p0", book);
                Exec("DELETE FROM CB_BudgetBook WHERE ID=@p0", book);
            }
        }

        /// <summary>
        /// Puts two contracts in a fresh project, saves a paper budget naming one of them and a
        /// build budget for the project, and checks which budget each contract lookup returns.
        /// </summary>
        [Fact]
        public void DrawingBudgetOfAContractIsTheOneNamingItAndTheBuildBudgetThatOfItsProject()
        {
            string prj = "T14B-" + Guid.NewGuid().ToString("N").Substring(0, 8), named = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            // One INSERT adds both contracts; @p2 is the project id they share.
            Exec("INSERT INTO YWHT_YZPACT (FA_ID, FA_PrjID, FA_PactName) VALUES (@p0, @p2, '合同一'), (@p1, @p2, '合同二')", named, other, prj);
            PaperBudgetInstanceBiz paper = BaseInstanceBiz<PaperBudgetInstanceBiz>.New();
            BuildBudgetInstanceBiz build = BaseInstanceBiz<BuildBudgetInstanceBiz>.New();
            try
            {
                paper.PrjId = prj; paper.ContractId = named;
                paper = paper.Save();
                // Before the build budget exists, no build budget is found for the named contract.
                Assert.Null(BuildBudgetInstanceBiz.GetByContractId(named));
                build.PrjId = prj;
                build = build.Save();
                // The paper budget is found by the contract it names, and the other contract gets
                // null.
                Assert.Equal(paper.Id, PaperBudgetInstanceBiz.GetByContractId(named).Id);
                Assert.Null(PaperBudgetInstanceBiz.GetByContractId(other));
                // The other contract, named by no paper budget, resolves to the project's build
                // budget saved above.
                Assert.Equal(build.Id, BuildBudgetInstanceBiz.GetByContractId(other).Id);
            }
            finally
            {
                // Both budgets are deleted by id and the contracts by project id, so only this
                // run's rows are removed.
                PaperBudgetInstanceBiz.Delete(paper.Id);
                BuildBudgetInstanceBiz.Delete(build.Id);
                Exec("DELETE FROM YWHT_YZPACT WHERE FA_PrjID=@p0", prj);
            }
        }
    }
}
