using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using Jalvovia.Pagination;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 分包商分页列表：查找框、表格、分页条；翻页或查找时取当前页(GetPageData)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubContractorCtrlEx : BaseModifyCtrl
    {
        public PaginationCtrl paginationCtrl1;
        public ButtonEdit btnFind;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected GridView gridView1;
        protected PanelControl panelTop;

        public SubContractorCtrlEx()
        {
            panelTop = new PanelControl();
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 28;
            LabelControl label = new LabelControl();
            label.Text = "查找：";
            label.Dock = DockStyle.Left;
            label.Width = 40;
            btnFind = new ButtonEdit();
            btnFind.Dock = DockStyle.Left;
            btnFind.Width = 220;
            btnFind.KeyDown += new KeyEventHandler(btnFind_KeyDown);
            btnFind.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnFind_ButtonClick);
            panelTop.Controls.Add(btnFind);
            panelTop.Controls.Add(label);

            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            DevGridUtil.InitGridView(gridView1, typeof(AllSubContractorBiz));
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);

            paginationCtrl1 = new PaginationCtrl();
            paginationCtrl1.Dock = DockStyle.Bottom;
            paginationCtrl1.PageIndexChanged += new EventHandler(paginationCtrl1_PageIndexChanged);

            Controls.Add(gridControl1);
            Controls.Add(paginationCtrl1);
            Controls.Add(panelTop);
            Size = new System.Drawing.Size(760, 480);
            Load += new EventHandler(SubContractorCtrlEx_Load);
        }

        private void SubContractorCtrlEx_Load(object sender, EventArgs e)
        {
            // 所在窗体放置本控件后(WinPart 已设置)再取第一页
            BeginInvoke(new MethodInvoker(GetPageData));
        }

        private void paginationCtrl1_PageIndexChanged(object sender, EventArgs e)
        {
            GetPageData();
        }

        private void btnFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                paginationCtrl1.PageIndex = 1;
                GetPageData();
            }
        }

        private void btnFind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            paginationCtrl1.PageIndex = 1;
            GetPageData();
        }

        /// <summary>
        /// 取当前页：由所在窗体按分页条和查找框重新取数
        /// </summary>
        public virtual void GetPageData()
        {
            Jalvovia.BaseForm.BaseModifyForm form = ParentForm as Jalvovia.BaseForm.BaseModifyForm;
            if (form != null)
                form.RefreshData();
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
        /// 当前选中的分包商
        /// </summary>
        public AllSubContractorBiz GetFocusRow()
        {
            return gridView1.GetFocusedRow() as AllSubContractorBiz;
        }

        public override void Rebind()
        {
            base.Rebind();
            gridControl1.DataSource = BizObject;
        }
    }
}
