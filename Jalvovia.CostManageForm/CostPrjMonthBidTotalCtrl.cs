/*
 * Shows a banded grid of per-project cost totals with the filter hidden. The constructor builds
 * the band layout before InitForm is ever called. InitForm then gives every column except PrjName
 * and UnitName a numeric format. Each money band holds plan, change and total columns for one
 * period span, and a numeric suffix on the field names tells the spans apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.CostManageBiz.Query.Item;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Jalvovia.CostManageBiz;
using Jalvovia.CostManageBiz.Query;


namespace Jalvovia.CostManageForm
{
    [ToolboxItem(false)]
    public class CostPrjMonthBidTotalCtrl:BaseBindGridViewQueryCtrl
    {
        public CostPrjMonthBidTotalCtrl(Object bizObject) :base(bizObject)
        {
            // The layout is built here, so BindList is already filled when InitForm is later
            // called.
            InitBindLayOut();
            CanShowFilter = false;
        }

              public override void InitForm(Type T)
        {
            base.InitForm(T);
            foreach (GridColumn item in this.bandedGridView1.Columns)
            {
                // Any column not excluded here is formatted as a number, so a new text column
                // would need adding to this check.
                if (item.FieldName != "PrjName"&& item.FieldName != "UnitName")
                {
                    item.DisplayFormat.FormatType = FormatType.Numeric;
                    item.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }

        public override void InitBindLayOut()
        {
            // Each call replaces BindList, so repeated calls do not stack duplicate bands.
            BindList = new List<BindGridLayoutItem>();
            // Ids run 0 to 5 in display order. The first two bands have blank captions and hold
            // the name columns, with PrjName fixed left. The other four take fields with no suffix
            // and then suffixes 1, 2 and 3.
            BindGridLayoutItem[] items ={
									   new BindGridLayoutItem(){Caption=" ",Id=0,BandedGridColumList=new string []{"PrjName"},FixedStyle= DevExpress.XtraGrid.Columns.FixedStyle.Left},
                                      new BindGridLayoutItem(){Caption=" ",Id=1,BandedGridColumList=new string []{"UnitName"}},
										   new BindGridLayoutItem(){Caption="总计划",Id=2,BandedGridColumList=new string []{"PlanCost","ChangeCost","TotalCost"}},

									
								   new BindGridLayoutItem(){Caption="期末累计",Id=3,BandedGridColumList=new string []{"PlanCost1","ChangeCost1","TotalCost1"}},
                                   new BindGridLayoutItem(){Caption="本期累计",Id=4,BandedGridColumList=new string []{"PlanCost2","ChangeCost2","TotalCost2"}},
                                   new BindGridLayoutItem(){Caption="年初至本期末",Id=5,BandedGridColumList=new string []{"PlanCost3","ChangeCost3","TotalCost3"}},
								  
								  };
            for (int i = 0; i < items.Length; i++)
            {
                BindList.Add(items[i]);
            }
        }
    }
}
