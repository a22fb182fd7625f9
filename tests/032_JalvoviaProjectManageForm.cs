/*
 * Tests of two project-management screens. A document register bill is saved, shown on its list
 * control and given one row through the control's private ManualAdd. It is then committed, found
 * by the document query under its instance Id, and gone from the query once deleted. Technical
 * staff rows are saved per project, and a second row with the same ID card number replaces the
 * first.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.ProjectManageBiz;
using Jalvovia.ProjectManageBiz.Query;
using Jalvovia.ProjectManageForm.UserCtrl;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    /// <summary>Project management screens of Jalvovia.ProjectManageForm: a document registration added on its control, committed and found
    /// by the document query, and gone with its record; technical staff kept one row per ID card number.</summary>
    public class ProjectManageFormTests
    {
        private static void Exec(string sql, string value)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@p0", DbType.String, value);
            db.ExecuteNonQuery(cmd);
        }

        private static string NewPrj()
        {
            return "T32-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void DocumentAddedOnTheControlIsCommittedFoundByTheQueryAndDeletedWithItsRecord()
        {
            string prj = NewPrj();
            ProjectManageBiz.SM.ProjectDocListInstanceBiz bill = BaseInstanceBiz<ProjectManageBiz.SM.ProjectDocListInstanceBiz>.New();
            bill.PrjId = prj;
            bill.UnitActivityName = "主体结构";
            // The bill is saved before it goes on the control so it has a stored Id, and the test
            // expects it to be clean after Rebind.
            bill = bill.Save();
            ProjectDocListCtrl_SM ctrl = new ProjectDocListCtrl_SM();
            using (Form form = new Form())
            {
                ctrl.Dock = DockStyle.Fill;
                form.Controls.Add(ctrl);
                form.Show();
                ctrl.BizObject = bill;
                ctrl.Rebind();
                Assert.False(bill.IsDirty);
                // ManualAdd is private, so it is called through reflection. The new row carries a
                // placeholder DocName, and ApplyEdit pushes the grid edit into the bill, which
                // marks it dirty.
                typeof(ProjectDocListCtrl_SM).GetMethod("ManualAdd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, null);
                ctrl.ApplyEdit();
            }
            ProjectDocItem row = Assert.Single(bill.SubList);
            Assert.Equal("请输入资料名称...", row.DocName);
            Assert.True(bill.IsDirty);
            row.BoxNo = "B-07";
            // The date falls in May 2026, the period the query below is set to.
            row.BizDate = new Csla.SmartDate(new DateTime(2026, 5, 6));
            bill = bill.Commit();
            try
            {
                Assert.False(bill.IsDirty);
                ProjectDocQueryList list = new ProjectDocQueryList();
                list.PrjId = prj;
                list.Period.BeginYear = 2026;
                list.Period.BeginMonth = 5;
                list.Execute();
                ProjectDocQueryItem found = list.ResultList.Single();
                Assert.Equal("B-07", found.BoxNo);
                Assert.Equal("主体结构", found.UnitActivityName);
                // The query row links back to the bill through InstanceId.
                Assert.Equal(bill.Id, found.InstanceId);

                // Delete is expected to return true and to take the document rows with it, which
                // leaves the query empty.
                Assert.True(BaseInstanceBiz<ProjectManageBiz.SM.ProjectDocListInstanceBiz>.Delete(bill.Id));
                list.Execute();
                Assert.Empty(list.ResultList);
            }
            finally
            {
                Exec("DELETE FROM GC_ProjectDocList WHERE PrjId=@p0", prj);
                // Rows in PSYS_User_Data keyed by the bill Id are removed as well.
                Exec("DELETE FROM PSYS_User_Data WHERE PU_KeyID=@p0", bill.Id);
            }
        }

        [Fact]
        public void TechStaffAreSavedForTheProjectAndOneIdCardKeepsOneRow()
        {
            string prj = NewPrj();
            // Fourteen fixed digits plus the last four digits of the clock ticks, zero-padded,
            // give an 18-character card number that differs between runs.
            string code = "11010519900307" + (DateTime.Now.Ticks % 10000).ToString("0000");
            try
            {
                TechPersonModifyListBiz list = TechPersonModifyListBiz.GetByPrjId(prj);
                Assert.Empty(list);
                TechPersonItem person = new TechPersonItem { Name = "李工", Sex = "男", Post = "总工", TechTitle = "高级工程师" };
                person.Code = code;
                person.PrjId = prj;
                person.DoMarkAsChild();
                person.DoMarkAsNew();
                list.Add(person);
                list = list.Save();

                TechPersonItem found = TechPersonModifyListBiz.GetByPrjId(prj).Single();
                Assert.Equal("李工", found.Name);
                // BirthMonth matches the digits 1990 and 03 carried in the fixed part of the card
                // number.
                Assert.Equal("1990年03月", found.BirthMonth);

                // the same ID card entered again (under another row) replaces the earlier row
                TechPersonModifyListBiz again = TechPersonModifyListBiz.GetByPrjId(prj);
                TechPersonItem twin = new TechPersonItem { Name = "李工(调入)", Sex = "男" };
                twin.Code = code;
                twin.PrjId = prj;
                twin.DoMarkAsChild();
                twin.DoMarkAsNew();
                again.Add(twin);
                // The twin is a new row in a freshly loaded list, yet after the save only one row
                // remains for the project, and it has the twin's name.
                again.Save();
                Assert.Equal("李工(调入)", TechPersonModifyListBiz.GetByPrjId(prj).Single().Name);
            }
            finally
            {
                Exec("DELETE FROM KJ_TechPersonList WHERE PRJID=@p0", prj);
            }
        }
    }
}
