/*
 * Defines a query grid control for a monthly material balance report. When it is created with a
 * business object, the constructor builds a banded column layout. InitForm formats every column
 * except the five descriptive ones as numbers. Clicking the detail hyperlink opens a ledger query
 * for the focused row's material. The click handler copies the project id and period from the
 * bound business object onto that ledger query, runs it, and shows it in a floating dialog.
 */
using System;
using System.Collections.Generic;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.Platform;

using Csla;
using Jalvovia.BaseForm;
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;


namespace Jalvovia.MatManageForm.QueryControl
{
    /// <summary>
    /// 物资月度结转查询控件
    /// </summary>
    public class MatMonthBalanceDetailQueryCtrl_OBVANOR : BaseBindGridViewQueryCtrl
    {
        #region 构造函数
        /// <summary>
        /// Unlike the constructor below, this one leaves BindList unset.
        /// </summary>
        public MatMonthBalanceDetailQueryCtrl_OBVANOR()
        {
        }

        public MatMonthBalanceDetailQueryCtrl_OBVANOR(object bizObject)
            : base(bizObject)
        {
            // The layout is built only after the base constructor has stored the business object.
            InitBindLayOut();
        }
        #endregion

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="T"></param>
        public override void InitForm(Type T)
        {
            // The base initialization runs first, so the loop below formats the columns present in
            // bandedGridView1 afterward.
            base.InitForm(T);

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in bandedGridView1.Columns)
            {
                // Only the five descriptive text columns are skipped, so any other column in the
                // view, whether an amount or a money column, gets number formatting.
                if (col.FieldName != "MatCode" && col.FieldName != "MatName" && col.FieldName != "MatType" &&
                    col.FieldName != "MatQuality" && col.FieldName != "MatUnits")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Format "n" adds group separators and the culture's default decimals, e.g.
                    // 1234.5 shows as 1,234.50 under en-US.
                    col.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }

        /// <summary>
        /// 覆盖基类的方法，对明细帐按钮的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void repositoryItemHyperLinkEdit1_Click(object sender, System.EventArgs e)
        {
            string bizPrj = "";
            string matCode = "";

            // The bound object must implement IPrj; its project id is carried over to the ledger
            // query below.
            bizPrj = (this.BizObject as IPrj).PrjId;

            //得到当前行的物资代码
            matCode = (string)bandedGridView1.GetRowCellValue(bandedGridView1.FocusedRowHandle, "MatCode");

            //运用新的力的明细帐来显示
            MatWasteBookDetailQueryBiz matWaste = new MatWasteBookDetailQueryBiz();
            // The ledger is filtered to the material code of the focused row only.
            matWaste.Filter = matCode;
            // The period is cloned from the monthly balance object, so the ledger covers the same
            // months as this report.
            matWaste.Period = (this.BizObject as MatMonthBalanceDetailQueryBiz_OBVANOR).Period.Clone();
            MatWasteBookDetailQueryCtrl ctrl = new MatWasteBookDetailQueryCtrl(matWaste);
            (ctrl.BizObject as IPrj).PrjId = bizPrj;
            (ctrl.BizObject as IExecute).Execute();
            // The order is set the project id, Execute, then Rebind, so the grid shows the freshly
            // fetched rows.
            ctrl.Rebind();

            // The dialog is placed relative to the clicked control and titled as the material
            // receipt and issue ledger.
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "物资收发流水台帐");
        }

        /// <summary>
        /// 创建一个列布局
        /// </summary>
        public override void InitBindLayOut()
        {
            // Each call replaces the list instead of appending to an earlier one.
            this.BindList = new List<BindGridLayoutItem>();
            // Items 3 and 7 have captions but no columns, and the items whose MId is 3 or 7 point
            // back to those Ids.
            BindGridLayoutItem[] items = new BindGridLayoutItem[]{
                //物资代码,物资名称
                new BindGridLayoutItem{ Caption = " ", Id = 0, FixedStyle = DevExpress.XtraGrid.Columns.FixedStyle.Left,
                    BandedGridColumList = new string[]{"MatCode","MatName"}},
                //物资类别
                new BindGridLayoutItem{ Caption = " ", Id = 1,
                    BandedGridColumList = new string[]{"MatType","MatQuality","MatUnits"}},
                //期初库存
                new BindGridLayoutItem{ Caption = "期初库存", Id = 2,
                    BandedGridColumList = new string[]{"PreTotalAmount","preBalanceMoney"}},
                //本期收入
                new BindGridLayoutItem{ Caption = "本期收入", Id = 3},
                //sum
                new BindGridLayoutItem{ Caption = "合计", Id = 4, MId = 3,
                    BandedGridColumList = new string[]{"SRTotalAmount","SRTotalMoney"}},
                //其中
                new BindGridLayoutItem{ Caption = "其中:", Id = 5, MId = 3,
                    BandedGridColumList = new string[]{"SRFGTotalAmount","InDRTotalAmount","InJGTotalAmount"}},
                //本期消耗
                new BindGridLayoutItem{ Caption = "本期消耗", Id = 6,
                    BandedGridColumList = new string[]{"BQXHTotalAmount","BQXHTotalMoney"}},
                //本期拨出
                new BindGridLayoutItem{ Caption = "本期拨出", Id = 7},
                //sum
                new BindGridLayoutItem{ Caption = "合计", Id = 8, MId = 7,
                    BandedGridColumList = new string[]{"OutDCCTotalAmount","OutDCTotalMoney"}},
                //其中
                new BindGridLayoutItem{ Caption = " ", Id = 9, MId = 7,
                    BandedGridColumList = new string[]{"WBOutDCCTotalAmount","NBOutDCCTotalAmount"}},                
                //盘点情况
                new BindGridLayoutItem{ Caption = "盘点情况", Id = 10,
                    BandedGridColumList = new string[]{"PDTotalAmount","PDTotalMoney"}},
                //期末库存
                new BindGridLayoutItem{ Caption = "期末存量", Id = 11,
                    BandedGridColumList = new string[]{"BalanceAmount","BalanceMoney"}}
                };
            // Items are added in array order, which keeps Ids 0 to 11 in sequence.
            foreach (BindGridLayoutItem item in items)
            {
                this.BindList.Add(item);
            }
        }
    }
}
