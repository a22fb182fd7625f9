/*
 * Manages suppliers as a paged, searchable list that fills the main panel, with no project tree.
 * InitForm hides the title and condition panels and hooks Load. The Load handler creates the list
 * control, so the control exists only after the form has loaded. A refresh builds a page request
 * from the control's pager and search text, writes the total count back to the pager, and rebinds
 * the form and control to the returned page. Delete marks and removes the focused row and then
 * reloads; new and modify open a detail dialog.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;
using Jalvovia.BaseForm;


namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 供应商管理窗体子类
    /// </summary>
    public partial class SupplierFormEx : BaseModifyForm
    {
        //用于显示的控件
        private SupplierCtrlEx part;
        //编辑业务对象使用的控件
        protected BaseModifyCtrl WinPart;
        //当前的综合业务对象
        private SupplierPageQueryList _BizObject = null;
        /// <summary>
        /// Holds the row that DoDelete or DoModify last took from the list control.
        /// </summary>
        private SupplierAllInfoBiz _Current = null;

        /// <summary>
        /// 供应商管理窗体子类构造函数
        /// </summary>
        public SupplierFormEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗体子类
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool InitForm()
        {
            bool result = true;
             if (result)
            {
                //本窗体的特别处理
                //由于Model的处理，label没用。去掉，显示控件的空间多一些
                this.panel_Title.Visible = false;
                this.panel_Condition.Visible = false;
                // Load is hooked here and not in the constructor, so the list control is created
                // only if InitForm runs before the form loads.
                this.Load += new System.EventHandler(this.SupplierForm_Load);
            }
            return result;
        }
        /// <summary>
        /// 载入窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SupplierForm_Load(object sender, EventArgs e)
        {
            // The refresh button is shown whatever visibility the base form gave it.
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;//(bar1.LinksPersistInfo)
            //实例化一个供应商显示的控件
            part = new SupplierCtrlEx();
            //添加进来
            AddWinPart(part);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <returns></returns>
        protected override bool DoRefreshData()
        {
            ReBindData();
            return true;
        }

        /// <summary>
        /// 重鼻绑定数据方法
        /// </summary>
        public void ReBindData()
        {
            // The query takes its page index and page size from the pager and its search text from
            // btnFind's Text.
            SupplierPageQueryList request = new SupplierPageQueryList();
            request.PageIndex = this.part.paginationCtrl1.PageIndex;
            request.PageSize = this.part.paginationCtrl1.PageSize;
            request.QueryStr = this.part.btnFind.Text;
            SupplierPageQueryList list = SupplierPageQueryList.Get(request);
            // The pager gets the total match count, not just this page's rows, so it can work out
            // the number of pages.
            this.part.paginationCtrl1.RecordCount = list.TotalCount;
            BizObject = list;
            // The returned page becomes BizObject and is passed to the list control through
            // Rebind.
            Rebind();
        }


        /// <summary>
        /// 当前激活的控件能否打印
        /// 根据不同的情况,子类可以改写本方法
        /// </summary>
        /// <returns>true 能打印,false 不能打印</returns>
        /// <remarks>
        /// 说明:由子类来确定能否打印
        /// </remarks>
        public override bool CanPrint()
        {
            // Printing is turned off for this form.
            return false;
        }

        /// <summary>
        /// 在子窗体中添加页面的方法
        /// </summary>
        /// <param name="Ctrl">编辑业务对象的控件</param>
        protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
        {
            // The form is resized by the gap between control and panel. Example: panel 653 wide,
            // control 500 gives a form width of 653 + 500 - 653 = 500.
            this.Width = this.Width + Ctrl.Width - this.panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - this.panel_Main.Height;
            // There is no split container here, so the control fills panel_Main directly.
            Ctrl.Parent = this.panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 重新绑定界面
        /// </summary>
        public override void Rebind()
        {
            base.Rebind();
            //所有要显示供应商列表的业务对象
            if (WinPart != null)
            {
                // The current page list is shared with the control, and the control is redrawn
                // from it.
                WinPart.BizObject = BizObject;
                WinPart.Rebind();
            }
        }

        /// <summary>
        /// 响应工具条新建功能
        /// </summary>
        /// <returns>true 处理成功，false 处理失败</returns>
        protected override bool DoNew()
        {
            // No reload follows this dialog, so the list changes only at the next refresh.
            SupplierDetailFormEx dlg = new SupplierDetailFormEx(this.Context, null, this);
            dlg.ShowDialog();
            return true;
        }


        /// <summary>
        /// 响应工具条删除功能
        /// </summary>
        /// <returns>true 处理成功，false 处理失败</returns>
        protected override bool DoDelete()
        {
            //获得当前列表中选中的供应商
            Current = part.GetFocusRow();
            // With no focused row, false is returned before any prompt.
            if (Current == null)
                return false;

            if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                == DialogResult.No)
                return false;

            // The item is marked deleted and then removed by its own Id.
            Current.DoMarkDeleted();
            Current.DeleteItem(Current.Id);  //调用业务对象的删除

            // The same page and search text are queried again, and the pager's total count is
            // updated.
            ReBindData();  //重新绑定数据

            return true;
        }

        /// <summary>
        /// 响应工具条编辑功能
        /// </summary>
        /// <returns>true 处理成功，false 处理失败</returns>
        protected override bool DoModify()
        {
            //获取当前选中行
            Current = part.GetFocusRow();
            if (Current == null) return false;

            // PrjId and PrjName are filled from Context.CurrDeptInfo before the row is handed to
            // the edit dialog.
            Current.PrjId = Context.CurrDeptInfo.Id;
            Current.PrjName = Context.CurrDeptInfo.Name;
            //跳转界面到添加供应给方法
            SupplierDetailFormEx dlg = new SupplierDetailFormEx(this.Context, Current, this);
            dlg.ShowDialog();
            return true;
        }

        /// <summary>
        /// 供应列表信息
        /// </summary>
        public SupplierPageQueryList BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }
        
        /// <summary>
        /// 供应商信息编辑主体
        /// </summary>
        public SupplierAllInfoBiz Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        /// <summary>
        /// 重写检查
        /// </summary>
        /// <returns></returns>
        public override bool CanDel()
        {
            // Checks the list control's own BizObject, which Rebind sets from this form's list.
            // The part must already exist, so this depends on Load having run.
            if (this.part.BizObject == null) return false;
            return base.CanDel();
        }
    }
}
