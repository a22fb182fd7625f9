/*
 * Shows and edits the statistical period of a bound business object through IStatPeriod. The
 * BizObject setter and both Rebind methods fill the read-only editor from
 * GetStatPeriod().DisplayName. Each editor button opens a month, season or year picker in a
 * FloatForm, or a PeriodSelectForm. A confirmed choice is written back into the same period
 * object, and then the text and tooltip are refreshed. ShowType and DateType hide buttons by
 * index. The ShowType setter dereferences BizObject when it holds only 2 or 3, so BizObject must
 * be assigned first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Csla;
namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 时间段选择组件
    /// </summary>
    public partial class PeriodSelectCtrl : DevExpress.XtraEditors.XtraUserControl, IRebind
    {
        /// <summary>
        /// Button indices to show, in designer order: 0 month, 1 season, 2 year, 3 start-to-date, 4
        /// custom range. A -1 anywhere in the array shows every button.
        /// </summary>
        private int[] _ShowType = { -1 };//-1所有，0年，1月，2季
        /// <summary>
        /// Stored only by the DateType setter and read nowhere else.
        /// </summary>
        private int _DateType = -1;//0年，1月，2季
        /// <summary>
        /// 构造函数
        /// </summary>
        public PeriodSelectCtrl()
        {
            InitializeComponent();
            // Read-only, so the text changes only through the buttons, the BizObject setter or
            // Rebind.
            Edit_Month.Properties.ReadOnly = true;
        }
        /// <summary>
        /// ShowType属性
        /// </summary>
        public int[] ShowType
        {
            get
            {
                return _ShowType;
            }
            set
            {
                _ShowType = value;
                int i = 0;
                // An array of exactly {2} leaves only the year button and presets the period to
                // the current year.
                if (value.Length == 1 && value.Contains(2))
                {
                    (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spYear;
                    (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = DateTime.Now.Year;
                    this.Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                // An array of exactly {3} presets a months period from January 2000 to the current
                // month. Year 2000 marks this start-to-date form; Edit_Month_ButtonClick checks
                // for it.
                if (value.Length == 1 && value.Contains(3))
                {
                    (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spMonthsPeriod;
                    (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = 2000;
                    (this.BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                    (this.BizObject as IStatPeriod).GetStatPeriod().EndYear = DateTime.Now.Year;
                    (this.BizObject as IStatPeriod).GetStatPeriod().EndMonth = DateTime.Now.Month;
                    this.Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                }
                // The counter i follows collection order, which equals each button's index. For
                // example, {0,2} shows the month and year buttons and hides the season,
                // start-to-date and custom buttons.
                foreach (EditorButton eb in Edit_Month.Properties.Buttons)
                {
                    if (value.Contains(-1))
                        eb.Visible = true;
                    else
                    {
                        if (value.Contains(i))
                            eb.Visible = true;
                        else
                            eb.Visible = false;
                    }
                    i++;
                }
            }
        }
        private object _BizObject;//单据对象
        /// <summary>
        /// BizObject属性
        /// </summary>
        public object BizObject
        {
            get { return _BizObject; }
            set
            {
                _BizObject = value;
                // Null clears the text. A non-null object that is not IStatPeriod leaves the
                // previous text and tooltip unchanged.
                if (_BizObject == null)
                    Edit_Month.Text = "";
                else
                {
                    if (_BizObject is IStatPeriod)
                    {
                        Edit_Month.Text = (_BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                        // The tooltip shows the display name followed by the begin and end dates.
                        this.Edit_Month.ToolTip = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (this.BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (this.BizObject as IStatPeriod).GetStatPeriod().EndDate;
                
                    }
                }
            }
        }
        /// <summary>
        /// 时间类型写成方法
        /// </summary>
        public int DateType
        {
            // Write-only. A value of -1 leaves button visibility as it is. Any other value shows
            // only the button whose Index matches, so 2 shows just the year button, and the editor
            // is narrowed to 180 wide.
            set
            {
                _DateType = value;
                if (_DateType != -1)
                {
                    foreach (EditorButton eb in Edit_Month.Properties.Buttons)
                    {
                        if (eb.Index == _DateType)
                            eb.Visible = true;
                        else
                            eb.Visible = false;
                        this.Edit_Month.Width = 180;
                    }
                }
            }
        }

        private void Edit_Month_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Nothing to edit without a bound object. The code after this casts it to IStatPeriod.
            if (this.BizObject == null) return;

            int i;
            // The year 2000 set by the start-to-date choice is not a useful starting point, so the
            // month, season and year pickers open on the current year instead.
            if ((this.BizObject as IStatPeriod).GetStatPeriod().BeginYear == 2000)
                i = DateTime.Now.Year;
            else
                i = (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear;

            // Indices follow the designer's button order. Index 4, the custom-range button with an
            // image, falls to the default branch.
            switch (e.Button.Index)
            {
                case 0://选择月度
                    // The picker floats anchored to the editor. Execute returning true means a
                    // confirmed choice, and GridView hands back the same dialog to read Year and
                    // Month from.
                    FloatForm ff = new FloatForm((Control)sender, new MonthSelectDlg(i, (this.BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (ff.Execute())
                    {
                        MonthSelectDlg ms = ff.GridView as MonthSelectDlg;
                        (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spMonth;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = ms.Year;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginMonth = ms.Month;
                        Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 1://选择季度
                    
                    // The picker is seeded with the current Season. A confirmed choice switches
                    // the style to spSeason and stores its year and season.
                    FloatForm ff2 = new FloatForm((Control)sender, new SeasonSelectDlg(i, (this.BizObject as IStatPeriod).GetStatPeriod().Season));
                    if (ff2.Execute())
                    {
                        SeasonSelectDlg ms2 = ff2.GridView as SeasonSelectDlg;
                        (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spSeason;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = ms2.Year;
                        (this.BizObject as IStatPeriod).GetStatPeriod().Season = ms2.Season;
                        Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 2://年度统计
                    // Only the year is stored for spYear, so any month or season values already in
                    // the period stay as they are.
                    FloatForm ff3 = new FloatForm((Control)sender, new YearSelectDlg(i));
                    if (ff3.Execute())
                    {
                        YearSelectDlg ms3 = ff3.GridView as YearSelectDlg;
                        (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spYear;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = ms3.Year;
                        Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                case 3:
                    // Start-to-date fixes the beginning at January 2000. The picked year and month
                    // become the end of the range.
                    FloatForm ff4 = new FloatForm((Control)sender, new MonthSelectDlg((this.BizObject as IStatPeriod).GetStatPeriod().EndYear, (this.BizObject as IStatPeriod).GetStatPeriod().BeginMonth));
                    if (ff4.Execute())
                    {
                        MonthSelectDlg ms = ff4.GridView as MonthSelectDlg;
                        //开工至今
                        (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spMonthsPeriod;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginYear = 2000;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginMonth = 1;
                        (this.BizObject as IStatPeriod).GetStatPeriod().EndYear = ms.Year;
                        (this.BizObject as IStatPeriod).GetStatPeriod().EndMonth = ms.Month;
                        Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;
                default:
                    // Custom range: a modal dialog seeded with the current begin and end dates,
                    // converted from SmartDate to DateTime.
                    PeriodSelectForm psf = new PeriodSelectForm();
                    psf.StartDate = (DateTime)(this.BizObject as IStatPeriod).GetStatPeriod().BeginDate;
                    psf.EndDate = (DateTime)(this.BizObject as IStatPeriod).GetStatPeriod().EndDate;
                    // Only OK writes the dates back as SmartDate. Cancel leaves the period
                    // unchanged.
                    if (psf.ShowDialog() == DialogResult.OK)
                    {
                        (this.BizObject as IStatPeriod).GetStatPeriod().PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                        (this.BizObject as IStatPeriod).GetStatPeriod().BeginDate = (SmartDate)psf.StartDate;
                        (this.BizObject as IStatPeriod).GetStatPeriod().EndDate = (SmartDate)psf.EndDate;
                        Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName;
                    }
                    break;

            }
            // Refreshed after every click, including cancelled ones, so the tooltip always matches
            // the period's current dates.
            this.Edit_Month.ToolTip = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName + "时间段:" + (this.BizObject as IStatPeriod).GetStatPeriod().BeginDate + "至" + (this.BizObject as IStatPeriod).GetStatPeriod().EndDate;

        }


        #region IRebind 成员

        void IRebind.Rebind()
        {
            // Re-reads the display name of the already bound object, for example after the period
            // was changed elsewhere. Unlike the BizObject setter, it leaves the tooltip as it is.
            if (_BizObject == null)
                Edit_Month.Text = "";
            else
            {
                if (_BizObject is IStatPeriod)
                    Edit_Month.Text = (_BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }

        /// <summary>
        /// Binds a new object the way the BizObject setter does, but it does not refresh the
        /// tooltip. A non-IStatPeriod object keeps the old text.
        /// </summary>
        void IRebind.Rebind(object bizObject)
        {
            _BizObject = bizObject;
            if (_BizObject == null)
                Edit_Month.Text = "";
            else
            {
                if (_BizObject is IStatPeriod)
                    Edit_Month.Text = (_BizObject as IStatPeriod).GetStatPeriod().DisplayName;
            }
        }

        #endregion
    }
}
