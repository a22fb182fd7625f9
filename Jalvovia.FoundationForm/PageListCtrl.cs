/*
 * Adds a search box above and a paging bar below the inherited grid, and routes every page change,
 * every Enter in the search box and every press of its button into GetPageData. By default
 * GetPageData asks the hosting BaseModifyForm to refresh its data. Subclasses can override it to
 * query and bind the page themselves. The first page is fetched once the control has loaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Pagination;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 分页列表：查找框、GridListCtrl 的表格、分页条；翻页或查找时取当前页(GetPageData)
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PageListCtrl<T> : GridListCtrl<T> where T : class
    {
        public PaginationCtrl paginationCtrl1;
        public ButtonEdit btnFind;
        protected PanelControl panelTop;

        public PageListCtrl()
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
            // Docking is laid out starting from the last added control, so the label, added after
            // the box, ends up at the far left with the box to its right.
            panelTop.Controls.Add(btnFind);
            panelTop.Controls.Add(label);

            paginationCtrl1 = new PaginationCtrl();
            paginationCtrl1.Dock = DockStyle.Bottom;
            paginationCtrl1.PageIndexChanged += new EventHandler(paginationCtrl1_PageIndexChanged);

            // These are added after the base grid, so docking places them first and the
            // fill-docked grid takes only the space between the search panel and the paging bar.
            Controls.Add(paginationCtrl1);
            Controls.Add(panelTop);
            Size = new System.Drawing.Size(760, 480);
            Load += new EventHandler(PageListCtrl_Load);
        }

        /// <summary>
        /// Posting the first fetch with BeginInvoke lets it run after the current Load processing
        /// has finished rather than inside it.
        /// </summary>
        private void PageListCtrl_Load(object sender, EventArgs e)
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
                // A new search goes back to page 1, since the old page number may lie past the end
                // of the filtered results.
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
            // Does nothing when the control is not hosted on a BaseModifyForm.
            Jalvovia.BaseForm.BaseModifyForm form = ParentForm as Jalvovia.BaseForm.BaseModifyForm;
            if (form != null)
                form.RefreshData();
        }
    }
}
