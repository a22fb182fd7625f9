/*
 * Edit control for a purchase contract. A header panel of bound fields sits above a grid of the
 * contract's material list. The supplier button fills the supplier through a selection dialog. The
 * grid's context menu adds materials picked from the project's orders, or a blank row, and deletes
 * rows. ApplyEdit commits any pending grid edit before the base class applies the changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 采购合同：合同信息、供应商(乙方)和采购材料清单
    /// </summary>
    [ToolboxItem(false)]
    public class CGContractCtl : BaseMasterDetailMdfCtrl
    {
        /// <summary>
        /// When false, which is the default, the supplier picker is called without the extra
        /// argument.
        /// </summary>
        private bool _SupplierFromPrj = false;
        private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Kept public so that a wrapping control can rename the code caption, as CGPactCtl does.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelCode;

        public CGContractCtl()
        {
            this.bindingSource.DataSource = typeof(CGContractInfoBiz);
            // The header is docked to the top, and the grid fills what is left below it.
            Panel head = new Panel();
            head.Dock = DockStyle.Top;
            int y = 10, x2 = 330;
            // The code editor is built by hand rather than through EditLayout.Text so that its
            // label can be kept in labelCode. At x 100 it sits exactly where Place would put it.
            labelCode = EditLayout.Label(head, "合同编号*", 10, y);
            DevExpress.XtraEditors.TextEdit code = new DevExpress.XtraEditors.TextEdit();
            code.Location = new System.Drawing.Point(100, y);
            code.Size = new System.Drawing.Size(150, 21);
            code.DataBindings.Add(new Binding("Text", bindingSource, "Code", true));
            head.Controls.Add(code);
            EditLayout.Text(head, bindingSource, "ContractName", "合同名称*", x2, y, 300);
            y += EditLayout.RowHeight;
            EditLayout.Date(head, bindingSource, "BizDate", "签订日期*", 10, y);
            EditLayout.Text(head, bindingSource, "ContractType", "合同类别", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "JiaFangName", "甲方*", 10, y, 150);
            EditLayout.Button(head, bindingSource, "YiFangName", "供应商(乙方)*", x2, y, 300, Edit_YiFang_ButtonClick);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "YiFangLinkMan", "乙方联系人", 10, y, 150);
            EditLayout.Text(head, bindingSource, "YiFangTel", "乙方电话", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "ContractMoney", "合同金额*", 10, y, 150);
            EditLayout.Text(head, bindingSource, "PreMoney", "预付款", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "PayMode", "付款方式", 10, y, 150);
            EditLayout.Text(head, bindingSource, "BalanceMode", "结算方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Date(head, bindingSource, "BeginDate", "开始日期", 10, y);
            EditLayout.Date(head, bindingSource, "EndDate", "结束日期", x2, y);
            y += EditLayout.RowHeight;
            EditLayout.Text(head, bindingSource, "ZhiBaoRate", "质保金比例", 10, y, 150);
            EditLayout.Text(head, bindingSource, "InviteBidsMode", "招标方式", x2, y, 150);
            y += EditLayout.RowHeight;
            EditLayout.Memo(head, bindingSource, "Memo", "备注", 10, y, 540, 40);
            // The header height is the top of the memo, 234 after eight rows from 10, plus its 40
            // pixels and 10 more, giving 284.
            head.Height = y + 50;

            DbGrid = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            DbGrid.MainView = gridView1;
            gridView1.GridControl = DbGrid;
            DbGrid.ViewCollection.Add(gridView1);
            DbGrid.Dock = DockStyle.Fill;
            // The grid shares the header's bindingSource and uses MatInfoList as its data member,
            // so it always shows the material list of the current business object.
            DbGrid.DataSource = bindingSource;
            DbGrid.DataMember = "MatInfoList";
            DevGridUtil.InitGridView(gridView1, typeof(ConMatInfo));
            gridView1.OptionsView.ShowGroupPanel = false;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("增加材料", null, menuItemAdd_Click);
            menu.Items.Add("删除", null, menuItemDelete_Click);
            DbGrid.ContextMenuStrip = menu;

            // The grid is added before the header. WinForms docks the control added later first,
            // so the header takes its top strip and the grid fills the remainder. Reversing the
            // two would place the grid under the header.
            this.Controls.Add(DbGrid);
            this.Controls.Add(head);
            this.Size = new System.Drawing.Size(720, head.Height + 200);
        }

        /// <summary>
        /// 供应商取自本工程的供应商(否则取全部合格供应商)
        /// </summary>
        public bool SupplierFromPrj
        {
            get { return _SupplierFromPrj; }
            set { _SupplierFromPrj = value; }
        }

        private void Edit_YiFang_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectSupplier(sender);
        }

        private void SelectSupplier(object sender)
        {
            Jalvovia.Platform.MyContext context = ((BaseModifyForm)this.ParentForm).Context;
            // Both calls write the chosen supplier into the business object through
            // IJiaFangYiFang. The extra argument 1 is passed only when SupplierFromPrj is true.
            if (SupplierFromPrj == false)
                Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetSupplierInfo(context, (Control)sender, (IJiaFangYiFang)this.BizObject);
            else
                Jalvovia.FoundationForm.BaseForm.DictCodeSelect.GetSupplierInfo(context, (Control)sender, (IJiaFangYiFang)this.BizObject, 1);
            // The selection changed the object directly, so the editors are made to read it again.
            this.bindingSource.ResetBindings(false);
        }

        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            CGContractInfoBiz biz = this.BizObject as CGContractInfoBiz;
            // Nothing is done without a CGContractInfoBiz that has a material list.
            if (biz == null || biz.MatInfoList == null) return;
            gridView1.Focus();
            // 本项目已订货的材料；未选(项目尚无订货)时加一空行手工填写
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatListFromOrderDlg(biz.PrjId));
            if (!dlg.Execute()) return;
            // The count taken before adding shows whether the dialog added anything. If it added
            // nothing, one blank row is appended for manual entry.
            int count = biz.MatInfoList.Count;
            foreach (MatInfo m in (SelectMatListFromOrderDlg)dlg.DataCtrl)
                biz.MatInfoList.Add(new ConMatInfo(m.Id, m.Code, m.Name, null, m.Type, m.ClassId, m.Units, m.Price));
            if (biz.MatInfoList.Count == count)
            {
                ConMatInfo item = new ConMatInfo();
                item.DoMarkAsChild();
                biz.MatInfoList.Add(item);
            }
            // The grid does not pick up rows added straight to the list until RefreshDataSource is
            // called.
            DbGrid.RefreshDataSource();
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            DevGridAppUtil.DeleteItem(DbGrid, gridView1);
        }

        public override void ApplyEdit()
        {
            // CloseEditor and UpdateCurrentRow push the open cell and the focused row into
            // MatInfoList. Without them, an edit still in progress would be missing from what
            // base.ApplyEdit saves.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            base.ApplyEdit();
        }
    }
}
