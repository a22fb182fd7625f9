/*
 * Pager bar that keeps its state in four fields: page index, page size, record count and page
 * count. Setting RecordCount or PageSize recomputes PageCount by ceiling division, and the
 * PageCount setter pulls the index back into range. Every state change calls RefreshState, which
 * redraws the label, the page box and the button states. User clicks go through GoTo, which clamps
 * the page and raises PageIndexChanged only when the page actually changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalvovia.Pagination
{
    /// <summary>
    /// 分页条：首页、上一页、下一页、末页、跳转到第几页，显示页数与记录数。
    /// 用户翻页时引发 PageIndexChanged；代码设置 PageIndex 不引发。
    /// </summary>
    public class PaginationCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        private ToolStrip toolStrip;
        private ToolStripButton btFirst;
        private ToolStripButton btPrevious;
        private ToolStripButton btNext;
        private ToolStripButton btLast;
        private ToolStripLabel lbInfo;
        private ToolStripTextBox txtPage;
        private ToolStripButton btJump;

        /// <summary>
        /// One-based page index. PageCount is 0 while there are no records.
        /// </summary>
        private int _PageIndex = 1;
        private int _PageSize = 20;
        private int _RecordCount = 0;
        private int _PageCount = 0;

        [Browsable(true)]
        public event EventHandler PageIndexChanged;

        public PaginationCtrl()
        {
            toolStrip = new ToolStrip();
            btFirst = new ToolStripButton("首页");
            btPrevious = new ToolStripButton("上一页");
            btNext = new ToolStripButton("下一页");
            btLast = new ToolStripButton("末页");
            lbInfo = new ToolStripLabel();
            txtPage = new ToolStripTextBox();
            txtPage.Width = 40;
            btJump = new ToolStripButton("跳转");
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = DockStyle.Fill;
            toolStrip.Items.AddRange(new ToolStripItem[] { btFirst, btPrevious, btNext, btLast, lbInfo, txtPage, btJump });
            // Every button goes through GoTo, so Previous on page 1 or Next on the last page
            // clamps back to the current page and raises nothing.
            btFirst.Click += delegate { GoTo(1); };
            btPrevious.Click += delegate { GoTo(_PageIndex - 1); };
            btNext.Click += delegate { GoTo(_PageIndex + 1); };
            btLast.Click += delegate { GoTo(_PageCount); };
            btJump.Click += delegate
            {
                int page;
                // Text that is not an integer is ignored. An out-of-range number is clamped by
                // GoTo.
                if (int.TryParse(txtPage.Text, out page))
                    GoTo(page);
            };
            Controls.Add(toolStrip);
            Height = 25;
            RefreshState();
        }

        /// <summary>
        /// 用户翻到指定页
        /// </summary>
        protected void GoTo(int page)
        {
            // Clamps to the top first and then to the bottom. With 0 pages, GoTo(5) becomes 0 and
            // then 1.
            if (page > _PageCount) page = _PageCount;
            if (page < 1) page = 1;
            // An unchanged page returns before the event, so handlers never reload the same page.
            if (page == _PageIndex) return;
            _PageIndex = page;
            RefreshState();
            // Raised after RefreshState, so handlers see the bar already showing the new page.
            if (PageIndexChanged != null)
                PageIndexChanged(this, EventArgs.Empty);
        }

        private void RefreshState()
        {
            // With no pages the label shows page 0 instead of the stored index, for example "第0/0页
            // 共0条".
            lbInfo.Text = string.Format("第{0}/{1}页 共{2}条", _PageCount == 0 ? 0 : _PageIndex, _PageCount, _RecordCount);
            txtPage.Text = _PageIndex.ToString();
            // First and Previous are enabled above page 1. Next and Last are enabled below the
            // last page. Jump is enabled only when there are at least two pages.
            btFirst.Enabled = btPrevious.Enabled = _PageIndex > 1;
            btNext.Enabled = btLast.Enabled = _PageIndex < _PageCount;
            btJump.Enabled = _PageCount > 1;
        }

        [DefaultValue(1)]
        public int PageIndex
        {
            get { return _PageIndex; }
            // Clamps only the lower bound. The value is not checked against PageCount, and no
            // event is raised.
            set { _PageIndex = value < 1 ? 1 : value; RefreshState(); }
        }

        [DefaultValue(20)]
        public int PageSize
        {
            get { return _PageSize; }
            // Ceiling division: 45 records at 20 per page gives (45 + 19) / 20 = 3 pages. Sizes
            // below 1 become 1.
            set { _PageSize = value < 1 ? 1 : value; PageCount = (_RecordCount + _PageSize - 1) / _PageSize; }
        }

        /// <summary>
        /// 记录数，设置时按每页条数算出页数
        /// </summary>
        public int RecordCount
        {
            get { return _RecordCount; }
            // Negative counts become 0, and 0 records give 0 pages.
            set { _RecordCount = value < 0 ? 0 : value; PageCount = (_RecordCount + _PageSize - 1) / _PageSize; }
        }

        public int PageCount
        {
            get { return _PageCount; }
            set
            {
                _PageCount = value;
                // The index is pulled back to the last page only when there is at least one page.
                // With 0 pages the stored index stays as it was.
                if (_PageIndex > _PageCount && _PageCount > 0) _PageIndex = _PageCount;
                RefreshState();
            }
        }

        public string BtnTextFirst { get { return btFirst.Text; } set { btFirst.Text = value; } }
        public string BtnTextPrevious { get { return btPrevious.Text; } set { btPrevious.Text = value; } }
        public string BtnTextNext { get { return btNext.Text; } set { btNext.Text = value; } }
        public string BtnTextLast { get { return btLast.Text; } set { btLast.Text = value; } }
        public string JumpText { get { return btJump.Text; } set { btJump.Text = value; } }

        public ToolStripItemDisplayStyle DisplayStyle
        {
            get { return btFirst.DisplayStyle; }
            // Applies to the toolbar's buttons only. The getter reads the First button.
            set { foreach (ToolStripItem item in toolStrip.Items) if (item is ToolStripButton) item.DisplayStyle = value; }
        }

        public TextImageRelation TextImageRelations
        {
            get { return btFirst.TextImageRelation; }
            // Unlike DisplayStyle, this applies to every toolbar item, including the label and the
            // page box.
            set { foreach (ToolStripItem item in toolStrip.Items) item.TextImageRelation = value; }
        }
    }
}
