/*
 * A banded grid query control that shows, for each unit project and material, a quantity under
 * "应耗数量", a total plus twelve monthly quantities under "实耗数量", and a closing rate text column. The
 * object-taking constructor fills BindList with the band layout and then hooks a cell-drawing
 * handler, while the parameterless constructor does neither. InitForm lets the base class set up
 * the grid and then gives every non-text column a numeric display format. The drawing handler
 * colours only the StrRate text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csla;
using Jalvovia.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Drawing;
using Jalvovia.BaseBizForm;
using Jalvovia.BizInterface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using Jalvovia.MatManageBiz;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using Jalvovia.Platform;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;

namespace Jalvovia.MatManageForm.QueryControl
{
    /// <summary>
    /// 工效 统计 20160826
    /// </summary>
    public class MatUnitProjectByMonthCtrl_OBVANOR : BaseBindGridViewQueryCtrl
    {
        #region 构造函数
        public MatUnitProjectByMonthCtrl_OBVANOR()
            : base()
        {
        }
        /// <summary>
        /// Only this constructor builds the band layout and hooks custom drawing, once per
        /// instance.
        /// </summary>
        public MatUnitProjectByMonthCtrl_OBVANOR(object bizObject)
           : base(bizObject)
        {
            InitBindLayOut();
            bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(bandedGridView1_CustomDrawCell);
        }
        #endregion

        #region 重载表格绑定设置
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            // The loop runs after base.InitForm, so it covers whatever columns the view holds at
            // that point.
            foreach (GridColumn column in bandedGridView1.Columns)
            {
                // The five excluded fields are shown as plain text; any other column, e.g.
                // PreAmount or OneMonth, gets "{0:n}", so 1234.5 shows as 1,234.50 under a culture
                // with two decimal digits.
                if (column.FieldName != "UnitProjectName" && column.FieldName != "MatName" && column.FieldName != "MatType" && column.FieldName != "MatUnit" && column.FieldName != "StrRate")
                {
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:n}";
                }
            }            
        }
        /// <summary>
        /// Only the StrRate column is drawn here; other columns keep Handled false and fall back to
        /// default drawing.
        /// </summary>
        void bandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "StrRate")
            {
                Brush FontBrush;
                // A substring match: any rate text containing "超耗" is drawn red, and all other
                // text, including empty text, is drawn green.
                if (e.DisplayText.Contains("超耗"))
                {                    
                    FontBrush = Brushes.Red;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, FontBrush);
                    // Setting Handled stops the grid from painting its default text over the
                    // coloured string.
                    e.Handled = true;
                }
                else
                {
                    FontBrush = Brushes.Green;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, FontBrush);
                    e.Handled = true;
                }
            }

        }
        #endregion

        #region Gride式
        /** 数据绑定时的列表结构 
       * 每个band设置不同的id，并添加fieldName，即可控制各列在哪个band下显示
       * */
        public override void InitBindLayOut()
        {
            // BindList is replaced rather than appended to, so calling this again does not
            // duplicate bands.
            BindList = new List<BindGridLayoutItem>();

            // Each item's Id and column list decide which band a field appears under; band 0 is
            // fixed left so the four identifying columns stay visible while the thirteen quantity
            // columns of band 2 scroll.
            BindGridLayoutItem[] b = 
            {
                new BindGridLayoutItem(){Caption = " ",Id = 0,FixedStyle = FixedStyle.Left,
                    BandedGridColumList = new string[]{ "UnitProjectName", "MatName","MatType","MatUnit" }},                
                new BindGridLayoutItem(){Caption = "应耗数量",Id = 1,
                    BandedGridColumList = new string[]{ "PreAmount"}},
                new BindGridLayoutItem(){Caption = "实耗数量",Id = 2,
                    BandedGridColumList = new string[]{"TotalAmount","OneMonth", "TwoMonth", "ThreeMonth", "FourMonth", "FiveMonth", "SixMonth",
                        "SevenMonth", "EightMonth", "NineMonth", "TenMonth", "ElevenMonth", "TwelveMonth"}},
                new BindGridLayoutItem(){Caption = " ",Id = 3,
                    BandedGridColumList = new string[]{ "StrRate"}},
            };
            // Items are added in array order, which keeps the bands in the order declared above.
            for (int i = 0; i < b.Length; i++)
            {
                BindList.Add(b[i]);
            }
        }
        #endregion
    }
}
