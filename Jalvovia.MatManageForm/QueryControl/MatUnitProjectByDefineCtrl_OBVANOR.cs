using System;
using System.Collections.Generic;
using System.Linq;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Query;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Jalvovia.MatManageForm.QueryControl
{
    /// <summary>
    /// Banded grid control for planned against actual material use per unit project. The
    /// constructor that takes a business object builds four bands and hooks cell drawing. InitForm
    /// sets a numeric format on every column except the text columns. Rebind labels five of the
    /// year columns with real years counted back from the query period's end year. The StrRate cell
    /// is drawn red when its text marks over-use and green otherwise.
    /// </summary>
    public class MatUnitProjectByDefineCtrl_OBVANOR : BaseBindGridViewQueryCtrl
    {

        /// <summary>
        /// This constructor neither builds the bands nor hooks the cell drawing.
        /// </summary>
        public MatUnitProjectByDefineCtrl_OBVANOR()
        { }

        public MatUnitProjectByDefineCtrl_OBVANOR(object bizObject)
            : base(bizObject)
        {
            InitBindLayOut();
            bandedGridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(bandedGridView1_CustomDrawCell);
        }

        //突出显示
        void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the StrRate column is custom drawn; every other cell keeps the grid's default
            // drawing.
            if (e.Column.FieldName == "StrRate")
            {
                if (e.DisplayText.Contains("超耗"))
                {
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, Brushes.Red);
                    // Setting Handled stops the grid from drawing the same text again in its
                    // default colour.
                    e.Handled = true;
                }
                else
                {
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, Brushes.Green);
                    e.Handled = true;
                }
            }
        }

        public override void InitForm(Type T)
        {
            base.InitForm(T);

            foreach (GridColumn item in bandedGridView1.Columns)
            {
                // Every column not listed here gets the {0:n} format, which groups thousands and
                // shows decimals.
                if (!(new string[]{"UnitProjectName","MatName","MatType","MatUnit","StrRate"}.Contains(item.FieldName)))
                {
                    item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    item.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
        public override void InitBindLayOut()
        {
            this.BindList = new List<BindGridLayoutItem>();

            // Four bands: a left-fixed band with no caption for the descriptive columns, planned
            // amount, actual amount (a total plus ten year columns), and a band with no caption
            // for the rate text.
            BindGridLayoutItem[] layout = new BindGridLayoutItem[]{

            new BindGridLayoutItem{Caption=" ",Id=0,FixedStyle = DevExpress.XtraGrid.Columns.FixedStyle.Left,
                  BandedGridColumList= new string[]{"UnitProjectName","MatName","MatType","MatUnit"}},

             new BindGridLayoutItem{Caption="应耗数量",Id=1,
                  BandedGridColumList= new string[]{"PreAmount"}},

            new BindGridLayoutItem{Caption="实耗数量",Id=2,
                   BandedGridColumList=new string[]{"TotalAmount","OneYear","TwoYear","ThreeYear","FourYear","FiveYear","SixYear","SevenYear","EightYear","NineYear","TenYear"}},

             new BindGridLayoutItem{Caption=" ",Id=3,
                  BandedGridColumList= new string[]{"StrRate"}}
            };

             for (int i=0;i<layout.Length;i++)
             {    
                this.BindList.Add(layout[i]);
             }
    
        }

        public override void Rebind()
        {
            base.Rebind();

            foreach (GridColumn item in bandedGridView1.Columns)
            {
                if (item.FieldName.Contains("Year"))
                {
                    // The end year comes from the query period, so the captions follow whatever
                    // period was last bound.
                    int endYear = (this.BizObject as MatUnitProjectQueryListByDefine_OBVANOR).Period.EndYear;

                    // OneYear to FiveYear run oldest to newest: for end year E, OneYear shows E-4
                    // and FiveYear shows E. SixYear to TenYear also match "Year" but match none of
                    // these checks, so they keep their existing captions.
                    if (item.FieldName == "OneYear") item.Caption = GetDisPlayYear(endYear, 4);
                    if (item.FieldName == "TwoYear") item.Caption = GetDisPlayYear(endYear, 3);
                    if (item.FieldName == "ThreeYear") item.Caption = GetDisPlayYear(endYear, 2);
                    if (item.FieldName == "FourYear") item.Caption = GetDisPlayYear(endYear, 1);
                    if (item.FieldName == "FiveYear") item.Caption = GetDisPlayYear(endYear, 0);
                }
            }

        }

        public string GetDisPlayYear(int bizYear, int count)
        {
            string result=string.Empty;

            // For example, bizYear E with count 4 gives the text E-4 followed by 年.
            result = (bizYear - count).ToString()+"年";

            return result;
        }
    }
}
