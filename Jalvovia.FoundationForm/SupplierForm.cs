/*
 * Manages supplier records for a chosen project, with a project tree on the left and a supplier
 * list control on the right of a split container. The list control is installed in the
 * constructor. The project tree is built in InitForm, and only after a department has been
 * selected. Focusing a project node writes it to Context.CurrPrjInfo and raises PrjChanged, which
 * this form handles itself by reloading that project's suppliers and rebinding both the form and
 * the list control. New opens a detail dialog and then reloads; delete marks and deletes the
 * focused row and then reloads; modify stamps the focused row before opening the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;
using Jalvovia.Dlg.SelectPrjDlg;
using DevExpress.XtraTreeList;
using Jalvovia.Platform;


namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 供应商基础信息设置管理窗体
    /// </summary>
    public partial class SupplierForm : BaseModifyForm
    {
        //用于显示的控件
        private SupplierCtrl part;
        //项目选择控件
        protected SelectBuildingPrjControl BuildingPrjControl;

        /// <summary>
        /// 项目改变时触发
        /// </summary>
        [Browsable(true)]
        public event EventHandler PrjChanged;

        //编辑业务对象使用的控件
        protected BaseModifyCtrl WinPart;

        //当前的供应商列表的业务对象
        private SupplierInfoListBiz _BizObject = null;
        /// <summary>
        /// Holds the row that DoDelete or DoModify last took from the list control.
        /// </summary>
        private SupplierInfoBiz _Current = null;

        /// <summary>
        /// 供应商主窗体
        /// </summary>
        public SupplierForm()
        {
            InitializeComponent();
            //引用工具条图片
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;//(bar1.LinksPersistInfo)
            //实例化场地工作区控件
            part = new SupplierCtrl();
            // AddWinPart resizes the form so the main panel fits the control's own size, then
            // docks the control in the right-hand pane.
            AddWinPart(part);

            //当前场地改变
            PrjChanged +=new EventHandler(CurrentPrjChanged);
        }

        /// <summary>
        /// 初始化窗体子类
        /// </summary>
        /// <returns>是否成功</returns>
        public override bool InitForm()
        {
            bool result = true;
            //供应商所属的项目选择 先选所属的部门 在选择项目
            result = SelectDept();
            // The tree is keyed on Context.CurrDeptInfo.Id, so it is built only if SelectDept
            // succeeds. Otherwise false is returned and neither the tree nor the panel changes
            // happen.
            if (result)
            {
                //供应商显示
                this.BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                //绑定部门树的事件
                this.BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(this.BuildingPrjFocusedNodeChanged);
                // Panel1 is the fixed pane of the split container, so the tree keeps its width
                // when the form is resized.
                this.BuildingPrjControl.Parent = this.splitContainerEx1.Panel1;
                this.BuildingPrjControl.Dock = DockStyle.Fill;
                // With zero or one project there is nothing to choose, so the left pane is
                // collapsed and the list gets the full width. For example, Count 1 collapses the
                // pane and Count 2 keeps the tree.
                if (this.BuildingPrjControl.BizObject.Count <= 1)
                {
                    this.splitContainerEx1.Panel1Collapsed = true;
                }
                //本窗体的特别处理
                //由于Model的处理，label没用。去掉，显示控件的空间多一些
                this.panel_Title.Visible = false;
                this.panel_Condition.Visible = false;
            }
            return result;
        }

        /// <summary>
        /// 当前项目发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A node without a project (Current null) is ignored, and Context.CurrPrjInfo keeps
            // the previous project.
            if (this.BuildingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = this.BuildingPrjControl.Current;
                // The constructor subscribes CurrentPrjChanged to this event, so raising it
                // reloads the supplier list for the project just stored.
                if (PrjChanged != null) PrjChanged(sender, null);
            }
        }

        /// <summary>
        /// 当前项目发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            DoRefreshData();//刷新数据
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
            // Needs Context.CurrPrjInfo to be set, which happens once a project node is focused.
            // The new list replaces BizObject before Rebind passes it on.
            BizObject = SupplierInfoListBiz.GetSupplierList(Context.CurrPrjInfo.Id);
            Rebind();
        }


        /// <summary>
        /// 当前激活的控件能否打印
        /// 根据不同的情况,子类可以改写本方法
        /// </summary>
        /// <returns>true 能打印,false 不能打印</returns>
        /// <remarks>
        /// 由子类来确定能否打印
        /// </remarks>
        public override bool CanPrint()
        {
            // Printing is turned off for this form whatever is selected.
            return false;
        }

        /// <summary>
        /// 在子窗体中添加页面的方法
        /// </summary>
        /// <param name="Ctrl">编辑业务对象的控件</param>
        protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
        {
            // The form grows or shrinks by the gap between control and panel. Example: width 653,
            // control 500, panel 653 gives 653 + 500 - 653 = 500.
            this.Width = this.Width + Ctrl.Width - this.panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - this.panel_Main.Height;
            Ctrl.Parent = this.splitContainerEx1.Panel2;
            WinPart = Ctrl;
            // Fill docking makes the control follow splitter moves and form resizes.
            WinPart.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 重新绑定界面
        /// </summary>
        public override void Rebind()
        {
            // The base rebind runs first. The same list object is then handed to the list control,
            // so the form and the control share one BizObject.
            base.Rebind();
            //显示设备列表的Ctrl控件
            if (WinPart != null)
            {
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
            // The dialog gets no supplier item and this form as the third argument.
            SupplierDetailForm dlg = new SupplierDetailForm(this.Context, null, this);
            dlg.ShowDialog();
            // The list is reloaded after the modal dialog closes, whatever the dialog returned.
            DoRefreshData();
            return true;
        }


        /// <summary>
        /// 响应工具条删除功能
        /// </summary>
        /// <returns>true 处理成功，false 处理失败</returns>
        protected override bool DoDelete()
        {
            //获得当前列表中选中的场地单位
            Current = part.GetFocusRow();
            // With no focused row, false is returned and nothing is asked or deleted.
            if (Current == null)
                return false;

            if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                == DialogResult.No)
                return false;

            // The item is marked deleted before DeleteItem is called with its own Id.
            Current.DoMarkDeleted();
            Current.DeleteItem(Current.Id);  //调用业务对象的删除

            // The list is fetched again for the current project, so the removed supplier drops out
            // of the view.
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

            // Before the edit dialog opens, the focused supplier is stamped with the current
            // project's Id and Name.
            Current.PrjId = Context.CurrPrjInfo.Id;
            Current.PrjName = Context.CurrPrjInfo.Name;
            //跳转界面到添加供应给方法
            SupplierDetailForm dlg = new SupplierDetailForm(this.Context, Current, this);
            dlg.ShowDialog();


            return true;
        }

        /// <summary>
        /// 供应列表信息
        /// </summary>
        public SupplierInfoListBiz BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }
        
        /// <summary>
        /// 供应商信息编辑主体
        /// </summary>
        public SupplierInfoBiz Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        /// <summary>
        /// 重写检查需不需要删除
        /// </summary>
        /// <returns></returns>
        public override bool CanDel()
        {
            // With no loaded list the delete check fails at once; otherwise the base rule decides.
            if (this.BizObject == null) return false;
            return base.CanDel();
        }
    }
}
