/*
 * Two query controls show per-project money figures in a banded grid, one for subcontracts and one
 * for material suppliers. They differ only in the columns of their second and third bands. Each
 * constructor lets the base take the business object and then fills BindList with three bands.
 * InitForm styles headers and number formats after the base setup, and SetFilter turns typed text
 * into a contains-match over two name columns.
 */
using System;
using System.Collections.Generic;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Jalvovia.FoundationBiz;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Jalvovia.FoundationForm.Subcontractor
{
    public class SubContractCtrl_selranex : BaseBindGridViewQueryCtrl
    {
        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="T"></param>
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            //设置报表样式
            bandedGridView1.ColumnPanelRowHeight = 40;
            // The 40-pixel header row together with word wrap lets long band and column captions
            // break onto two lines, and UseTextOptions must be true for the wrap setting to apply.
            bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            //设置报表格式
            foreach (GridColumn GC in bandedGridView1.Columns)
            {
                // Every column except the two name columns is shown with "{0:n}", which groups
                // thousands and shows two decimals in the current culture; for example, 1234567.5
                // appears as 1,234,567.50 under en-US.
                if (GC.FieldName != "PrjName" && GC.FieldName != "SubContractor")
                {
                    GC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    GC.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        /// <summary>
        /// 通过用户的输入自动进行筛选
        /// </summary>
        /// <param name="filter"></param>
        public override void SetFilter(string filter)
        {
            // Doubling single quotes keeps the typed text inside the quoted literal, so a'b
            // becomes a''b. A null filter stays null and concatenates as nothing, giving Like
            // '%%', which matches any non-null name.
            string value = filter == null ? null : filter.Replace("'", "''");
            bandedGridView1.ActiveFilterString = "";
            // A row passes when either PrjName or SubContractor contains the text at any position.
            bandedGridView1.ActiveFilterString = " PrjName Like '%" + value + "%' Or  SubContractor Like '%" + value + "%' ";
        }

        /// <summary>
        /// 初始化布局结构
        /// </summary>
        public override void InitBindLayOut()
        {
            BindList = new List<BindGridLayoutItem>();
            // Band 0 is pinned left so the names and contract money stay in view while the other
            // bands scroll. Band 1's caption reads as the cumulative amount from commencement to
            // last month, and bands 0 and 2 use a single space as a blank header.
            foreach (BindGridLayoutItem item in new BindGridLayoutItem[]{
                new BindGridLayoutItem {Caption=" ",Id=0,BandedGridColumList = new string[]{"PrjName","SubContractor","ContractMoney"},FixedStyle=FixedStyle.Left},    
                new BindGridLayoutItem {Caption="开工至上月累计发生额",Id=1,BandedGridColumList = new string[]{"BalanceMoney","PreMoney","QualityMoney","OtherMoney","TheTotalMoney"}},    
                new BindGridLayoutItem {Caption=" ",Id=2,BandedGridColumList = new string[]{"ThisPreMoney","TotalMoney","OweMoney","Rate"}}    
            })
            {
                BindList.Add(item);
            }
        }

        /// <summary>
        /// InitBindLayOut runs only after base(bizObject) returns, so BindList is not yet set while
        /// the base constructor runs.
        /// </summary>
        public SubContractCtrl_selranex(Object bizObject)
            : base(bizObject)
        {
            InitBindLayOut();
            //设置时间筛选项
            this.periodSelectCtrl1.DateType = 0;
        }


    }
    /// <summary>
    /// Behaves like SubContractCtrl_selranex. Its filter and format exclusions still name PrjName
    /// and SubContractor, and only the money columns of bands 1 and 2 differ (CheckMoney and
    /// ThisCheckMoney).
    /// </summary>
    public class MatSupperCtrl_selranex : BaseBindGridViewQueryCtrl
    {
        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="T"></param>
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            //设置报表样式
            bandedGridView1.ColumnPanelRowHeight = 40;
            bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            //设置报表格式
            foreach (GridColumn GC in bandedGridView1.Columns)
            {
                if (GC.FieldName != "PrjName" && GC.FieldName != "SubContractor")
                {
                    GC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    GC.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        /// <summary>
        /// 通过用户的输入自动进行筛选
        /// </summary>
        /// <param name="filter"></param>
        public override void SetFilter(string filter)
        {
            string value = filter == null ? null : filter.Replace("'", "''");
            bandedGridView1.ActiveFilterString = "";
            bandedGridView1.ActiveFilterString = " PrjName Like '%" + value + "%' Or  SubContractor Like '%" + value + "%' ";
        }

        /// <summary>
        /// 初始化布局结构
        /// </summary>
        public override void InitBindLayOut()
        {
            BindList = new List<BindGridLayoutItem>();
            foreach (BindGridLayoutItem item in new BindGridLayoutItem[]{
                new BindGridLayoutItem {Caption=" ",Id=0,BandedGridColumList = new string[]{"PrjName","SubContractor","ContractMoney"},FixedStyle=FixedStyle.Left},    
                new BindGridLayoutItem {Caption="开工至上月累计发生额",Id=1,BandedGridColumList = new string[]{"CheckMoney","OtherMoney","TheTotalMoney"}},    
                new BindGridLayoutItem {Caption=" ",Id=2,BandedGridColumList = new string[]{"ThisCheckMoney","TotalMoney","OweMoney","Rate"}}    
            })
            {
                BindList.Add(item);
            }
        }

        public MatSupperCtrl_selranex(Object bizObject)
            : base(bizObject)
        {
            InitBindLayOut();
            //设置时间筛选项
            this.periodSelectCtrl1.DateType = 0;
        }


    }
}
