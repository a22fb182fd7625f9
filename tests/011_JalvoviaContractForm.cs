/*
 * Tests that drive the contract screens of Jalvovia.Contract.Form the way a user would. Each UI
 * test places a control on a shown Form, binds a business object with BizObject then Rebind, sets
 * editor values and pushes them through the data bindings, then checks the business object or what
 * was saved. Tests that write rows use a random project id, and their finally blocks delete what
 * they added, so a failing assert leaves no rows behind. The statistics and capital-numeral tests
 * check computed numbers directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Csla;
using Jalvovia.Contract;
using Jalvovia.Contract.ConBiz;
using Jalvovia.Contract.Form;
using Jalvovia.Contract.Form.UserControl;
using Jalvovia.Core;
using Xunit;

namespace Jalvovia.Tests
{
    /// <summary>Contract screens of Jalvovia.Contract.Form: a state change entered on its control and committed sets the contract's state;
    /// the order-material picker lists the project's purchase materials; the subcontract statistics count and rate;
    /// the capital-numeral amount of the payment screen.</summary>
    public class ContractFormTests
    {
        private static void Exec(string sql, params object[] values)
        {
            string[] names = values.Select((v, i) => "p" + i).ToArray();
            Jalvovia.Core.Database.ExecuteNonQuery("Jalvovia", sql, names, values);
        }

        [Fact]
        public void StateChangeEnteredOnItsControlSetsTheContractState()
        {
            YZContractInfoBiz c = ContractInfoBiz<YZContractInfoBiz>.NewContract();
            c.PrjId = "D0101"; c.PrjName = "示例项目"; c.PrjCode = "0101";
            c.Code = "D0101-YZ-911"; c.ContractName = "状态变更合同"; c.ContractType = "施工"; c.MajorName = "土建";
            c.JiaFangName = "市城投公司"; c.YiFangName = "本公司"; c.BizDate = new SmartDate(new DateTime(2026, 1, 6));
            c.ContractMoney = 1000m; c.ContractProtol = 0; c.ContractState = 1;
            // Commit returns the saved object, and c is reassigned because its Id and Code are
            // used below and in the cleanup.
            c = c.Commit();
            ContractStateChangeBiz change = BaseInstanceBiz<ContractStateChangeBiz>.New();
            try
            {
                ContractStateChangeCtrl ctrl = new ContractStateChangeCtrl();
                // The contract class is set before the control is bound; the assert below checks
                // that binding stamps it onto the change.
                ctrl.ContractType = MContractClass.YZ_CONTRACT;
                using (Form form = new Form())
                {
                    ctrl.Dock = DockStyle.Fill;
                    form.Controls.Add(ctrl);
                    form.Show();
                    ctrl.BizObject = change;
                    ctrl.Rebind();
                    // Lets pending window messages run before the control's state is checked.
                    Application.DoEvents();
                    // the control stamps its contract class on the new change
                    Assert.Equal((int)MContractClass.YZ_CONTRACT, change.ContractType);
                    change.ContractId = c.Id; change.ContractCode = c.Code; change.ContractName = c.ContractName; change.OldState = 1;
                    // The new-state editor is taken as the last LookUpEdit among the control's
                    // children, so this depends on the order of those children.
                    DevExpress.XtraEditors.LookUpEdit newState = ctrl.Controls.OfType<DevExpress.XtraEditors.LookUpEdit>().Last();
                    newState.EditValue = 2;
                    // Setting EditValue alone does not reach the change object; WriteValue pushes
                    // it into the bound property.
                    newState.DataBindings[0].WriteValue();   // the user leaves the editor
                    ctrl.ApplyEdit();
                }
                // Checked after the form is disposed, so the value survives the control's
                // teardown.
                Assert.Equal(2, change.NewState);
                change = change.Commit();
                // Reading the contract back after the change commits shows that saving the change
                // moved the stored state from 1 to 2.
                Assert.Equal(2, BaseInfoBiz<YZContractInfoBiz>.GetById(c.Id).ContractState);
            }
            finally
            {
                // The state change is deleted first, then the contract through DeleteContract and
                // then by its base Delete.
                BaseInstanceBiz<ContractStateChangeBiz>.Delete(change.Id);
                ContractInfoBiz<YZContractInfoBiz>.DeleteContract(c.Id);
                BaseInstanceBiz<YZContractInfoBiz>.Delete(c.Id);
            }
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; if no field has that name, GetField returns
            // null and the GetValue call throws a NullReferenceException.
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
        }

        // 业主合同: the planned days count both the start and the end day, whichever date changes last; a start date
        // picked in its editor is written back to the contract.
        [Fact]
        public void OwnerContractDaysCountBothEndsWhenTheStartDateChangesLast()
        {
            YZContractCtl ctrl = new YZContractCtl();
            using (Form form = new Form())
            {
                form.Controls.Add(ctrl);
                form.Show();
                YZContractInfoBiz c = ContractInfoBiz<YZContractInfoBiz>.NewContract();
                ctrl.BizObject = c;
                ctrl.Rebind();
                c.BeginDate = new SmartDate(new DateTime(2026, 3, 2));
                // 2 March to 31 March is 29 days apart; counting both ends gives 30.
                c.EndDate = new SmartDate(new DateTime(2026, 3, 31));
                Assert.Equal("30", Field<DevExpress.XtraEditors.TextEdit>(ctrl, "Edit_Days").Text);
                DevExpress.XtraEditors.DateEdit begin = Field<DevExpress.XtraEditors.DateEdit>(ctrl, "Date_PlanBeginDate");
                // Moving the start a day earlier gives 31 days; the days are recomputed from this
                // editor change after the end date was set.
                begin.EditValue = new DateTime(2026, 3, 1);   // the user picks the start date
                // WriteValue stores the picked date in c.BeginDate, which the last assert reads.
                begin.DataBindings[0].WriteValue();
                Assert.Equal("31", Field<DevExpress.XtraEditors.TextEdit>(ctrl, "Edit_Days").Text);
                Assert.Equal(new DateTime(2026, 3, 1), c.BeginDate.Value.Date);
            }
        }

        // 业主合同: a contract with a safety fee opens, and a fee typed into its numeric editor works the rate back
        // from the contract money; with no contract money yet the fee is taken and the rate left empty.
        [Fact]
        public void OwnerContractSafetyFeeTypedByTheUserSetsTheRate()
        {
            YZContractCtl ctrl = new YZContractCtl();
            using (Form form = new Form())
            {
                form.Controls.Add(ctrl);
                form.Show();
                YZContractInfoBiz c = ContractInfoBiz<YZContractInfoBiz>.NewContract();
                // A rate of 1 matches 2000 on 200000, read as a percent, so the object opens in a
                // consistent state.
                c.ContractMoney = 200000m; c.SafeRate = 1; c.SafeFee = 2000m;   // opened with its fee
                ctrl.BizObject = c;
                ctrl.Rebind();
                DevExpress.XtraEditors.TextEdit fee = Field<DevExpress.XtraEditors.TextEdit>(ctrl, "Edit_SafeFee");
                fee.Focus();
                // Text is set on the editor's inner TextBox after focusing it, standing in for
                // typing. The new rate is 3000 / 200000 * 100 = 1.5.
                fee.Controls.OfType<TextBox>().Single().Text = "3000";   // the user types the fee
                Assert.Equal(1.5m, c.SafeRate);
                Assert.Equal(3000m, c.SafeFee);
                c.ContractMoney = 0m;   // the contract amount not entered yet
                fee.Focus();
                // With ContractMoney at 0 the fee of 500 has no amount to divide by; the asserts
                // expect the fee kept and SafeRate null.
                fee.Controls.OfType<TextBox>().Single().Text = "500";
                Assert.Null(c.SafeRate);
                Assert.Equal(500m, c.SafeFee);
            }
        }

        [Fact]
        public void OrderMaterialPickerListsEachMaterialOfTheProjectsPurchaseContractsOnce()
        {
            // A random prefix keeps these rows apart from the seed rows and from other runs, and
            // the cleanup deletes by it.
            string prj = "T11-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                Exec("INSERT INTO YWHT_CGPact (FA_ID, FA_PrjID, FA_PactNo, FA_SupplyType) VALUES (@p0, @p1, 'CG-1', 0)", prj + "-1", prj);
                Exec("INSERT INTO YWHT_CGPact (FA_ID, FA_PrjID, FA_PactNo, FA_SupplyType) VALUES (@p0, @p1, 'CG-2', 1)", prj + "-2", prj);
                // CL001 sits in both contracts (supply types 0 and 1) and CL002 only in the type 1
                // contract. The full list must show CL001 once, and the supply-type filter must
                // keep only CL001.
                Exec("INSERT INTO YWHT_CGPactChild (FB_ID, FB_MID, FB_MatID, FB_MaterialCode, FB_MaterialName, FB_MatUnit, FB_MatPrice) VALUES (@p0, @p1, 'M1', 'CL001', '水泥', '吨', 450)", prj + "-a", prj + "-1");
                Exec("INSERT INTO YWHT_CGPactChild (FB_ID, FB_MID, FB_MatID, FB_MaterialCode, FB_MaterialName, FB_MatUnit, FB_MatPrice) VALUES (@p0, @p1, 'M1', 'CL001', '水泥', '吨', 450)", prj + "-b", prj + "-2");
                Exec("INSERT INTO YWHT_CGPactChild (FB_ID, FB_MID, FB_MatID, FB_MaterialCode, FB_MaterialName, FB_MatUnit, FB_MatPrice) VALUES (@p0, @p1, 'M2', 'CL002', '钢筋', '吨', 4000)", prj + "-c", prj + "-2");

                using (SelectMatListFromOrderDlg all = new SelectMatListFromOrderDlg(prj))
                    Assert.Equal(new[] { "CL001", "CL002" }, all.List.Select(m => m.Code).ToArray());
                using (SelectMatListFromOrderDlg supplyType0 = new SelectMatListFromOrderDlg(prj, 0))
                    Assert.Equal(new[] { "CL001" }, supplyType0.List.Select(m => m.Code).ToArray());
            }
            finally
            {
                // The child rows go first; their FB_MID values all start with the project id, so
                // the LIKE prefix catches every one.
                Exec("DELETE FROM YWHT_CGPactChild WHERE FB_MID LIKE @p0", prj + "%");
                Exec("DELETE FROM YWHT_CGPact WHERE FA_PrjID=@p0", prj);
            }
        }

        // 采购合同's 增加材料 on the control as its form holds it: the picker lists the materials that the project's earlier
        // purchase contract left (lines typed by hand, no material id: one row a code); the picked one becomes a line.
        [Fact]
        public void PurchaseContractLineMenuTakesAMaterialThatTheProjectOrderedBefore()
        {
            string prj = "T29-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            CGContractInfoBiz order = ContractInfoBiz<CGContractInfoBiz>.NewContract();
            order.PrjId = prj; order.PrjName = "订货项目"; order.PrjCode = prj;
            order.Code = prj + "-CG-1"; order.ContractName = "水泥钢筋采购"; order.ContractType = "采购";
            order.YiFangName = "华建建材公司"; order.YiFangID = "SI0001"; order.BizDate = new SmartDate(DateTime.Today); order.ContractMoney = 17000m;
            foreach (string[] typed in new[] { new[] { "CL001", "水泥", "450" }, new[] { "CL002", "钢筋", "4000" } })
            {
                ConMatInfo line = new ConMatInfo();
                // The earlier order's lines are filled by hand with no material id, as a user
                // would type them.
                line.MatCode = typed[0]; line.MatName = typed[1]; line.MatUnits = "吨"; line.MatPrice = decimal.Parse(typed[2]);
                order.MatInfoList.Add(line);
            }
            order = order.Commit();
            // The new contract is never committed, so the cleanup removes only the earlier order.
            CGContractInfoBiz c = ContractInfoBiz<CGContractInfoBiz>.NewContract();
            c.PrjId = prj;
            string[] listed = null;
            try
            {
                CGContractCtl ctrl = new CGContractCtl();
                using (Form form = new Form())
                using (Timer pick = new Timer())
                {
                    form.Controls.Add(ctrl);
                    form.Show();
                    ctrl.BizObject = c;
                    ctrl.Rebind();
                    DevExpress.XtraGrid.GridControl grid = ctrl.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single();
                    // The timer is started before the menu click, so its tick runs while the
                    // picker is open. It stops itself first so that it acts once, then reads the
                    // listed codes, focuses CL002 and presses the dialog's accept button.
                    pick.Interval = 200;
                    pick.Tick += delegate
                    {
                        pick.Stop();
                        Jalvovia.Dlg.SelectDlgForm dialog = Application.OpenForms.OfType<Jalvovia.Dlg.SelectDlgForm>().Single();
                        DevExpress.XtraGrid.Views.Grid.GridView rows = (DevExpress.XtraGrid.Views.Grid.GridView)dialog.DataCtrl.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                        listed = Enumerable.Range(0, rows.RowCount).Select(r => (string)rows.GetRowCellValue(r, "Code")).ToArray();
                        rows.FocusedRowHandle = Array.IndexOf(listed, "CL002");   // a click on its row
                        ((IButtonControl)dialog.AcceptButton).PerformClick();
                    };
                    pick.Start();
                    // The click returns after the picker has closed, so listed has been filled by
                    // the tick by the time it is asserted.
                    grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "增加材料").PerformClick();
                    Assert.Equal(new[] { "CL001", "CL002" }, listed);
                    DevExpress.XtraGrid.Views.Grid.GridView lines = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The grid shows one line, the picked material, and the contract's MatInfoList
                    // holds that same line.
                    Assert.Equal(1, lines.RowCount);
                    Assert.Equal("钢筋", lines.GetRowCellValue(0, "MatName"));
                }
                ConMatInfo picked = Assert.Single(c.MatInfoList);
                // Code, unit and price are carried over from the earlier order's CL002 line.
                Assert.Equal(new object[] { "CL002", "吨", 4000m }, new object[] { picked.MatCode, picked.MatUnits, picked.MatPrice });
            }
            finally
            {
                ContractInfoBiz<CGContractInfoBiz>.DeleteContract(order.Id);
                BaseInstanceBiz<CGContractInfoBiz>.Delete(order.Id);
            }
        }

        [Fact]
        public void SubcontractStatisticsCountContractsAndLeaveOwnerDesignatedOnesOutOfTheRate()
        {
            string prj = "T11S" + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                Exec("INSERT INTO usys_dept (dt_deptID, dt_deptCaption, dt_wbs, dt_Pwbs, dt_deptFlag) VALUES (@p0, '统计项目', @p1, '01', 4)", prj, "01" + prj);
                // Five subcontracts for the project; the last has FA_ProtocolFlag 1 and one has
                // the owner-designated type. ContractCount 4 leaves the protocol row out, but
                // ContractMoney 660 = 100 + 200 + 300 + 50 + 10 includes it.
                Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactMoney, FA_PactState, FA_ProtocolFlag, FA_PactType) VALUES (@p0, @p1, 'F1', 100, 3, 0, '专业分包')", prj + "-1", prj);
                Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactMoney, FA_PactState, FA_ProtocolFlag, FA_PactType) VALUES (@p0, @p1, 'F2', 200, 2, 0, '专业分包')", prj + "-2", prj);
                Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactMoney, FA_PactState, FA_ProtocolFlag, FA_PactType) VALUES (@p0, @p1, 'F3', 300, 1, 0, '甲指分包')", prj + "-3", prj);
                Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactMoney, FA_PactState, FA_ProtocolFlag, FA_PactType) VALUES (@p0, @p1, 'F4', 50, 1, 0, '专业分包')", prj + "-4", prj);
                Exec("INSERT INTO YWHT_FBPact (FA_ID, FA_PrjID, FA_PactNo, FA_PactMoney, FA_PactState, FA_ProtocolFlag, FA_PactType) VALUES (@p0, @p1, 'F1-1', 10, 1, 1, '专业分包')", prj + "-5", prj);
                // One payment of 60 against F1 gives PayMoney 60.
                Exec("INSERT INTO YWHT_ContractPay (ID, ContractID, PayMoney) VALUES (@p0, @p1, 60)", prj + "-p", prj + "-1");

                FBContractCountList list = BaseInstanceBiz<FBContractCountList>.New();
                list.PrjId = prj;
                // Execute reports success with true before ResultList is read.
                Assert.True(list.Execute());
                FBContractCountItem1 row = list.ResultList.Single();
                Assert.Equal(4, row.ContractCount);
                Assert.Equal(1, row.ProtocolCount);
                Assert.Equal(1, row.BreakCount);
                Assert.Equal(1, row.BalanceCount);
                Assert.Equal(1, row.JiaZhiContractCount);
                Assert.Equal(660m, row.ContractMoney);
                Assert.Equal(60m, row.PayMoney);
                // 1 / 3 * 100 = 33.333…, rounded to two places gives 33.33; without the
                // owner-designated contract, 1 / 2 * 100 = 50.
                Assert.Equal(33.33m, row.BalanceRate);   // 1 settled of 3 in force
                Assert.Equal(50m, row.BalanceRate1);     // 1 settled of 2 in force without the owner-designated one
            }
            finally
            {
                Exec("DELETE FROM YWHT_ContractPay WHERE ID=@p0", prj + "-p");
                Exec("DELETE FROM YWHT_FBPact WHERE FA_PrjID=@p0", prj);
                Exec("DELETE FROM usys_dept WHERE dt_deptID=@p0", prj);
            }
        }

        [Fact]
        public void PaymentAmountIsWrittenInCapitalNumerals()
        {
            // One 零 stands for the run of zero digits, as in 10001.5 and 1000000001. An amount
            // that ends in 角 or 元 gets 整, one that ends in 分 does not, and an amount under one
            // yuan has no 元 part.
            Assert.Equal("壹万零壹元伍角整", ConvertRMB.ToRMB(10001.5m));
            Assert.Equal("壹拾亿零壹元整", ConvertRMB.ToRMB(1000000001m));
            Assert.Equal("伍分", ConvertRMB.ToRMB(0.05m));
            Assert.Equal("壹佰元零伍分", ConvertRMB.ToRMB(100.05m));
        }
    }
}
