/*
 * Builds the editor for a labour subcontract. A top panel of fields and a grid of detail rows are
 * both bound through one bindingSource to an FBContractInfoBiz_LW object. The grid shows the
 * object's FBPrjInfoList. The supplier button opens a picker that writes into the business object
 * directly, so the bindings are reset afterwards to show the new values. The grid's context menu
 * adds and deletes detail rows. ApplyEdit commits any open grid cell before the base class applies
 * the edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 劳务分包合同：合同信息、分包商(乙方)和劳务分包清单
    /// </summary>
    [ToolboxItem(false)]
    public class FBContractCtl_LW : BaseMasterDetailMdfCtrl
    {
        /// <summary>
        /// Subcontract kind passed to the supplier picker. It stays -1 unless FBType is set.
        /// </summary>
        private int _FBType = -1;
        private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public FBContractCtl_LW()
        {
            // Binding to the type rather than to an instance lets every editor below bind to a
            // property name before any BizObject is assigned.
            this.bindingSource.DataSource = typeof(FBContractInfoBiz_LW);
            Panel head = new Panel();
            head.Dock = DockStyle.Top;
            // The layout has two columns, the left at x = 10 and the right at x2 = 330. Each row
            // moves y down by EditLayout.RowHeight, and there are eight such steps before the
            // first memo.
            int y = 10, x2 = 330;
            EditLayout.Text(head, bindingSource, "Code", "合同编码*", 10, y, 150);
            EditLayout.Text(head, bindingSource, "ContractName", "合同名称*", x2, y, 300);
            y += EditLayout.RowHeight;
            EditLayout.Date(head, bindingSource, "BizDate", "签约日期*", 10, y);
            EditLayout.Text(head, bindingSource, "ContractType", "合同类型*", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "JiaFangName", "我方单位", 10, y, 150);
            EditLayout.Button(head, bindingSource, "YiFangName", "乙方名称*", x2, y, 300, Edit_YiFang_ButtonClick);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "YiFangTel", "联系电话", 10, y, 150);
            EditLayout.Text(head, bindingSource, "MajorName", "专业类别", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "ContractMoney", "合同价款*", 10, y, 150);
            EditLayout.Text(head, bindingSource, "PreMoney", "预付款", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "PayMode", "支付方式", 10, y, 150);
            EditLayout.Text(head, bindingSource, "BalanceMode", "结算方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Date(head, bindingSource, "BeginDate", "开始日期", 10, y);
            EditLayout.Date(head, bindingSource, "EndDate", "结束日期", x2, y);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "Quality", "质量标准", 10, y, 150);
            EditLayout.Text(head, bindingSource, "AmountFormula", "工程量计量方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Memo(head, bindingSource, "JobContent", "工程承包范围", 10, y, 540, 40);
            // The memos are 40 high, so a fixed step of 46 replaces RowHeight here.
            y += 46;
            EditLayout.Memo(head, bindingSource, "Memo", "备注", 10, y, 540, 40);
            // The panel height works out to 10 + 8 × RowHeight + 46 + 50, so 50 is left under the
            // second memo.
            head.Height = y + 50;

            DbGrid = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            DbGrid.MainView = gridView1;
            gridView1.GridControl = DbGrid;
            DbGrid.ViewCollection.Add(gridView1);
            DbGrid.Dock = DockStyle.Fill;
            // With DataMember FBPrjInfoList, the grid rows are the items of that list property on
            // the bound object, not the object itself.
            DbGrid.DataSource = bindingSource;
            DbGrid.DataMember = "FBPrjInfoList";
            // Columns are generated from the ConFBDetailInfo_LW type, which is the row type placed
            // in FBPrjInfoList.
            DevGridUtil.InitGridView(gridView1, typeof(ConFBDetailInfo_LW));
            gridView1.OptionsView.ShowGroupPanel = false;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("新增分包项", null, menuItemAddFB_Click);
            menu.Items.Add("删除分包项", null, menuItemDeleteFB_Click);
            DbGrid.ContextMenuStrip = menu;

            // The Fill grid is added before the Top panel. WinForms then docks the panel first,
            // and the grid takes only the space left below it.
            this.Controls.Add(DbGrid);
            this.Controls.Add(head);
            // The width is fixed at 720, and 200 pixels of height below the panel are left for the
            // grid.
            this.Size = new System.Drawing.Size(720, head.Height + 200);
        }

        /// <summary>
        /// 分包类型：0 工程分包，1 劳务分包；-1 未定
        /// </summary>
        public int FBType
        {
            get { return _FBType; }
            set { _FBType = value; }
        }

        private void Edit_YiFang_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The casts require the parent form to be a BaseModifyForm and the bound object to
            // implement IJiaFangYiFang; otherwise an InvalidCastException is thrown. The picker
            // fills the supplier fields on the object using the current FBType.
            Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetFenBaoInfo(((BaseModifyForm)this.ParentForm).Context, (Control)sender, (IJiaFangYiFang)this.BizObject, this.FBType);
            // The picker changes the object behind the editors' backs, so ResetBindings(false)
            // makes every bound editor reread its value.
            this.bindingSource.ResetBindings(false);
        }

        private void menuItemAddFB_Click(object sender, EventArgs e)
        {
            FBContractInfoBiz_LW biz = this.BizObject as FBContractInfoBiz_LW;
            // Nothing is added when no labour subcontract object is bound or its detail list is
            // absent.
            if (biz == null || biz.FBPrjInfoList == null) return;
            gridView1.Focus();
            ConFBDetailInfo_LW item = new ConFBDetailInfo_LW();
            // The new row is marked as a child so it belongs to the contract's detail list rather
            // than standing alone.
            item.DoMarkAsChild();
            biz.FBPrjInfoList.Add(item);
            // RefreshDataSource makes the grid show the row that was just added to the list.
            DbGrid.RefreshDataSource();
        }

        private void menuItemDeleteFB_Click(object sender, EventArgs e)
        {
            // Removal of the selected row is left entirely to DevGridAppUtil.DeleteItem, which
            // gets this grid and view.
            DevGridAppUtil.DeleteItem(DbGrid, gridView1);
        }

        public override void ApplyEdit()
        {
            // CloseEditor and UpdateCurrentRow push a cell still being edited into its row and the
            // row into the list. Without them the last typed value could miss base.ApplyEdit.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            base.ApplyEdit();
        }
    }
}
