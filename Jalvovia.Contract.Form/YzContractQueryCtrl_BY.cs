/*
 * A banded grid query control for contracts. Constructing it with a business object calls
 * InitBindLayOut, which replaces BindList with five band entries, each naming its columns; the
 * parameterless constructor leaves BindList untouched. InitForm runs the base setup first and then
 * gives ContractMoney grouped numeric formatting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using Csla.Core;
using Csla.Validation;
using Csla.Data;
using DevExpress.XtraGrid.Views.Base;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Platform;


namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同查询窗口控件
    /// </summary>
    public class YzContractQueryCtrl_BY : BaseBindGridViewQueryCtrl
    {
        public YzContractQueryCtrl_BY()
        {
        }

        public YzContractQueryCtrl_BY(object bizObject)
            : base(bizObject)
        {
            // The band list is built in the constructor, so it is in place before any later
            // InitForm call.
            InitBindLayOut();
        }
        /// <summary>
        /// 控件初始化完毕后执行
        /// </summary>
        public override void InitForm(Type T)
        {
            base.InitForm(T);

            // The loop runs after base.InitForm, over the columns bandedGridView1 has at that
            // point. ContractMoney then shows with group separators and the culture's default
            // decimals.
            foreach (GridColumn l in bandedGridView1.Columns)
            {
                if (l.FieldName == "ContractMoney")
                {
                    l.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    l.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        /// <summary>
        /// 初始化绑定样式
        /// </summary>
        public override void InitBindLayOut()
        {
            // A new list is created on every call, so calling this again replaces the bands rather
            // than appending to them. The entries take Ids 0 to 4 in order.
            base.BindList = new List<BindGridLayoutItem>();
            base.BindList.Add(new BindGridLayoutItem()
            {
                Caption = "  ",
                Id = 0,
                BandedGridColumList = new string[] { "ContractName", "ContractCode", "BizDate"
                    ,"ContractMoney","BeginDate","EndDate" ,"BuildScope","Aptitude","Manager"}
            });
            base.BindList.Add(new BindGridLayoutItem()
            {
                Caption = "建设单位",
                Id = 1,
                BandedGridColumList = new string[] { "JSName", "LinkMan" }
            });
            base.BindList.Add(new BindGridLayoutItem()
            {
                Caption = "监理单位",
                Id = 2,
                BandedGridColumList = new string[] { "JLName", "LinkMan1" }
            });
            base.BindList.Add(new BindGridLayoutItem()
            {
                Caption = "设计单位",
                Id = 3,
                BandedGridColumList = new string[] { "SJName", "LinkMan2" }
            });
            // This is the only entry that sets MId, and its value 3 is the Id of the 设计单位 entry
            // above. Its columns are BidNotice, ResponseUnit and IsBack.
            base.BindList.Add(new BindGridLayoutItem()
            {
                Caption = "  ",
                Id = 4,
                MId = 3,
                BandedGridColumList = new string[] { "BidNotice", "ResponseUnit", "IsBack" }
            });
        }
    }
}
