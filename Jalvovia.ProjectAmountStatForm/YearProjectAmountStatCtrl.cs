/*
 * Year variant of the plan bill control: it keeps the inherited grid columns, relabels the period
 * field, adds rows to a year plan bill's SubList, and picks the period with a year-only dialog.
 */
using System;
using System.ComponentModel;

using Jalvovia.BaseForm;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using Jalvovia.ProjectAmountStatBiz;
using Jalvovia.ProjectAmountStatForm.QueryControl;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using DevExpress.XtraEditors.Controls;
using Jalvovia.ProjectAmountStatForm;

namespace Jalvovia.ProjectAmountStatForm
{
    public class YearProjectAmountStatCtrl : ProjectAmountStatCtrl
    {
        public YearProjectAmountStatCtrl(object obj)
            : base(obj)
        {
            this.labelControl4.Text = "年度*";
        }

        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            (this.BizObject as ProjectAmountStatYearPlanBillBiz).SubList.AddNew();
        }

        protected override void Edit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // The dialog starts at the bill's current begin year and is anchored to the editor
            // whose button was clicked.
            FloatForm dlg = new FloatForm((Control)sender, new YearSelectDlg((this.BizObject as IStatPeriod).GetStatPeriod().BeginYear));
            // On confirmation the period style becomes yearly, the chosen year is stored, and the
            // editor shows the period's DisplayName; a cancelled dialog leaves everything
            // unchanged.
            if (dlg.Execute())
            {
                YearSelectDlg selectDlg = dlg.GridView as YearSelectDlg;

                (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spYear;
                (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = selectDlg.Year;
                this.Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }
    }
}
