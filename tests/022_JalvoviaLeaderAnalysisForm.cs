/*
 * Drives the statistics controls that count a project's entered forms in a period. Two forms
 * written under a fresh project, one now and one three months back, must give the expected totals.
 * The drill-down control, given the same period, must then show one form under its module. A
 * second test checks how the slider value sets the drill-down period and its label.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.LeaderAnalysisForm;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Tests
{
    public class LeaderAnalysisFormTests
    {
        private static void Exec(string sql, string prj)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@Prj", DbType.String, prj);
            db.ExecuteNonQuery(cmd);
        }

        // The statistics screen that opens after sign-in counts a project's entered forms: all of them up to the period's
        // end (PreAmount), those of the period (Amount); the module level puts them under their ribbon page.
        [Fact]
        public void DataEntryStatisticsCountTheProjectsForms()
        {
            string prj = "T22-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Exec("INSERT INTO PSYS_PrjInfo (PrjID, PrjCode, PrjName) VALUES (@Prj, @Prj, '统计项目')", prj);
            // The dates are stored as formatted text, and the record from three months back falls
            // before the period but not after its end, which gives PreAmount 2 and Amount 1.
            Exec("INSERT INTO PSYS_User_Data (PU_KeyID, PU_PFunID, PU_PRJID, PU_CreateDate) VALUES (CONCAT(@Prj, 'a'), 'F07022001', @Prj, DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')), " +
                "(CONCAT(@Prj, 'b'), 'F07022001', @Prj, DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 3 MONTH), '%Y-%m-%d %H:%i:%s'))", prj);
            try
            {
                CountModuleBillAmountControl ctrl = new CountModuleBillAmountControl();
                // The control is placed in a shown form before Execute runs, and pending window
                // messages are processed before the form is disposed.
                using (Form form = new Form())
                {
                    ctrl.Dock = DockStyle.Fill;
                    form.Controls.Add(ctrl);
                    form.Show();
                    Assert.True(ctrl.Execute());
                    Application.DoEvents();
                }
                DataRow row = ((CountModuleBillAmountQueryBiz)ctrl.BizObject).MasterDataset.Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["PrjId"] == prj);
                Assert.Equal(2, Convert.ToInt32(row["PreAmount"]));
                Assert.Equal(1, Convert.ToInt32(row["Amount"]));

                CountPrjModuleBillAmountControl modules = new CountPrjModuleBillAmountControl();
                modules.PrjId = prj;
                (modules.BizObject as CountPrjModuleBillAmountQueryBiz).Period = ((CountModuleBillAmountQueryBiz)ctrl.BizObject).Period;
                // Execute uses the period copied from the statistics control, so the count of 1
                // covers only the record created now.
                Assert.True(modules.Execute());
                DataRow module = ((CountPrjModuleBillAmountQueryBiz)modules.BizObject).MasterDataset.Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("F07", module["FunId"]);
                Assert.Equal(1, Convert.ToInt32(module["Amount"]));
            }
            finally
            {
                Exec("DELETE FROM PSYS_User_Data WHERE PU_PRJID = @Prj", prj);
                Exec("DELETE FROM PSYS_PrjInfo WHERE PrjID = @Prj", prj);
            }
        }

        // The slider of a drill-down level picks a one-month window ending 12 - V months before now.
        [Fact]
        public void SliderPicksTheMonthWindow()
        {
            CountPrjModuleBillAmountControl ctrl = new CountPrjModuleBillAmountControl();
            ctrl.PrjId = "D0101";
            // With value 10 the window ends 12 - 10 = 2 months back and begins one month earlier,
            // 3 months back, and the label shows the end month.
            ctrl.trackBar1.Value = 10;
            CountPrjModuleBillAmountQueryBiz biz = (CountPrjModuleBillAmountQueryBiz)ctrl.BizObject;
            Assert.Equal(DateTime.Now.AddMonths(-3).Date, biz.Period.BeginDate.Date);
            Assert.Equal(DateTime.Now.AddMonths(-2).Date, biz.Period.EndDate.Date);
            Assert.Equal(biz.Period.EndDate.Date.ToString("yyyy年M月"), ctrl.label1.Text);
        }
    }
}
