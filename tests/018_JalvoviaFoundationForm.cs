/*
 * Covers the foundation data of the Jalvovia database: suppliers, subcontractors with their
 * managers, dictionary classes and entries, resource categories and materials, owners, project
 * details, cost subjects, quality divisions, subcontract payments and drawings. The business tests
 * save through the Biz classes and read back through the same lists, while the UI tests show the
 * forms and drive them by clicks. Where a click opens a modal dialog, a WinForms timer started
 * beforehand ticks inside that dialog's message loop and answers it, so the click returns. Random
 * codes keep runs apart, and most tests remove their rows in finally.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Xunit;

namespace Jalvovia.Tests
{
    public class FoundationFormTests
    {
        [Fact]
        public void SupplierPageListsTheSuppliers()
        {
            SupplierPageQueryList query = new SupplierPageQueryList();
            query.PageIndex = 1;
            query.PageSize = 20;
            SupplierPageQueryList list = SupplierPageQueryList.Get(query);
            Assert.True(list.TotalCount >= 1);
            // A page holds at most PageSize rows, so the count is 20 when more exist and
            // TotalCount otherwise.
            Assert.Equal(list.TotalCount > 20 ? 20 : list.TotalCount, list.Count);
            // Relies on supplier SI0001 named 华建建材公司 being in the database.
            Assert.Contains(list, s => s.Id == "SI0001" && s.Name == "华建建材公司");
        }

        [Fact]
        public void SupplierSavedFromTheDetailFormIsFoundAgainAndDeleted()
        {
            SupplierAllInfoBiz biz = new SupplierAllInfoBiz();
            biz.Code = "T18-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            biz.Name = "测试供货商" + biz.Code;
            biz.PrjId = "D01";
            biz.IsHeGe = true;
            // Marked committed before Save, then looked up by its code through QueryStr on the
            // paged list.
            biz.MarkCommited(true);
            biz.Save();
            SupplierPageQueryList query = new SupplierPageQueryList();
            query.PageIndex = 1;
            query.PageSize = 20;
            query.QueryStr = biz.Code;
            // Single requires the random code to match exactly one supplier.
            SupplierAllInfoBiz found = SupplierPageQueryList.Get(query).Single();
            Assert.Equal(biz.Name, found.Name);
            Assert.True(found.IsHeGe);
            // The found object is marked deleted and then deleted by id, and the paged total of 0
            // afterwards shows the row is gone.
            found.DoMarkDeleted();
            found.DeleteItem(found.Id);
            Assert.Equal(0, SupplierPageQueryList.Get(query).TotalCount);
        }

        [Fact]
        public void SubcontractorWithManagersSavesAndQualifiedListFiltersByType()
        {
            AllSubContractorBiz biz = BaseInstanceBiz<AllSubContractorBiz>.New();
            biz.Code = "T18-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            biz.Name = "测试劳务" + biz.Code;
            biz.Type = 1;
            biz.Flag = 1;
            // The manager is created with the subcontractor's id, so it belongs to this instance
            // when the parent is saved.
            ManagerBiz manager = EditChildItem<ManagerBiz>.CreateChildItem(biz.Id);
            manager.TeamManager = "班组长甲";
            biz.ManagerList.Add(manager);
            biz.Save();
            try
            {
                // Fetching anew shows the manager list was saved with its parent.
                Assert.Equal("班组长甲", AllSubContractorBiz.GetById(biz.Id).ManagerList.Single().TeamManager);
                PageAllSubContractorQueryList labour = new PageAllSubContractorQueryList();
                labour.PageIndex = 1;
                labour.PageSize = 50;
                labour.QueryStr = biz.Code;
                // This Type 1 subcontractor is expected under FenBaoType 2 and not under
                // FenBaoType 1, so switching the filter changes the count from 1 to 0.
                labour.FenBaoType = 2;
                labour.Execute();
                Assert.Equal(1, labour.TotalCount);
                labour.FenBaoType = 1;
                labour.Execute();
                Assert.Equal(0, labour.TotalCount);
            }
            finally
            {
                biz.DeleteByInstanceId(biz.Id);
            }
        }

        [Fact]
        public void DictionaryEntryGetsTheNextWbsUnderItsParent()
        {
            // The class id is random, so the new entry is the first of its class at the root.
            Jalvovia.FoundationBiz.Dictionary.FoundationDicBiz first = Jalvovia.FoundationBiz.Dictionary.EditTreeInfo<Jalvovia.FoundationBiz.Dictionary.FoundationDicListBiz, Jalvovia.FoundationBiz.Dictionary.FoundationDicBiz>.New();
            string cls = "T18" + Guid.NewGuid().ToString("N").Substring(0, 8);
            first.MID = cls;
            first.Pwbs = "";
            first.Name = "一";
            first = first.Save();
            Jalvovia.FoundationBiz.Dictionary.FoundationDicBiz child = Jalvovia.FoundationBiz.Dictionary.EditTreeInfo<Jalvovia.FoundationBiz.Dictionary.FoundationDicListBiz, Jalvovia.FoundationBiz.Dictionary.FoundationDicBiz>.New();
            child.MID = cls;
            // The child's parent Wbs comes from the saved first entry, so that entry must be saved
            // first.
            child.Pwbs = first.Wbs;
            child.Name = "一之一";
            child = child.Save();
            // Each level adds three digits: the first root entry is 001 and its first child
            // 001001.
            Assert.Equal("001", first.Wbs);
            Assert.Equal("001001", child.Wbs);
            Jalvovia.FoundationBiz.Dictionary.FoundationDicListBiz list = Jalvovia.FoundationBiz.Dictionary.FoundationDicListBiz.Get(new Jalvovia.FoundationBiz.Dictionary.FoundationDicListBiz { MID = cls });
            Assert.Equal(2, list.Count);
            // Removes every entry of the random class.
            PKPTBizTests.Sql("Jalvovia", "DELETE FROM DSYS_Data_DictInfo WHERE DI_DCID = @p0", cls);
        }

        [Fact]
        public void NewDictionaryClassNumbersAfterTheLegacyClasses()
        {
            Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz cls = Jalvovia.FoundationBiz.Dictionary.EditTreeInfo<Jalvovia.FoundationBiz.Dictionary.FoundationCatalogListBiz, Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz>.New();
            cls.Pwbs = "";
            cls.Name = "测试目录";
            cls = cls.Save();
            try
            {
                // The new class gets a three-digit Wbs, the same form as the classes already
                // there.
                Assert.Matches("^[0-9]{3}$", cls.Wbs);
                Assert.Contains(Jalvovia.FoundationBiz.Dictionary.FoundationCatalogListBiz.Get(), c => c.Id == cls.Id && c.Wbs == cls.Wbs);
            }
            finally
            {
                PKPTBizTests.Sql("Jalvovia", "DELETE FROM DSYS_Data_DictClass WHERE DC_ID = @p0", cls.Id);
            }
        }

        [Fact]
        public void NewResourceItemTakesTheNextCodeOfItsClass()
        {
            MatInfoEx item = BaseInstanceBiz<MatInfoEx>.New();
            item.MID = "MC0101";
            item.MCode = "T18" + Guid.NewGuid().ToString("N").Substring(0, 4);
            MatInfoEx e = new MatInfoEx();
            e.Code = item.MCode;
            // GetCodeByMCode gives the next code suffix for the MCode. A fresh MCode gets 001, so
            // the first code is MCode + 001.
            item.Code = item.MCode + MatInfoEx.GetCodeByMCode(e).Code;
            item.Name = "测试资源";
            item.Save();
            try
            {
                Assert.Equal(item.MCode + "001", item.Code);
                // After the save, the same lookup moves on to 002.
                Assert.Equal("002", MatInfoEx.GetCodeByMCode(e).Code);
                Assert.Contains(MatInfoListEx.Get(new MatInfoListEx { MID = "MC0101" }), m => m.Code == item.Code);
            }
            finally
            {
                PKPTBizTests.Sql("Jalvovia", "DELETE FROM Binf_MatInfo WHERE MI_MCode = @p0", item.MCode);
            }
        }
    }
}
namespace Jalvovia.Tests
{
    public class FoundationFormUiTests
    {
        [Fact]
        public void SupplierSelectCtrlShowsQualifiedSuppliers()
        {
            using (System.Windows.Forms.Form host = new System.Windows.Forms.Form())
            {
                Jalvovia.FoundationForm.SupplierSelectCtrl ctrl = new Jalvovia.FoundationForm.SupplierSelectCtrl();
                ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                host.Controls.Add(ctrl);
                host.Show();
                System.Windows.Forms.Application.DoEvents();
                // gridView1 is private to SupplierCtrlEx, so it is read by reflection.
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Jalvovia.FoundationForm.SupplierCtrlEx)
                    .GetField("gridView1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ctrl);
                Assert.True(view.RowCount >= 1);
                view.FocusedRowHandle = 0;
                view.SelectRow(0);
                // Focusing and selecting row 0 makes SI0001 the current supplier.
                Assert.Equal("SI0001", ctrl.Current.Id);
            }
        }

        // 供应商管理's bill (SupplierDetailFormEx): the "..." of 供应物资类别 lists the material classes and fills the picked one's name.
        [Fact]
        public void SupplierBillPicksItsMaterialClass()
        {
            System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Jalvovia.Platform.MyContext context = new Jalvovia.Platform.MyContext();
            context.CurrDeptInfo = Jalvovia.Platform.DeptInfo.NewDeptInfo("D01");
            using (Jalvovia.FoundationForm.SupplierDetailFormEx bill = new Jalvovia.FoundationForm.SupplierDetailFormEx(context, null, null))
            using (System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer())
            {
                bill.Show();
                // part is the private detail control inside the form, and its private
                // Edit_SupplyMatClass is the button edit under test.
                object part = typeof(Jalvovia.FoundationForm.SupplierDetailFormEx).GetField("part", hidden).GetValue(bill);
                DevExpress.XtraEditors.ButtonEdit edit = (DevExpress.XtraEditors.ButtonEdit)typeof(Jalvovia.FoundationForm.SupplierDetailCtrl).GetField("Edit_SupplyMatClass", hidden).GetValue(part);
                string[] listed = null;
                pick.Interval = 200;
                // Runs while the material-class popup is open. It stops itself so it acts only
                // once, reads every name from the popup's grid, selects 建筑材料 and clicks 确定 to
                // close the popup.
                pick.Tick += delegate
                {
                    pick.Stop();
                    Jalvovia.Dlg.FloatForm form = System.Windows.Forms.Application.OpenForms.OfType<Jalvovia.Dlg.FloatForm>().Single();
                    // The grid sits in a private field of the generic select dialog that the
                    // FloatForm holds.
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Jalvovia.Dlg.SimpleSelectDlg<MatClassList, MatClassInfo>).GetField("gridView1", hidden).GetValue(form.GridView);
                    listed = Enumerable.Range(0, view.RowCount).Select(r => (string)view.GetRowCellValue(r, "Name")).ToArray();
                    view.ClearSelection();
                    // ClearSelection leaves only the chosen row selected, and IndexOf finds that
                    // row by name.
                    view.SelectRow(Array.IndexOf(listed, "建筑材料"));
                    form.Controls.OfType<System.Windows.Forms.Panel>().Single().Controls.OfType<System.Windows.Forms.Button>().Single(b => b.Text == "确定").PerformClick();
                };
                // Started before the click, since the click does not return until the tick closes
                // the popup.
                pick.Start();
                edit.PerformClick(edit.Properties.Buttons[0]);
                bill.BizObject.DoMarkClean();
                // listed is filled by the tick, so this checks the classes were listed in this
                // order.
                Assert.Equal(new[] { "机械设备", "土方机械", "建筑材料", "人工" }, listed);
                Assert.Equal("建筑材料", bill.BizObject.SupplyMatClass);
            }
        }
    }
}
namespace Jalvovia.Tests
{
    public class FoundationOwnerTests
    {
        [Fact]
        public void ProprietorListReadsTheOwners()
        {
            Jalvovia.FoundationBiz.ProprietorList list = new Jalvovia.FoundationBiz.ProprietorList();
            list.Execute();
            // The owners come back in the first table of MasterDataset.
            System.Data.DataTable table = list.MasterDataset.Tables[0];
            Assert.Contains(table.Rows.Cast<System.Data.DataRow>(), r => (string)r["ID"] == "PP0001");
        }

        [Fact]
        public void ProprietorFormListsTheOwners()
        {
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form())
            using (Jalvovia.FoundationForm.ProprietorForm form = new Jalvovia.FoundationForm.ProprietorForm())
            {
                main.IsMdiContainer = true;
                main.Show();
                form.MdiParent = main;
                // InitForm runs before Show, with the form as an MDI child of a shown container.
                form.InitForm();
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                // gridView is private to the generic BaseQueryTreeListForm, so reflection reads it
                // with ProprietorList as the type argument.
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Jalvovia.FoundationForm.BaseForm.BaseQueryTreeListForm<Jalvovia.FoundationBiz.ProprietorList>)
                    .GetField("gridView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.True(view.RowCount >= 1);
                // The ID column is present in the grid but kept hidden.
                Assert.False(view.Columns["ID"].Visible);
            }
        }
    }

    public class FoundationFormScreenJobTests
    {
        private static void Exec(string sql, params object[] values)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.Common.DbCommand command = db.GetSqlStringCommand(sql);
            for (int i = 0; i < values.Length; i++)
                db.AddInParameter(command, "@p" + i, System.Data.DbType.Object, values[i]);
            db.ExecuteNonQuery(command);
        }

        // 业主信息's 增加 as the ribbon's button runs it: 确定 on an empty name is refused (its message box is closed by
        // the second timer) and saves nothing; with a name typed, 确定 saves the owner and the list finds it.
        [Fact]
        public void OwnerDialogRefusesAnEmptyNameAndSavesATypedOne()
        {
            string code = "T25-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int before = -1, afterEmpty = -1;
            // Counts the owners by running the list afresh each time.
            Func<int> count = delegate
            {
                Jalvovia.FoundationBiz.ProprietorList list = new Jalvovia.FoundationBiz.ProprietorList();
                list.Execute();
                return list.MasterDataset.Tables[0].Rows.Count;
            };
            using (System.Windows.Forms.Form main = new System.Windows.Forms.Form())
            using (Jalvovia.FoundationForm.ProprietorForm form = new Jalvovia.FoundationForm.ProprietorForm())
            using (System.Windows.Forms.Timer press = new System.Windows.Forms.Timer())
            using (System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer())
            {
                main.IsMdiContainer = true;
                main.Show();
                form.MdiParent = main;
                form.InitForm();
                form.Show();
                press.Interval = 200;
                // Fires once inside the info dialog's loop. It counts the owners, presses the
                // accept button on empty fields, lets the refusal and its closing run, and counts
                // again. It then types code and name and presses accept once more.
                press.Tick += delegate
                {
                    press.Stop();
                    Jalvovia.FoundationForm.ProprietorInfoForm dialog = System.Windows.Forms.Application.OpenForms.OfType<Jalvovia.FoundationForm.ProprietorInfoForm>().Single();
                    before = count();
                    ((System.Windows.Forms.IButtonControl)dialog.AcceptButton).PerformClick();
                    // DoEvents lets the dismiss timer close the refusal box before the second
                    // count.
                    System.Windows.Forms.Application.DoEvents();
                    afterEmpty = count();
                    // The first two text edits of the layout panel take code and name, in that
                    // order.
                    DevExpress.XtraEditors.TextEdit[] edits = dialog.Controls.OfType<System.Windows.Forms.TableLayoutPanel>().Single()
                        .Controls.OfType<DevExpress.XtraEditors.TextEdit>().ToArray();
                    edits[0].Text = code;
                    edits[1].Text = "业主" + code;
                    ((System.Windows.Forms.IButtonControl)dialog.AcceptButton).PerformClick();
                };
                dismiss.Interval = 300;
                // Keeps ticking every 300 ms and closes any modal form except the info dialog.
                dismiss.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                        .Where(f => f.Modal && !(f is Jalvovia.FoundationForm.ProprietorInfoForm)).ToArray())
                        f.Close();
                };
                press.Start();
                dismiss.Start();
                // New returns once the dialog has closed, and the test expects true after the
                // typed owner is accepted.
                Assert.True(form.New());
                // An unchanged count after the empty accept shows the refusal saved nothing.
                Assert.Equal(before, afterEmpty);
                // Refresh reloads the list so the new owner appears in the grid.
                form.Refresh();
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(Jalvovia.FoundationForm.BaseForm.BaseQueryTreeListForm<Jalvovia.FoundationBiz.ProprietorList>)
                    .GetField("gridView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                try
                {
                    // Rows are matched by the column captions 编码 and 业主名称.
                    Assert.Contains(Enumerable.Range(0, view.RowCount), r => (string)view.GetRowCellValue(r, "编码") == code && (string)view.GetRowCellValue(r, "业主名称") == "业主" + code);
                }
                finally
                {
                    Exec("DELETE FROM BINF_Proprietor WHERE PP_Code = @p0", code);
                }
            }
        }

        // 数据字典's 删除目录 on a category that has a sub-category but no entries: the prompt is answered with its first
        // button (OK) and the refusal is closed by the timer; the category stays, so its sub-category keeps its parent.
        [Fact]
        public void DictionaryClassWithASubClassIsNotDeleted()
        {
            Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz parent = Jalvovia.FoundationBiz.Dictionary.EditTreeInfo<Jalvovia.FoundationBiz.Dictionary.FoundationCatalogListBiz, Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz>.New();
            parent.Pwbs = "";
            parent.Name = "测试目录";
            parent = parent.Save();
            Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz child = Jalvovia.FoundationBiz.Dictionary.EditTreeInfo<Jalvovia.FoundationBiz.Dictionary.FoundationCatalogListBiz, Jalvovia.FoundationBiz.Dictionary.FoundationCatalogBiz>.New();
            // The child sits under the parent's Wbs, giving the parent a sub-class but no entries.
            child.Pwbs = parent.Wbs;
            child.Name = "测试子目录";
            child = child.Save();
            try
            {
                using (Jalvovia.FoundationForm.DictionaryExForm form = new Jalvovia.FoundationForm.DictionaryExForm())
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer())
                {
                    form.Show();
                    // Focusing the parent's node makes it the tree's current class, which the next
                    // line checks by Id.
                    form.TreeCtrl.treeList1.FocusedNode = form.TreeCtrl.treeList1.FindNodeByFieldValue("Wbs", parent.Wbs);
                    Assert.Equal(parent.Id, form.TreeCtrl.Current.Id);
                    answer.Interval = 200;
                    // On each tick, presses the first button of every open modal form, answering
                    // the prompt and then the refusal.
                    answer.Tick += delegate
                    {
                        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToArray())
                            f.Controls.OfType<System.Windows.Forms.Button>().First().PerformClick();
                    };
                    // Started before the delete click, which does not return while its dialogs are
                    // open. btnDelClass is private and reached by reflection.
                    answer.Start();
                    ((DevExpress.XtraBars.BarItem)typeof(Jalvovia.FoundationForm.DictionaryExForm).GetField("btnDelClass", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
                }
                // The parent is still listed, so the delete was refused.
                Assert.Contains(Jalvovia.FoundationBiz.Dictionary.FoundationCatalogListBiz.Get(), c => c.Id == parent.Id);
            }
            finally
            {
                // Both classes are removed together.
                Exec("DELETE FROM DSYS_Data_DictClass WHERE DC_ID IN (@p0, @p1)", parent.Id, child.Id);
            }
        }

        // 资源目录: after a lookup that finds no material, 删除 on a category that holds materials is still refused (the
        // prompt and the refusal are answered with their first button by the timer), so its materials keep their category.
        // With the focus then cleared, the tree menu's 删除节点, 重命名, 节点展开/收合 and 复制ID have no category to act on:
        // they throw nothing and remove no category.
        [Fact]
        public void ResourceCategoryWithMaterialsIsNotDeletedAfterAnEmptyLookup()
        {
            ResourceDirItemEx cls = EditTreeInfo<ResourceDirItemEx>.New();
            cls.Pwbs = "";
            cls.Name = "测试类别" + Guid.NewGuid().ToString("N").Substring(0, 6);
            cls.Code = "T18";
            cls.ApplyEdit();
            cls = cls.Save();
            MatInfoEx mat = BaseInstanceBiz<MatInfoEx>.New();
            mat.MID = cls.Id;
            mat.MCode = "T18" + Guid.NewGuid().ToString("N").Substring(0, 4);
            // The material takes the first code of its MCode and belongs to the new category
            // through MID.
            mat.Code = mat.MCode + "001";
            mat.Name = "测试资源";
            mat.Save();
            // The category count before the test, compared at the end to show none was removed.
            int before = ResourceDirListEx.Get().Count;
            try
            {
                using (Jalvovia.FoundationForm.MatResourceForm form = new Jalvovia.FoundationForm.MatResourceForm())
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer())
                {
                    System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    form.Show();
                    form.TreeCtrl.treeList1.FocusedNode = form.TreeCtrl.treeList1.FindNodeByFieldValue("Wbs", cls.Wbs);
                    form.RefreashDate();
                    // With the category focused, the refresh lists its one material.
                    Assert.Single(form.List);
                    ((DevExpress.XtraBars.BarEditItem)typeof(Jalvovia.FoundationForm.MatResourceForm).GetField("barEditItem1", flags).GetValue(form)).EditValue = "T18-" + Guid.NewGuid().ToString("N");
                    // The lookup text was set to a random code just above, so GetDataByFilter
                    // finds nothing.
                    form.GetDataByFilter();
                    Assert.Empty(form.List);
                    answer.Interval = 200;
                    answer.Tick += delegate
                    {
                        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToArray())
                            f.Controls.OfType<System.Windows.Forms.Button>().First().PerformClick();
                    };
                    // Started before btnDel is clicked, so both the prompt and the refusal are
                    // answered with their first button.
                    answer.Start();
                    ((DevExpress.XtraBars.BarItem)typeof(Jalvovia.FoundationForm.MatResourceForm).GetField("btnDel", flags).GetValue(form)).PerformClick();
                    // With no focused node, each menu item below has no category to act on.
                    form.TreeCtrl.treeList1.FocusedNode = null;
                    foreach (string text in new[] { "删除节点", "重命名", "节点展开/收合", "复制ID" })
                        form.TreeCtrl.treeList1.ContextMenuStrip.Items.OfType<System.Windows.Forms.ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
                    // Current stays null after the menu clicks.
                    Assert.Null(form.TreeCtrl.Current);
                }
                Assert.Contains(ResourceDirListEx.Get(), c => c.Id == cls.Id);
                // The same count as before shows that neither the delete nor the menu items
                // removed a category.
                Assert.Equal(before, ResourceDirListEx.Get().Count);
            }
            finally
            {
                // Materials are deleted before their category.
                Exec("DELETE FROM Binf_MatInfo WHERE MI_MCode = @p0", mat.MCode);
                Exec("DELETE FROM Binf_MatClass WHERE MC_ID = @p0", cls.Id);
            }
        }

        [Fact]
        public void ProjectDetailSaveRecordsTheTimeOfANewStateAndTheNextCodeFollowsTheUsedOnes()
        {
            PrjBaseInfoBiz prj = PrjBaseInfoBiz.GetById("D0101");
            int oldState = prj.PrjState;
            try
            {
                // Switches to 1 when the state is 3 and to 3 otherwise, so the state always
                // changes and a new state time is recorded.
                prj.PrjState = oldState == 3 ? 1 : 3;
                prj.QualityAim = "优良";
                prj.JFUnit.Fax = "010-1234";
                // Marked dirty explicitly before Save.
                prj.DoMarkDirty();
                prj.Save();
                PrjBaseInfoBiz again = PrjBaseInfoBiz.GetById("D0101");
                Assert.Equal(prj.PrjState, again.PrjState);
                // PrjStateTime is indexed by state and holds the day the state was set, as
                // yyyy-MM-dd.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), again.PrjStateTime[again.PrjState]);
                Assert.Equal("优良", again.QualityAim);
                Assert.Equal("010-1234", again.JFUnit.Fax);
                // The next serial code under 0101 is expected as 0101001.
                Assert.Equal("0101001", PrjBaseInfoBiz.GetPrjSNCode("0101"));
            }
            finally
            {
                // Restores the old state and clears the quality aim, then removes every state time
                // and unit row of D0101.
                Exec("UPDATE PSYS_PrjInfo SET PrjState = @p0, QualityAim = NULL WHERE PrjID = 'D0101'", oldState);
                Exec("DELETE FROM PSYS_PrjStateTime WHERE PrjID = 'D0101'");
                Exec("DELETE FROM PSYS_PrjUnit WHERE PrjID = 'D0101'");
            }
        }

        [Fact]
        public void CostSubjectAddedToTheTreeIsSavedUnderItsParent()
        {
            CostSubjectList list = EditTreeList<CostSubjectList, CostSubject>.Get(string.Empty);
            CostSubject parent = EditTreeChildItem<CostSubject>.CreateChildItem(string.Empty);
            parent.Name = "测试科目" + Guid.NewGuid().ToString("N").Substring(0, 6);
            parent.Code = "T18";
            // The parent Wbs T18 gives the saved subject the Wbs T18001, the first three-digit
            // number under it.
            parent.Pwbs = "T18";
            list.Add(parent);
            list = list.Save();
            try
            {
                CostSubject saved = EditTreeList<CostSubjectList, CostSubject>.Get(string.Empty).Single(c => c.Name == parent.Name);
                Assert.Equal("T18001", saved.Wbs);
            }
            finally
            {
                // Removes every subject under the parent Wbs T18.
                Exec("DELETE FROM YWCB_CostSubject WHERE Ja_Pwbs = 'T18'");
            }
        }

        [Fact]
        public void QualityExamineReadsTheDivisionLevelsAndSavesTheAcceptance()
        {
            string prj = "T18" + Guid.NewGuid().ToString("N").Substring(0, 8);
            UnitProjectList division = EditTreeList<UnitProjectList, UnitProjectDivide>.Get(prj);
            UnitProjectDivide unit = EditTreeChildItem<UnitProjectDivide>.CreateChildItem(prj);
            unit.Name = "1号楼";
            unit.LevelClass = "分部工程";
            unit.Pwbs = "";
            // GetNewWbs with an empty parent gives the first root number, which the assertion
            // below expects as 00001.
            unit.Wbs = division.GetNewWbs("");
            division.Add(unit);
            division.Save();
            try
            {
                Assert.Equal("00001", unit.Wbs);
                QualityUnitProjectList quality = EditTreeList<QualityUnitProjectList, QualityUnitProject>.Get(prj);
                // The quality list reads the same division with Level 7 and the level class 分部工程.
                Assert.Equal(7, quality.Single().Level);
                Assert.Equal("分部工程", quality.Single().LevelClass);
                quality.Single().ReceiptNum = 4;
                quality.Save();
                // A fresh read shows the receipt number was saved.
                Assert.Equal(4, EditTreeList<QualityUnitProjectList, QualityUnitProject>.Get(prj).Single().ReceiptNum);
            }
            finally
            {
                Exec("DELETE FROM ZL_UnitProjectDivide WHERE ZL_PrjID = @p0", prj);
            }
        }

        [Fact]
        public void SubcontractPaymentStatisticSplitsEarlierPaymentsByKindAndCountsThisPeriod()
        {
            string pact = "T18" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // FA_YiFangName is set to the contract id, so the statistic row can be found by
            // SubContractor equal to it.
            Exec("INSERT INTO YWHT_FBPACT (FA_ID, FA_PrjID, FA_YiFangID, FA_YiFangName, FA_PactMoney) VALUES (@p0, 'D0101', @p0, @p0, 1000)", pact);
            // A 100 advance and a 200 progress payment two months back count as earlier payments,
            // while the 50 dated today falls in this period.
            Exec("INSERT INTO YWHT_ContractPay (ID, ContractID, ContractType, MoneyStyle, PayMoney, BizDate) VALUES (@p0, @p1, '分包合同', '预付款', 100, @p2)",
                pact + "a", pact, DateTime.Today.AddMonths(-2));
            Exec("INSERT INTO YWHT_ContractPay (ID, ContractID, ContractType, MoneyStyle, PayMoney, BizDate) VALUES (@p0, @p1, '分包合同', '进度款', 200, @p2)",
                pact + "b", pact, DateTime.Today.AddMonths(-2));
            Exec("INSERT INTO YWHT_ContractPay (ID, ContractID, ContractType, MoneyStyle, PayMoney, BizDate) VALUES (@p0, @p1, '分包合同', '进度款', 50, @p2)",
                pact + "c", pact, DateTime.Today);
            try
            {
                SubContractBiz_2j3List stat = new SubContractBiz_2j3List();
                stat.PrjId = "D01";
                stat.Execute();
                SubContractBiz_selranex row = stat.ResultList.Single(r => r.SubContractor == pact);
                Assert.Equal(100m, row.PreMoney);
                Assert.Equal(200m, row.BalanceMoney);
                Assert.Equal(50m, row.ThisPreMoney);
                // 1000 − 100 − 200 − 50 = 650 still owed.
                Assert.Equal(650m, row.OweMoney);
                // Rate is the paid share in percent: (100 + 200 + 50) / 1000 = 35.
                Assert.Equal(35m, row.Rate);
            }
            finally
            {
                // Payments are deleted before their contract.
                Exec("DELETE FROM YWHT_ContractPay WHERE ContractID = @p0", pact);
                Exec("DELETE FROM YWHT_FBPACT WHERE FA_ID = @p0", pact);
            }
        }

        [Fact]
        public void DrawingListShowsForwardingRowsAndOnlyTheNewestEditionWhenAsked()
        {
            string no = "T18" + Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (string edition in new string[] { "A", "B" })
            {
                // Creates one drawing per edition, A then B, each with two send records.
                DrawingItem item = Csla.DataPortal.Create<DrawingItem>();
                item.PrjId = "D0101";
                item.DrawingNo = no;
                item.SheetNo = "1";
                item.Edition = edition;
                item.SendRecords.Add(new DrawingSendRecord { SendUnit = "监理", SendCount = 2 });
                item.SendRecords.Add(new DrawingSendRecord { SendUnit = "分包", SendCount = 1 });
                item.Save();
            }
            try
            {
                DrawingList list = new DrawingList();
                list.PrjId = "D0101";
                list.Execute();
                // Without IsOnlyNew each send record gives a row: 2 editions × 2 records = 4.
                Assert.Equal(4, list.MasterDataset.Tables[0].Select("图号 = '" + no + "'").Length);
                list.IsOnlyNew = true;
                list.Execute();
                System.Data.DataRow[] rows = list.MasterDataset.Tables[0].Select("图号 = '" + no + "'");
                Assert.Equal(2, rows.Length);
                // With IsOnlyNew only edition B's two rows are left.
                Assert.All(rows, r => Assert.Equal("B", r["版次"]));
            }
            finally
            {
                // Send rows are deleted first through their drawing's number, then the drawings.
                Exec("DELETE s FROM GC_DrawingSend s JOIN GC_Drawing d ON d.ID = s.DrawingID WHERE d.DrawingNo = @p0", no);
                Exec("DELETE FROM GC_Drawing WHERE DrawingNo = @p0", no);
            }
        }
    }
}
