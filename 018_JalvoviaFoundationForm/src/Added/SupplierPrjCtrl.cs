using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm.Supplier
{
    /// <summary>
    /// 工程登记的供货商列表
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierPrjCtrl : BaseModifyCtrl
    {
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;

        public SupplierPrjCtrl()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            DevGridUtil.InitGridView(gridView1, typeof(SupplierPrjInfoBiz));
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(640, 420);
        }

        /// <summary>
        /// 双击编辑当前行
        /// </summary>
        protected virtual void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Jalvovia.BaseForm.BaseModifyForm form = ParentForm as Jalvovia.BaseForm.BaseModifyForm;
            if (form != null && GetFocusRow() != null)
                form.Modify();
        }

        /// <summary>
        /// 当前选中的供货商
        /// </summary>
        public SupplierPrjInfoBiz GetFocusRow()
        {
            return gridView1.GetFocusedRow() as SupplierPrjInfoBiz;
        }

        public override void Rebind()
        {
            base.Rebind();
            gridControl1.DataSource = BizObject;
        }
    }
}
