/*
 * Season variant of the plan bill control: it keeps the inherited grid columns, relabels the
 * period field, adds rows to a season plan bill's SubList, and replaces the period picker with a
 * year-and-season dialog.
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
    public class SeasonProjectAmountStatCtrl : ProjectAmountStatCtrl
    {
        public SeasonProjectAmountStatCtrl(object obj)
            : base(obj)
        {
            this.labelControl4.Text = "季度*";
        }

        protected override void Menu_Add_Click(object sender, EventArgs e)
        {
            (this.BizObject as ProjectAmountStatSeasonPlanBillBiz).SubList.AddNew();
        }

        protected override void Edit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // The dialog opens at the bill's current year and season and is anchored to the button
            // editor that raised the click.
            FloatForm dlg = new FloatForm((Control)sender, new SeasonSelectDlg((this.BizObject as IStatPeriod).GetStatPeriod().BeginYear,
                (this.BizObject as IStatPeriod).GetStatPeriod().Season));
            // Only a confirmed dialog changes the period: the style is set to season before the
            // year and season are written, and the editor then shows the period's DisplayName.
            if (dlg.Execute())
            {
                SeasonSelectDlg selectDlg = dlg.GridView as SeasonSelectDlg;

                (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = PeriodStyle.spSeason;
                (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = selectDlg.Year;
                (this.BizObject as IStatPeriod).GetStatPeriod().Season = selectDlg.Season;
                this.Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }
    }
}
