using System.Linq;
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
                Assert.Equal(new[] { "米", "平方米", "吨" }, dlg.List.Select(c => c.Name).ToArray());
            }
        }

        [Fact]
        public void FilterSearchesTheVisibleColumnsWithQuotesDoubled()
        {
            using (FilterDlg dlg = new FilterDlg())
            {
                dlg.SetFilter("O'N");
                Assert.Contains("Name Like '%O''N%'", dlg.ActiveFilter);
                Assert.Contains(" Or ", dlg.ActiveFilter);
                Assert.DoesNotContain("Id Like", dlg.ActiveFilter);
            }
        }

        [Fact]
        public void SeasonOutsideOneToFourLeavesNoQuarterChosen()
        {
            using (SeasonSelectDlg dlg = new SeasonSelectDlg(2024, 5))
            {
                Assert.Equal(2024, dlg.Year);
                Assert.Equal(0, dlg.Season);
            }
        }

        [Fact]
        public void ProjectTreeRemembersTheFocusedProject()
        {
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
