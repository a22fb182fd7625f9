/*
 * Grid report controls for material storage, plan, transfer and subcontract reports, all built on
 * CustomGridReportListCtrl. Most InitForm overrides turn grid editing on, let base.InitForm build
 * the columns for the given item type, then pin some columns to the left and give amount, price
 * and total columns a "{0:n}" display format. A hyperlink click either opens the focused row's
 * instance form through FlowFormUtil, or builds a drill-down control. A drill-down runs InitForm
 * with an item type, gives the control a new biz filled from the focused row and this control's
 * Period, calls Execute, then Rebind, and shows the result in a TraceFloatForm dialog.
 * TraceMatCorpMonthJiaFangListCtrl does a similar full load whenever its ParentObject property is
 * assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.Query;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Jalvovia.Core;
using Jalvovia.MatManageBiz;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// Shared base for the monthly in-storage and out-storage total reports; the two subclasses
    /// below add only their own drill-down click.
    /// </summary>
    [ToolboxItem(false)]
    public class MaMonthStorageTotalQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Editing is switched on before base.InitForm, so the base setup runs with the grid
            // already editable.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            // The loop runs after base.InitForm and only reaches columns that exist at that point;
            // a listed field name missing from T's columns is simply skipped.
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "MatTotal")
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    // Standard .NET "n" format: group separators and, by default, two decimals in
                    // the current culture, so 12345.678 shows as 12,345.68 under an en-US culture.
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }
            // Set after base.InitForm, so whatever value the base setup left is replaced by false
            // for this control and both subclasses.
            CanTraceOriginaBill = false;
        }


    }
    //报表--月材料入库汇总
    [ToolboxItem(false)]
    public class MaMonthInStorageTotalQueryCtrl : MaMonthStorageTotalQueryCtrl
    {
        //点击超链接
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The empty initial values are overwritten at once. The (string) casts keep a null
            // cell as null but throw InvalidCastException if a cell holds any non-string value.
            string prjId = "";
            string supplyMode = "";
            string unitName = "";
            // All three keys come from the focused row, so the drill-down always describes the row
            // the user is on, not necessarily the cell clicked.
            supplyMode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SupplyMode");
            unitName = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UnitName");
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            //构建材料入库明细查询界面
            MaMonthStorageDetailQueryCtrl fenBao = new MaMonthStorageDetailQueryCtrl();
            //显示为材料入库明细查询结果内容
            fenBao.InitForm(typeof(InStorageMatQueryItem));
            // The biz is filled with the row's SupplyMode and UnitName before it is handed to the
            // detail control. PrjId is then set through IPrj, and the as-cast yields null (and a
            // NullReferenceException) if the biz does not implement IPrj.
            MaMonthInStorageDetailQueryBiz biz = BaseInstanceBiz<MaMonthInStorageDetailQueryBiz>.New();
            biz.SupplyMode = supplyMode;
            biz.UnitName = unitName;
            // After this assignment the period is taken from this control's own BizObject. That
            // object must be a MaMonthInStorageTotalQueryBiz, otherwise the as-cast gives null and
            // reading Period throws. Execute runs only after every filter value is in place, and
            // Rebind follows Execute.
            fenBao.BizObject = biz;
            (fenBao.BizObject as IPrj).PrjId = prjId;
            //生日期
            (fenBao.BizObject as MaMonthInStorageDetailQueryBiz).Period = 
                (this.BizObject as MaMonthInStorageTotalQueryBiz).Period.Clone(); ;
            //汇总
            (fenBao.BizObject as IExecute ).Execute();
            //绑定数据
            fenBao.Rebind();
            //显示弹出框
            TraceFloatForm.ShowTraceDialogForm(fenBao, sender as Control,
                " 材料入库明细台帐");
        }


    }
    //报表--月材料出库汇总
    [ToolboxItem(false)]
    public class MaMonthOutStorageTotalQueryCtrl : MaMonthStorageTotalQueryCtrl
    {
        //点击超链接
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Same flow as the in-storage handler, but with the out-storage item type, biz and
            // dialog title. This control's BizObject must be a MaMonthOutStorageTotalQueryBiz for
            // the period copy to work.
            string prjId = "";
            string supplyMode = "";
            string unitName = "";
            supplyMode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SupplyMode");
            unitName = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UnitName");
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            //构建材料出库明细查询界面
            MaMonthStorageDetailQueryCtrl fenBao = new MaMonthStorageDetailQueryCtrl();
            //显示为材料出库明细查询结果内容
            fenBao.InitForm(typeof(OutStorageMatDetailQueryItem));
            // Filled with SupplyMode and UnitName here; PrjId and Period are set only after it
            // becomes fenBao.BizObject.
            MaMonthOutStorageDetailQueryBiz biz = BaseInstanceBiz<MaMonthOutStorageDetailQueryBiz>.New();
            biz.SupplyMode = supplyMode;
            biz.UnitName = unitName;
            fenBao.BizObject = biz;
            (fenBao.BizObject as IPrj).PrjId = prjId;
            //生日期
            (fenBao.BizObject as MaMonthOutStorageDetailQueryBiz).Period =
                (this.BizObject as MaMonthOutStorageTotalQueryBiz).Period.Clone(); ;
            //汇总
            (fenBao.BizObject as IExecute).Execute();
            //绑定数据
            fenBao.Rebind();
            //显示弹出框
            TraceFloatForm.ShowTraceDialogForm(fenBao, sender as Control,
                " 材料出库明细台帐");
        }


    }
    //报表
    [ToolboxItem(false)]
    public class MaMonthStorageDetailQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Detail list opened by both storage-total drill-downs. It shows whichever item type
            // the caller passes to InitForm.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "Code")
                {
                    // A left-fixed column stays in view while the grid scrolls horizontally, so
                    // the bill code remains visible beside the wide amount columns.
                    gridCol.Fixed = FixedStyle.Left;
                }
                // Only these three fields are formatted; any other numeric column keeps its
                // default display.
                if ((gridCol.FieldName == "MatAmount") || (gridCol.FieldName == "MatTotal") ||
                    (gridCol.FieldName == "MatPrice"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row object that is not IId, the test is false and the
            // click does nothing. Otherwise the row's Id is passed to
            // FlowFormUtil.ShowInstanceForm. The same pattern is repeated in several controls
            // below.
            if (gridView1.GetFocusedRow() is IId)


                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }
       
    }
    //报表--物料需求计划单台帐查询
    [ToolboxItem(false)]
    public class MatRequestPlanQueryCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Material request plan list: Code is pinned, and the two amount fields are formatted.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "Code")
                {
                    gridCol.Fixed = FixedStyle.Left;
                }
                if (gridCol.FieldName=="MatAmount"||gridCol.FieldName=="MatAmount1")
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
        /// <summary>
        /// 重载 查询条件
        /// </summary>
        /// <param name="filter">条件</param>
        public override void SetFilter(string filter)
        {
            // A null filter becomes empty, and each single quote is doubled so it stays inside the
            // quoted Like literal. For example, a'b becomes a''b, giving Code Like '%a''b%'. An
            // empty filter yields Like '%%' for every listed column.
            string safeFilter = (filter ?? "").Replace("'", "''");
            // Cleared first because the loop appends to the current string and uses its length to
            // decide whether an " Or " separator is needed.
            gridView1.ActiveFilterString = "";
            //循环所有的列
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                // Hidden columns (VisibleIndex below zero) are left out, so the search covers only
                // the listed fields that the user can see.
                if (gridCol.VisibleIndex < 0) continue;
                // Trace: with filter x and only Code and MatName visible, the result is Code Like
                // '%x%' Or MatName Like '%x%'. If none of the six fields is visible, the filter
                // string stays empty and no row is hidden.
                if (gridCol.FieldName == "Code"||gridCol.FieldName=="PrjName"|| gridCol.FieldName == "DeptName" 
                    || gridCol.FieldName == "UnitActivity" || gridCol.FieldName == "MatCode" || gridCol.FieldName == "MatName")
                {
                    // ActiveFilterString is reassigned on each matching column, so the grid's
                    // filter ends up as the full OR chain once the loop finishes.
                    if (gridView1.ActiveFilterString.Length > 0)
                        gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " + gridCol.FieldName + " Like '%" + safeFilter + "%'";
                    else gridView1.ActiveFilterString = gridCol.FieldName + " Like '%" + safeFilter + "%'";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is IId)


                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }

    }
    //报表--采购计划单台帐查询
    [ToolboxItem(false)]
    public class MatBuyPlanQueryListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Purchase plan list: Code is pinned, and amount, price and total are formatted.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "Code")
                {
                    gridCol.Fixed = FixedStyle.Left;
                }
                if (gridCol.FieldName=="MatAmount"||gridCol.FieldName=="MatPrice"||gridCol.FieldName=="MatTotal")
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 重载 查询条件
        /// </summary>
        /// <param name="filter">条件</param>
        public override void SetFilter(string filter)
        {
            // Uses the same quote escaping and the same OR of Like clauses over the same six
            // visible fields as MatRequestPlanQueryCtrl.SetFilter.
            string safeFilter = (filter ?? "").Replace("'", "''");
            gridView1.ActiveFilterString = "";
            //循环所有的列
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.VisibleIndex < 0) continue;
                if (gridCol.FieldName == "Code" || gridCol.FieldName == "PrjName" || gridCol.FieldName == "DeptName"  
                    || gridCol.FieldName == "UnitActivity" || gridCol.FieldName == "MatCode" || gridCol.FieldName == "MatName")
                {
                    if (gridView1.ActiveFilterString.Length > 0)
                        gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " + gridCol.FieldName + " Like '%" + safeFilter + "%'";
                    else gridView1.ActiveFilterString = gridCol.FieldName + " Like '%" + safeFilter + "%'";
                }
            }

        }
        /// <summary>
        /// 点击编码单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Opens the focused row's instance form only when that row implements IId.
            if (gridView1.GetFocusedRow() is IId)


                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }
    }
    //物料调拨单列表
    [ToolboxItem(false)]
    public class MatCanDiaoBoQueryListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// Editing and CanSelectMonth are set in the constructor rather than in InitForm, so they
        /// hold before any InitForm call.
        /// </summary>
        public MatCanDiaoBoQueryListCtrl()
        {
            gridView1.OptionsBehavior.Editable = true;
            //不可选择月份
            this.CanSelectMonth = false;
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // No Editable assignment here; the constructor has already made it.
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "Code")
                {
                    gridCol.Fixed = FixedStyle.Left;
                }
                // The single | between the two MatTotal tests is a non-short-circuit OR on bools,
                // and it gives the same result as || here.
                if (gridCol.FieldName == "MatPrice" || gridCol.FieldName == "MatPrice1"
                    || gridCol.FieldName == "MatTotal" | gridCol.FieldName == "MatTotal1"||gridCol.FieldName=="MatAmount")
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Same focused-row IId check and instance-form call as the other list controls.
            if (gridView1.GetFocusedRow() is IId)


                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }
    }
    //报表--月材料分包量台帐
    [ToolboxItem(false)]
    public class MatMonthFenBaoQueryListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Subcontract quantity list; it is also the drill-down target of both subcontract
            // total controls below.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                // Both Code and MatName are pinned, so both stay visible during horizontal
                // scrolling.
                if (gridCol.FieldName == "Code" || gridCol.FieldName == "MatName")
                {
                    gridCol.Fixed = FixedStyle.Left;
                }
                if ((gridCol.FieldName == "MatAmount") || (gridCol.FieldName == "MatPrice") ||
                    (gridCol.FieldName == "MatTotal"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Opens the instance form of the focused row when that row implements IId.
            if (gridView1.GetFocusedRow() is IId)

                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }
    }
    //报表--甲供材料合计查询
    [ToolboxItem(false)]
    public class MatCorpMonthJiaFangListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Company-level supplied-material totals, with three period columns: ThisMonth,
            // PreMonth and ThisYear.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if ((gridCol.FieldName == "ThisMonth") || (gridCol.FieldName == "PreMonth") ||
                    (gridCol.FieldName == "ThisYear"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 点击超链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {

            // PrjId is the only key carried from the clicked row into the project-level
            // drill-down.
            string prjId = "";
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            //构建甲供材料台帐查询界面
            MatPrjMonthJiaFangListCtrl fenBao = new MatPrjMonthJiaFangListCtrl();
            //显示为甲供材料台帐查询结果内容
            fenBao.InitForm(typeof(InStorageMatQueryItem));
            // Period is copied onto the biz before it becomes fenBao.BizObject, and PrjId is set
            // afterwards through IPrj. This control's BizObject must be a
            // MatCorpMonthJiaFangListBiz, or reading Period throws.
            MatPrjMonthJiaFangListBiz biz = BaseInstanceBiz<MatPrjMonthJiaFangListBiz>.New();
            //生日期
            biz.Period = (this.BizObject as MatCorpMonthJiaFangListBiz).Period.Clone(); ;
            fenBao.BizObject = biz;
            (fenBao.BizObject as IPrj).PrjId = prjId;
            //汇总
            (fenBao.BizObject as IExecute).Execute();
            //绑定数据
            fenBao.Rebind();
            //显示弹出框
            TraceFloatForm.ShowTraceDialogForm(fenBao, sender as Control,
                " 甲供材料台帐");
        }
        /// <summary>
        /// 重载双击事件 为取消任何事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            
        }
    }
    //报表--甲供材料合计查询
    public class TraceMatCorpMonthJiaFangListCtrl : MatCorpMonthJiaFangListCtrl
    {
        /// <summary>
        /// Public field. Writing it directly stores the parent without running the load done by the
        /// ParentObject setter.
        /// </summary>
        public object _ParentObject;
        /// <summary>
        /// Assigning this property rebuilds and reloads the whole control from the parent object,
        /// and each assignment creates a new biz.
        /// </summary>
        public object ParentObject
        {
            get { return _ParentObject; }
            set
            {
                // Stored first because the reflection calls below read from the field.
                _ParentObject = value;
                
                // Columns are built before a new biz is created directly with new, not through
                // BaseInstanceBiz.New.
                InitForm(typeof(MatCorpMonthJiaFangQueryItem));
                // The parent needs public readable properties named BizYear and BizMonth that hold
                // int values. A missing property makes GetProperty return null and throw, and a
                // non-int value fails the unboxing cast. The parent must also implement IPrj to
                // supply PrjId.
                BizObject = new MatCorpMonthJiaFangListBiz();
                (BizObject as MatCorpMonthJiaFangListBiz).Period.BeginYear =
                    (int)_ParentObject.GetType().GetProperty("BizYear").GetValue(_ParentObject, null);
                (BizObject as MatCorpMonthJiaFangListBiz).Period.BeginMonth =
                (int)_ParentObject.GetType().GetProperty("BizMonth").GetValue(_ParentObject, null);
                 
                (BizObject as IPrj).PrjId =
                (_ParentObject as IPrj).PrjId;
                // Docked to fill its container and made visible, so the control shows without
                // extra layout by the caller.
                Dock = DockStyle.Fill;
                Visible = true;
                (BizObject as MatCorpMonthJiaFangListBiz).Execute();
                // Rebind comes after Execute, so the grid is bound after the biz has run with its
                // period and PrjId set.
                Rebind();
            }
        }
    }
    //报表--月甲方供材料分包量台帐
    [ToolboxItem(false)]
    public class MatPrjMonthJiaFangListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if (gridCol.FieldName == "Code")
                {
                    gridCol.Fixed = FixedStyle.Left;
                }
                if ((gridCol.FieldName == "MatAmount") || (gridCol.FieldName == "MatPrice") ||
                    (gridCol.FieldName == "MatTotal"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is IId)

                FlowFormUtil.ShowInstanceForm(
                   (gridView1.GetFocusedRow() as IId).Id);
        }
    }
    //报表--月分包合计 工程内单位工程汇总
    [ToolboxItem(false)]
    public class MatMonthFenbaoQueryTotalCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Project-level subcontract totals, with the same three period columns as the company
            // totals.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if ((gridCol.FieldName == "ThisMonth") || (gridCol.FieldName == "PreMonth") ||
                    (gridCol.FieldName == "ThisYear"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {

            // The drill-down takes PrjId and ContractCode from the focused row.
            string prjId = "";
            string contractCode = "";
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            contractCode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ContractCode");
            //构建分包单位领料查询界面
            MatMonthFenBaoQueryListCtrl fenBao = new MatMonthFenBaoQueryListCtrl();
            //显示为分包单位领料查询结果内容
            fenBao.InitForm(typeof(FenbaoOutStorageMatQueryItem));
            // Only Period is set on the biz itself; PrjId follows through IPrj once it is the
            // control's BizObject.
            MatMonthFenBaoQueryListBiz biz = BaseInstanceBiz<MatMonthFenBaoQueryListBiz>.New();
            //生日期
            biz.Period = (this.BizObject as MatMonthFenbaoQueryTotalBiz).Period.Clone(); ;
            // This control's BizObject must be a MatMonthFenbaoQueryTotalBiz for the period copy
            // above to work.
            fenBao.BizObject = biz;
            (fenBao.BizObject as IPrj).PrjId = prjId;
            //汇总
            (fenBao.BizObject as IExecute).Execute();
            //绑定数据
            fenBao.Rebind();
            //查询
            fenBao.SetFilter(contractCode);
            //显示弹出框
            TraceFloatForm.ShowTraceDialogForm(fenBao, sender as Control,
                " 分包单位领料明细表");
        }
    }
    /// <summary>
    /// Second subcontract total report. Its drill-down selects detail rows by ActivityID,
    /// Speciality and MatCode using MatMonthFenBaoQueryListBiz1, and it applies no SetFilter
    /// afterwards.
    /// </summary>
    [ToolboxItem(false)]
    public class MatMonthFenBaoQueryTotalCtrl1 : CustomGridReportListCtrl
    {


        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <param name="T">业务对象</param>
        public override void InitForm(Type T)
        {
            // Same editable grid and the same three formatted period columns as
            // MatMonthFenbaoQueryTotalCtrl.
            gridView1.OptionsBehavior.Editable = true;
            base.InitForm(T);
            foreach (GridColumn gridCol in gridView1.Columns)
            {
                if ((gridCol.FieldName == "ThisMonth") || (gridCol.FieldName == "PreMonth") ||
                    (gridCol.FieldName == "ThisYear"))
                {
                    gridCol.DisplayFormat.FormatType = FormatType.Numeric;
                    gridCol.DisplayFormat.FormatString = "{0:n}";
                }
            }

        }
        /// <summary>
        /// 编码单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void HyperLinkEdit1_Click(object sender, EventArgs e)
        {

            // Four keys are read from the focused row. A cell that holds a non-string value makes
            // its cast throw before any drill-down is built.
            string prjId = "";
            string activityId = "";
            string speciality = "";
            string matCode = "";
            prjId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrjId");
            activityId = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ActivityID");
            speciality = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Speciality");
            matCode = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "MatCode");
            
            //构建分包单位领料查询界面
            MatMonthFenBaoQueryListCtrl fenBao = new MatMonthFenBaoQueryListCtrl();
            //显示为分包单位领料查询结果内容
            fenBao.InitForm(typeof(FenbaoOutStorageMatQueryItem));
            // MatCode, ActivityID and Speciality go onto the biz as query values, and PrjId is set
            // later through IPrj.
            MatMonthFenBaoQueryListBiz1 biz = BaseInstanceBiz<MatMonthFenBaoQueryListBiz1>.New();
            biz.MatCode = matCode;
            biz.ActivityID = activityId; 
            biz.Speciality = speciality;
            //生日期
            biz.Period = (this.BizObject as MatMonthFenBaoQueryTotalBiz1).Period.Clone(); 
            // This control's BizObject must be a MatMonthFenBaoQueryTotalBiz1 for the Period copy
            // above. Execute and Rebind then run in the same order as the other drill-downs.
            fenBao.BizObject = biz;
            (fenBao.BizObject as IPrj).PrjId = prjId;
            //汇总
            (fenBao.BizObject as IExecute).Execute();
            //绑定数据
            fenBao.Rebind();
            //显示弹出框
            TraceFloatForm.ShowTraceDialogForm(fenBao, sender as Control,
                " 分包单位领料明细表");
        }
    }
}
