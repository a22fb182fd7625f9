/*
 * Checks the selection dialogs: the lists they fetch for a dictionary class or a project, the
 * quick filter they build, and the season dialog's range rule. Tests that show a dialog or control
 * host it in a form so its grid is created. Some tests reach grid parts the dialogs keep private.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Dlg;
using Jalvovia.Dlg.BaseInfoDlg;
using Jalvovia.Dlg.SelectPrjDlg;
using Jalvovia.Platform;
using Xunit;

namespace Jalvovia.Tests
{
    // The lists that the selection dialogs fetch, and their own rules.
    public class DlgTests
    {
        /// <summary>
        /// Reads the grid's active filter string, which the base dialog does not expose.
        /// </summary>
        private class FilterDlg : SimpleSelectDlg<DictCodeSelectList, CodeInfo>
        {
            public string ActiveFilter { get { return gridView1.ActiveFilterString; } }
        }

        [Fact]
        public void DictionaryDialogShowsTheEntriesOfItsClass()
        {
            using (DictSingleSelectDlg dlg = new DictSingleSelectDlg("C000001000000001522173"))
            {
                Assert.True(dlg.Execute());
                // The entries must come back in exactly this order.
                Assert.Equal(new[] { "米", "平方米", "吨" }, dlg.List.Select(c => c.Name).ToArray());
            }
        }

        // The "..." of a dictionary field, as the owner contract bill holds it: the popup lists the class, and a row
        // double-clicked in its grid (the list closes its form on it) is taken into the field.
        [Fact]
        public void DictionaryButtonShowsItsClassAndTakesTheDoubleClickedEntry()
        {
            using (Form form = new Form())
            {
                DictionaryEdit edit = new DictionaryEdit();
                edit.DictionaryCode = "C000001000000000153506";
                form.Controls.Add(edit);
                form.Show();
                edit.PerformClick(edit.Properties.Buttons[0]);
                Assert.True(edit.IsPopupOpen);
                DictionarySelectCtl list = edit.PopupForm.Controls.OfType<DictionarySelectCtl>().Single();
                Assert.Equal(3, list.gridView1.RowCount);
                list.gridView1.FocusedRowHandle = 1;
                DataGridView grid = list.gridView1.GridControl.Controls.OfType<DataGridView>().Single();
                // OnDoubleClick is protected on Control, so reflection raises the double click on
                // the grid itself.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                Assert.False(edit.IsPopupOpen);
                // Row 1 was focused, so the second entry of the class becomes the field's value.
                Assert.Equal("专业承包", edit.EditValue);
            }
        }

        [Fact]
        public void FilterSearchesTheVisibleColumnsWithQuotesDoubled()
        {
            using (FilterDlg dlg = new FilterDlg())
            {
                // O'N contains a quote, which must reach the filter doubled as O''N.
                dlg.SetFilter("O'N");
                Assert.Contains("Name Like '%O''N%'", dlg.ActiveFilter);
                Assert.Contains(" Or ", dlg.ActiveFilter);
                // The filter spans several columns joined by Or but leaves out the Id column.
                Assert.DoesNotContain("Id Like", dlg.ActiveFilter);
            }
        }

        [Fact]
        public void SeasonOutsideOneToFourLeavesNoQuarterChosen()
        {
            // 5 is outside 1 to 4, so the year is kept and Season falls to 0.
            using (SeasonSelectDlg dlg = new SeasonSelectDlg(2024, 5))
            {
                Assert.Equal(2024, dlg.Year);
                Assert.Equal(0, dlg.Season);
            }
        }

        [Fact]
        public void ProjectTreeRemembersTheFocusedProject()
        {
            // Clearing the shared current project first lets the last assertion prove that
            // focusing the node set it.
            DefaultDeptInfo.CurrPrjInfo = null;
            using (SelectBuildingPrjControl dlg = new SelectBuildingPrjControl("D01"))
            {
                Assert.Equal(new[] { "D01", "D0101" }, dlg.List.Select(d => d.Id).ToArray());
                dlg.treeList1.SetFocusedNode(dlg.treeList1.FindNodeByFieldValue("Id", "D0101"));
                Assert.Equal("D0101", dlg.Current.Id);
                Assert.Equal("D0101", DefaultDeptInfo.CurrPrjInfo.Id);
            }
        }
    }
}
