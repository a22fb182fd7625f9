/*
 * Drives a yearly project-amount plan from its edit control through to the statistics queries. A
 * plan bill for project D0101 and year 2031 gets one row through the control's private add
 * handler, is filled in and committed. It must then appear in the project pivot query and in the
 * company query for D01, but not in the company query for 2030. The committed bill is deleted at
 * the end.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.ProjectAmountStatBiz;
using Jalvovia.ProjectAmountStatBiz.Query;
using Jalvovia.ProjectAmountStatForm;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    /// <summary>Project amount statistics of Jalvovia.ProjectAmountStatForm: a year plan filled on its control, committed and summed by the
    /// project and company statistics queries.</summary>
    public class ProjectAmountStatFormTests
    {
        [Fact]
        public void YearPlanFilledOnItsControlIsCommittedAndCountedByProjectAndCompany()
        {
            ProjectAmountStatYearPlanBillBiz bill = BaseInstanceBiz<ProjectAmountStatYearPlanBillBiz>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            bill.Period.BeginYear = 2031;
            string item = "T30-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Form form = new Form())
            {
                YearProjectAmountStatCtrl ctrl = new YearProjectAmountStatCtrl(bill);
                ctrl.Dock = DockStyle.Fill;
                form.Controls.Add(ctrl);
                // The form is shown before Rebind so the control has a handle and is laid out. The
                // private Menu_Add_Click is called by reflection with a null sender.
                form.Show();
                ctrl.Rebind();
                typeof(YearProjectAmountStatCtrl).GetMethod("Menu_Add_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { null, EventArgs.Empty });
                // ApplyEdit writes the grid edit back into the bill, so SubList still holds the
                // new row after the form is disposed.
                ctrl.ApplyEdit();
            }
            ProjectStatInfo row = Assert.Single(bill.SubList);
            row.Name = item;
            row.Units = "m3";
            // An amount of 120 at a price of 15.5 gives the 1860 that the pivot query reports as
            // Money.
            row.Amount = 120;
            row.Price = 15.5m;
            Assert.Equal(PeriodStyle.spYear, bill.Period.PeriodStyle);
            // Commit returns the saved bill, so the variable is replaced and its Id is the one
            // deleted in finally.
            bill = bill.Commit();
            try
            {
                ProjectAmountStatPivotQueryListBiz prj = new ProjectAmountStatPivotQueryListBiz();
                prj.PrjId = "D0101";
                prj.Period.BeginYear = 2031;
                prj.Execute();
                DataRow found = prj.MasterDataset.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Name"] == item);
                Assert.Equal(1860m, Convert.ToDecimal(found["Money"]));
                Assert.Equal("计划", found["StatKind"]);
                Assert.Equal("全年", found["PeriodName"]);

                CompanyProjectAmountStatPivotQueryListBiz company = new CompanyProjectAmountStatPivotQueryListBiz();
                company.PrjId = "D01";
                company.Period.BeginYear = 2031;
                company.Execute();
                // The company query for D01 counts the row of project D0101 exactly once; moving
                // the year to 2030 drops it.
                Assert.Single(company.MasterDataset.Tables[0].Rows.Cast<DataRow>(), r => (string)r["Name"] == item);
                company.Period.BeginYear = 2030;
                company.Execute();
                Assert.DoesNotContain(company.MasterDataset.Tables[0].Rows.Cast<DataRow>(), r => (string)r["Name"] == item);
            }
            finally
            {
                BaseInstanceBiz<ProjectAmountStatYearPlanBillBiz>.Delete(bill.Id);
            }
        }
    }
}
