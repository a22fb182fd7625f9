/*
 * Provides variants of a budget detail list control, each of which overrides InitForm to bind
 * gridView2 to a particular item row type and then pins, restyles or locks chosen columns. The
 * first variant also imports items from an Excel sheet, turning each row of the first table into a
 * new item appended to the bound list. The finished-state control calls InitForm from its
 * constructor, so its subclasses' overrides run during construction. Its SetFieldModfiyState is
 * inherited by every finished-state subclass.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using DevExpress.XtraGrid.Columns;

#region 分包单类型窗体
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Hides the paper and signature binding menu items and reads items from Excel by column
    /// position.
    /// </summary>
    public class FenbaoBudgetDetailListModifyCtrl_SELRANEX : FenbaoBudgetDetailListModifyCtrl
    {
        public FenbaoBudgetDetailListModifyCtrl_SELRANEX()
        {
            //弹出菜单中，“绑定纸质卷宗”，“取消绑定”，“绑定签名”
            this.menu_BindPaper.Visible = false;
            this.menu_BindSign.Visible = false;
            this.menu_CancelBind.Visible = false;
            this.menu_Line1.Visible = false;
            // The select-add menu item is shown only when IsObvaNor is false.
            if (!IsObvaNor) this.menu_SelectAdd.Visible = true;
        }

        /// <summary>
        /// Sets up the item grid and the resource grid; the first argument is the row type that the
        /// base overload uses for that grid view.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(FenbaoItemInfo), gridView2);
            //初始化资源列表
            InitForm(typeof(BuildRationResInfo), gridView3);
        }

        #region 通过Excel导入
        public override void ImportData()
        {
            try
            {

                // A null DataSet or one without tables leaves the list unchanged and shows no
                // message.
                System.Data.DataSet ds = Jalvovia.BaseForm.PubUtil.ImportExcelToDataSet();

                if (ds != null && ds.Tables.Count > 0)
                {
                    // Every row of the first table becomes one item; any other tables are ignored.
                    foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                    {
                        FenbaoItemInfoEx info = new FenbaoItemInfoEx();
                        info.Id = Guid.NewGuid().ToString();
                        // Columns map by position: 0 Name, 1 Code, 2 Units, 3 Amount, 4 Price, 6
                        // WorkContent, 7 Memo, while column 5 is never read. A DBNull cell leaves
                        // the property at its default, and a table with fewer than eight columns
                        // throws into the catch.
                        if (row[1] != System.DBNull.Value) info.Code = row[1].ToString();
                        if (row[0] != System.DBNull.Value) info.Name = row[0].ToString();
                        if (row[2] != System.DBNull.Value) info.Units = row[2].ToString();
                        // Amount and Price are parsed from the cell text with the current culture,
                        // so "12.5" gives 12.5 and non-numeric text throws a FormatException.
                        if (row[3] != System.DBNull.Value) info.Amount = Convert.ToDouble(row[3].ToString());
                        if (row[4] != System.DBNull.Value) info.Price = Convert.ToDouble(row[4].ToString());
                        if (row[6] != System.DBNull.Value) info.WorkContent = row[6].ToString();
                        if (row[7] != System.DBNull.Value) info.Memo = row[7].ToString();
                        info.DoMarkAsChild();
                        info.DoMarkAsNew();
                        (this.BizObject as FenbaoItemListEx).Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop, but items added before the failing row stay in the
                // list.
                System.Windows.Forms.MessageBox.Show(this.ParentForm, "Excel 文件格式不正确: " + ex.Message, "错误",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
#endregion


#region 分包单完工状态窗体

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoBudgetDetailListFinishedModifyCtrl : FenbaoBudgetDetailListModifyCtrl
    {
        /// <summary>
        /// InitForm is virtual, so a subclass override runs here, before that subclass's own
        /// constructor body.
        /// </summary>
        public FenbaoBudgetDetailListFinishedModifyCtrl()
        {
            this.InitForm();
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // With both menus removed, neither grid has a right-click menu in this state.
            this.grid_BudgetDetailList.ContextMenuStrip = null;
            this.grid_ResList.ContextMenuStrip = null;
        }

        public override void InitForm()
        {
            InitForm(typeof(FenbaoItemFinishedInfo), gridView2);
            //初始化资源列表
            InitForm(typeof(BuildRationResInfo), gridView3);
            // ConfirmAmount and Rate are pinned to the right edge and Rate is drawn as a progress
            // bar; names with no matching column are simply skipped.
            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.FieldName == "ConfirmAmount")
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                if (col.FieldName == "Rate")
                {
                    col.ColumnEdit = this.repositoryItemProgressBar1;
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                }
            }
        }
        
        /// <summary>
        /// Every item column except ConfirmAmount and Memo becomes read-only, so those two are the
        /// only columns this method leaves writable.
        /// </summary>
        protected override void SetFieldModfiyState()
        {
            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.FieldName == "ConfirmAmount" || col.FieldName == "Memo")
                    col.OptionsColumn.ReadOnly = false;
                else
                    col.OptionsColumn.ReadOnly = true;
            }
        }
    }
}

#endregion

#region 分包单完工状态窗体_SELRANEX
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class FenbaoBudgetDetailListFinishedModifyCtrl_SELRANEX : FenbaoBudgetDetailListFinishedModifyCtrl
    {
        /// <summary>
        /// Sets up only the item grid; unlike the parent, it does not initialise gridView3.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(FenbaoItemFinishedInfo), gridView2);
            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.FieldName == "ConfirmAmount")
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                if (col.FieldName == "Rate")
                {
                    col.ColumnEdit = this.repositoryItemProgressBar1;
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                }
            }
        }    
    }

    public class FenbaoBudgetDetailListFinishedModifyCtrl_Lw : FenbaoBudgetDetailListFinishedModifyCtrl
    {
        /// <summary>
        /// Uses the same column setup as the parent but with FenbaoItemFinishedInfo_Lw as the row
        /// type, and it also skips gridView3.
        /// </summary>
        public override void InitForm()
        {
            InitForm(typeof(FenbaoItemFinishedInfo_Lw), gridView2);

            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.FieldName == "ConfirmAmount")
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                if (col.FieldName == "Rate")
                {
                    col.ColumnEdit = this.repositoryItemProgressBar1;
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                }
            }
        }
    }
}
#endregion

#region 分包单完工状态窗体_SELRANEX
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class FenbaoBudgetDetailListFinalFinishedModifyCtrl_SELRANEX : FenbaoBudgetDetailListFinishedModifyCtrl
    {
        public override void InitForm()
        {
            InitForm(typeof(FenbaoItemFinalFinishedInfo), gridView2);
            foreach (GridColumn col in gridView2.Columns)
            {
                if (col.FieldName == "Rate")
                {
                    col.ColumnEdit = this.repositoryItemProgressBar1;
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                }
                // ReportAmount is pinned right and locked here, and the inherited
                // SetFieldModfiyState would also lock it because it is neither ConfirmAmount nor
                // Memo.
                if (col.FieldName == "ReportAmount")
                {
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
                    col.OptionsColumn.ReadOnly = true;
                }
                if (col.FieldName == "ConfirmAmount")
                    col.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }
        }
    }
}

#endregion
