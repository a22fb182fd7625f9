/*
 * Exercises the task library screen against the live data store: helpers save categories and
 * tasks, each test opens TaskResourceForm or calls the numbering methods directly, and each
 * finally block deletes what its test created, tasks before their category and children before
 * their parent.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.TaskManageBiz;
using Jalvovia.TaskManageForm;
using Xunit;

namespace Jalvovia.Tests
{
    // The task library screen: categories in a tree, the tasks of the focused category in the grid.
    public class TaskManageFormTests
    {
        /// <summary>
        /// The saved item's Wbs is built from pwbs, as the second test shows. The item is then
        /// marked old so that Delete can remove it later.
        /// </summary>
        private static ResourceDirItemEx NewCategory(string pwbs, string code, string name)
        {
            ResourceDirItemEx item = EditTreeInfo<ResourceDirItemEx>.New();
            item.Pwbs = pwbs;
            item.Code = code;
            item.Name = name;
            item.ApplyEdit();
            item.Save();
            item.DoMarkAsOld();
            return item;
        }

        private static void Delete(ResourceDirItemEx item)
        {
            item.DoMarkDirty();
            item.DoMarkDeleted();
            item.Save();
        }

        /// <summary>
        /// Links the task to its category by Id and code, and takes the next free task code under
        /// that code. For example, the first task of category T123 gets T123001.
        /// </summary>
        private static TaskInfoEx NewTask(ResourceDirItemEx category, string name)
        {
            TaskInfoEx task = TaskInfoEx.New();
            task.MID = category.Id;
            task.MCode = category.Code;
            task.Code = TaskInfoEx.GetCodeByMCode(task.MCode).Code;
            task.Name = name;
            task.ApplyEdit();
            return task.Save();
        }

        [Fact]
        public void FocusedCategoryShowsItsSavedTasks()
        {
            // Ticks modulo 100000000 leaves at most eight digits after the T, so in practice each
            // run gets a category code that no earlier run used.
            string code = "T" + DateTime.Now.Ticks % 100000000;
            ResourceDirItemEx category = NewCategory("", code, "测试分类");
            TaskInfoEx task = NewTask(category, "浇筑混凝土");
            try
            {
                using (TaskResourceForm form = new TaskResourceForm())
                {
                    // Focuses the tree node whose Id field matches; RefreashDate then reloads the
                    // grid list for that category.
                    form.TreeCtrl.treeList1.FocusedNode = form.TreeCtrl.treeList1.FindNodeByFieldValue("Id", category.Id);
                    form.RefreashDate();

                    Assert.Equal(category.Id, form.TreeCtrl.Current.Id);
                    // Single holds because the category is new and holds only this task; its code
                    // is the category code plus the counter 001.
                    TaskInfoEx shown = Assert.Single(form.List);
                    Assert.Equal("浇筑混凝土", shown.Name);
                    Assert.Equal(code + "001", shown.Code);
                }
            }
            finally
            {
                task.DoMarkDeleted();
                task.Save();
                Delete(category);
            }
        }

        [Fact]
        public void NewCategoriesAndTasksNumberOnFromTheLastOne()
        {
            string code = "T" + DateTime.Now.Ticks % 100000000;
            ResourceDirItemEx parent = NewCategory("", code, "上级");
            ResourceDirItemEx first = NewCategory(parent.Wbs, code + "01", "一");
            ResourceDirItemEx second = NewCategory(parent.Wbs, code + "02", "二");
            TaskInfoEx task = NewTask(first, "任务");
            try
            {
                // Children of one parent are numbered in save order: parent.Wbs plus 001, then
                // 002.
                Assert.Equal(parent.Wbs + "001", first.Wbs);
                Assert.Equal(parent.Wbs + "002", second.Wbs);
                // The number continues from the last saved task: the first category already holds
                // code+"01001", so the next is code+"01002", while the empty second category
                // starts at 001.
                Assert.Equal(code + "01002", TaskInfoEx.GetCodeByMCode(code + "01").Code);
                Assert.Equal(code + "02001", TaskInfoEx.GetCodeByMCode(code + "02").Code);
            }
            finally
            {
                task.DoMarkDeleted();
                task.Save();
                Delete(second);
                Delete(first);
                Delete(parent);
            }
        }

        [Fact]
        public void SearchTextIsQuotedIntoTheGridFilter()
        {
            using (TaskResourceForm form = new TaskResourceForm())
            {
                // The single quote in the search text must be doubled inside the quoted Like
                // pattern, giving '%a''b%', in both the Name and the Code condition.
                form.SetFilter("a'b");
                // gridView1 is private, so it is read by reflection to get the filter the grid
                // actually applies.
                GridView view = (GridView)typeof(TaskResourceForm).GetField("gridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Contains("Name Like '%a''b%'", view.ActiveFilterString);
                Assert.Contains(" Or Code Like '%a''b%'", view.ActiveFilterString);
            }
        }

        // 任务库设置 as the ribbon opens it, with no category focused: the tree menu's 增加子类, 删除节点 (its prompt answered
        // with OK by the timer), 重命名, 节点展开/收合 and 复制ID have no category to act on, so they throw nothing and add or
        // remove no category.
        [Fact]
        public void CategoryMenuItemsDoNothingWhenNoCategoryIsFocused()
        {
            // Counting categories before and after shows any category that a menu item added or
            // removed.
            int before = ResourceDirListEx.Get().Count;
            using (Form main = new Form())
            using (TaskResourceForm form = new TaskResourceForm())
            using (Timer answer = new Timer())
            {
                main.IsMdiContainer = true;
                main.Show();
                form.MdiParent = main;
                form.Show();
                form.TreeCtrl.treeList1.FocusedNode = null;
                Assert.Null(form.TreeCtrl.Current);
                answer.Interval = 200;
                // Every 200 ms the first button of each open modal form is clicked, which answers
                // the delete prompt; ToArray copies the list before any form closes.
                answer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        f.Controls.OfType<Button>().First().PerformClick();
                };
                answer.Start();
                // Each item is found by its text, and Single fails the test if a caption is
                // missing or appears twice.
                foreach (string text in new[] { "增加子类", "删除节点", "重命名", "节点展开/收合", "复制ID" })
                    form.TreeCtrl.treeList1.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
                Assert.Null(form.TreeCtrl.Current);
            }
            Assert.Equal(before, ResourceDirListEx.Get().Count);
        }
    }
}
