/*
 * Gives analysis controls a single docked grid whose view reads whatever BizObject holds through
 * one BindingSource. Setting BizObject rebinds at once, and each rebind calls InitControl first,
 * so derived classes set up columns there. The base Execute fetches nothing and reports false, and
 * PrjId is only stored for derived classes to use.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.FoundationForm.BaseForm
{
    /// <summary>
    /// 列表控件基类：一个表格(grid_Control/gridView)经 bindingSource 显示 BizObject；
    /// 派生类在 Execute 中取数并设置 BizObject，在 InitControl 中初始化列
    /// </summary>
    [ToolboxItem(false)]
    public class GridControl : Jalvovia.BaseBizForm.BaseLeaderAnalysisControl
    {
        protected DevExpress.XtraGrid.GridControl grid_Control;
        protected GridView gridView;
        protected BindingSource bindingSource;
        /// <summary>
        /// Either a list or a DataTable; null shows an empty grid.
        /// </summary>
        private object _BizObject = null;
        private string _PrjId = string.Empty;

        public GridControl()
        {
            this.bindingSource = new BindingSource();
            this.grid_Control = new DevExpress.XtraGrid.GridControl();
            this.gridView = new GridView();
            // The grid is wired to the binding source once, so a rebind only has to swap the
            // source's DataSource.
            this.grid_Control.MainView = this.gridView;
            this.grid_Control.Dock = DockStyle.Fill;
            this.grid_Control.DataSource = this.bindingSource;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.Controls.Add(this.grid_Control);
        }

        /// <summary>
        /// 显示的业务对象(列表或 DataTable)
        /// </summary>
        [Browsable(false)]
        public override object BizObject
        {
            get { return _BizObject; }
            set
            {
                // Every assignment rebinds, even when the same object is assigned again.
                _BizObject = value;
                Rebind();
            }
        }

        /// <summary>
        /// 当前工程
        /// </summary>
        public override string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 取数，派生类实现
        /// </summary>
        public override bool Execute()
        {
            // Returns false here because nothing is fetched.
            return false;
        }

        /// <summary>
        /// 初始化列，派生类实现
        /// </summary>
        public virtual bool InitControl()
        {
            return true;
        }

        /// <summary>
        /// 重新绑定表格
        /// </summary>
        public override void Rebind()
        {
            // InitControl runs before every bind, so a derived column setup has to tolerate being
            // called more than once.
            InitControl();
            this.bindingSource.DataSource = _BizObject;
            this.gridView.RefreshData();
        }
    }
}
