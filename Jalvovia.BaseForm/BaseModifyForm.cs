/*
 * Gives derived forms a toolbar-driven editing workflow made of public command methods (Save,
 * Delete, Commit, Modify and others), each of which calls a protected virtual Do* hook that does
 * nothing useful here and is overridden by the concrete form. After a hook reports success, the
 * command calls Rebind or SetActionState, which recomputes the enabled state of the toolbar
 * buttons from the ReadOnly flag and a lazily loaded permission object, then walks the child
 * controls so that nested ISetActionState controls refresh themselves too. Save and Commit raise
 * before and after events around their hooks. Export finds an IExport implementer on the form or
 * along the focused-control chain, and printing renders a bitmap snapshot of the form into a print
 * preview.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Csla;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// Parameterless callbacks for the save and commit events below; BeforeCommitBizData reuses the
    /// before-save delegate type.
    /// </summary>
    public delegate void BeforeSaveBizDataEventHandler();
    public delegate void AfterSavedBizDataEventHandler();
    public delegate void AfterCommitedBizDataEventHandler();

    /// <summary>
    /// 模式化主窗口
    /// </summary>
    public partial class BaseModifyForm : BaseQueryForm, IAuthorization, ISetActionState, IRebind, IReadOnly
    {
        /// <summary>
        /// The base constructor runs first, and InitializeComponent then builds the toolbar, bar
        /// manager and image lists from the designer part of this class.
        /// </summary>
        public BaseModifyForm()
        {
            this.InitializeComponent();
        }

        

        /// <summary>
        /// 打印机打印设置
        /// </summary>

        private Font printerfont = null;

        #region 事件声明

        /// <summary>
        /// Browsable lets these events show in the designer's property grid so derived forms can
        /// wire them visually.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event BeforeSaveBizDataEventHandler BeforeSaveBizData;
        [System.ComponentModel.Browsable(true)]
        public event BeforeSaveBizDataEventHandler BeforeCommitBizData;
        [System.ComponentModel.Browsable(true)]
        public event AfterSavedBizDataEventHandler AfterSavedBizData;
        [System.ComponentModel.Browsable(true)]
        public event AfterCommitedBizDataEventHandler AfterCommitBizData;

        #endregion

        #region 虚拟方法

        /// <summary>
        /// The state refresh runs whatever DoAttachFiles returns, so the attachment hook does not
        /// have to update buttons itself.
        /// </summary>
        public bool AttachFiles()
        {
            bool res = this.DoAttachFiles();
            this.SetActionState();
            return res;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public virtual bool Save()
        {
            // Order is BeforeSaveBizData, DoSave, AfterSavedBizData, then Rebind. The after event
            // fires even when DoSave returns false, but it does not fire if DoSave throws. Rebind
            // runs only on success.
            if (this.BeforeSaveBizData != null)
            {
                this.BeforeSaveBizData();
            }
            bool res = DoSave();
            if (this.AfterSavedBizData != null)
            {
                this.AfterSavedBizData();
            }
            if (res)
                this.Rebind();
            return res;
        }

        //删除
        public virtual bool Delete()
        {
            // On failure the form is not rebound, so the displayed data and button states stay as
            // they were.
            bool res = DoDelete();
            if (res) this.Rebind();
            return res;
        }

        /// <summary>
        /// 批文
        /// </summary>
        /// <returns></returns>
        public virtual bool Commit()
        {
            // Same sequence as Save, using the commit events and DoCommit.
            if (this.BeforeCommitBizData != null)
            {
                this.BeforeCommitBizData();
            }
            bool res = DoCommit();
            if (this.AfterCommitBizData != null)
            {
                this.AfterCommitBizData();
            }
            if (res)
                this.Rebind();
            return res;
        }

        /// <summary>
        /// 当前功能节点权限对象
        /// </summary>
        protected Jalvovia.Platform.FunNodeLimited MyFunNodeLimited
        {
            get
            {
                // Loaded on first access and cached for the form's lifetime, so later changes to
                // the current department or function are not picked up. Any exception, including
                // the NullReferenceException raised when the identity is not a CIdentity and the
                // as-cast yields null, falls back to a default-constructed permission object.
                if (_MyFunNodeLimited == null)
                {
                    try
                    {
                        string deptId = Context.CurrDeptInfo.Id;
                        _MyFunNodeLimited = Jalvovia.Platform.FunNodeLimited.Get(
                            deptId
                            , (Csla.ApplicationContext.User.Identity as Jalvovia.Platform.Security.CIdentity).Id
                            , Context.CurrFunction.Id);
                    }
                    catch { _MyFunNodeLimited = new Jalvovia.Platform.FunNodeLimited(); }

                }
                return _MyFunNodeLimited;
            }
        }

        private Jalvovia.Platform.FunNodeLimited _MyFunNodeLimited = null;

        //是否是审批修改
        private bool _IsFlowModify = false;
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public bool IsFlowModify
        {
            get
            {
                return _IsFlowModify;
            }
            set
            {
                _IsFlowModify = value;
            }
        }

        //是否可以审核
        public virtual bool CanCommit()
        {
            // CanCommit defers to CanSave, which defers to CanModify, so by default all three
            // follow ReadOnly plus the permission object's CanModify flag.
            return CanSave();
        }

        //可否删除
        public virtual bool CanDel()
        {
            // Because && short-circuits, a read-only form never triggers the lazy permission
            // lookup through this check.
            return (!this.ReadOnly)&&this.MyFunNodeLimited.CanDelete;
        }

        //可否修改
        public virtual bool CanModify()
        {
            return (!this.ReadOnly)&&this.MyFunNodeLimited.CanModify;
        }

        //可否新建
        public virtual bool CanNew()
        {
            return (!this.ReadOnly) && this.MyFunNodeLimited.CanNew;
        }

        //是否可输出
        public virtual bool CanOutput()
        {
            // Uses the same search as DoOutput. It descends the ActiveControl chain through nested
            // ContainerControls to the innermost focused container, then climbs Parent links
            // looking for an IExport. For example, with form → UserControl A (active) → TextBox
            // (active in A), c ends at A, and A and then its parents are tested.
            if (this is IExport)
                return true;
            else
            {
                ContainerControl c;
                // If the form's focused control is not a ContainerControl, for instance a grid
                // placed directly on the form, the answer is false without checking that control.
                if (this.ActiveControl is ContainerControl)
                    c = (ContainerControl)this.ActiveControl;
                else
                    return false;

                while (true)
                {
                    if (c.ActiveControl is ContainerControl)
                        c = (ContainerControl)c.ActiveControl;
                    else
                        break;
                }
                Control cc = c;
                while (true)
                {
                    if (cc is IExport)
                        return true;
                    else if (cc.Parent != null)
                        cc = cc.Parent;
                    else
                        return false;
                }
            }
        }

        //是否可打印
        public virtual bool CanPrint()
        {
            // Returns false, so the print button stays disabled unless a derived form overrides
            // this.
            return false;
        }

        //可否保存
        public virtual bool CanSave()
        {
            return this.CanModify();
        }

        //是否在执行查询时显示查询条件
        public void ShowSearchCondition(bool ifShow)
        {
            this.panel_Condition.Visible = ifShow;
        }

        //是否处于只读状态
        public virtual bool ReadOnly
        {
            // Setting this does not refresh the toolbar; call SetActionState afterwards to make
            // the buttons reflect the new value.
            get
            {
                return this._ReadOnly;
            }
            set
            {
                this._ReadOnly = value;
            }
        }

        private bool _ReadOnly = false;

        //默认权限设置
        public virtual void SetActionState()
        {
            // Add and New share the CanNew rule. Buttons hidden in the designer still get Enabled
            // set here. Files, Rename, Refresh, Postil and Close are not touched, so they keep
            // whatever state they already have.
            btAdd.Enabled = CanNew();
            btModify.Enabled = CanModify();
            btNew.Enabled = CanNew();
            btDel.Enabled = CanDel();
            btSave.Enabled = CanSave();
            btCommit.Enabled = CanCommit();
            btPrint.Enabled = CanPrint();
            btOutput.Enabled = CanOutput();

            // Starts from the form's children rather than the form itself, which keeps this form's
            // own SetActionState from being re-entered.
            InvokeSetActionState(this);
        }

        //调用所有接口SetActionState方法
        protected virtual void InvokeSetActionState(System.Windows.Forms.Control c)
        {
            if (c.Controls.Count == 0)
                return;
            // Depth-first walk. A control implementing ISetActionState is called and its subtree
            // is not descended, so that control is responsible for its own children.
            foreach (System.Windows.Forms.Control c_ in c.Controls)
                if (c_ is ISetActionState)
                    (c_ as ISetActionState).SetActionState();
                else
                    this.InvokeSetActionState(c_);
        }
        #endregion

        #region 继承的关系


        //重绘方法
        public virtual void Rebind()
        {
            // By default rebinding only recomputes button states; the overload that takes a
            // business object does nothing here.
            this.SetActionState();
        }

        public virtual void Rebind(object bizObject)
        {
        }

        /// <summary>
        /// 设置窗口标题
        /// </summary>
        /// <param name="Value"></param>
        public override void SetFormCaption(string Value)
        {
            // Keeps the window caption and the large title label in panel_Title in sync.
            this.Text = Value;
            this.label_Title.Text = Value;
        }
        #endregion

        /// <summary>
        /// Empty hook for derived forms.
        /// </summary>
        public virtual void ApplyEdit()
        {
        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// New does not refresh on its own, so the handler recomputes button states. The Add and
        /// New buttons run the same command.
        /// </summary>
        private void btAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.New();
            this.SetActionState();
        }

        private void btNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.New();
            this.SetActionState();
        }

        //删除功能按钮点击触发事件
        private void btDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handlers recompute states again after a command that already rebound on success,
            // so the buttons are current even when the command failed.
            this.Delete();
            this.SetActionState();
        }

        //修改功能按钮点击触发事件
        private void btModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Modify();
            this.SetActionState();
        }

        //附件功能按钮点击触发事件
        private void btFiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No extra refresh here, because AttachFiles already calls SetActionState.
            this.AttachFiles();
        }

        //保存功能按钮点击触发事件
        private void btSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Save();
            this.SetActionState();
        }

        //批文功能点击按钮触发事件
        private void btCommit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Commit();
            this.SetActionState();
        }

        //导出功能点击按钮触发事件
        private void btOutput_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The export result is ignored and button states are not refreshed.
            this.Output();
        }

        //刷新功能按钮点击触发事件
        private void btReflesh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshData();
        }

        //打印功能按钮点击触发事件
        private void btPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print button goes through Preview, not Print. Preview here throws
            // NotSupportedException, so a click succeeds only in a derived form that overrides
            // Preview.
            this.Preview();
        }

        //批注功能按钮点击触发事件
        private void btPostil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        //关闭功能按钮点击触发事件
        private void btClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        //重命名功能按钮点击触发事件
        private void btRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Rename();
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        /// <returns></returns>
        public virtual bool Copy()
        {
            // Unlike Find and Modify, Copy rebinds whether or not DoCopy succeeded.
            bool res = DoCopy();
            this.Rebind();
            return res;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>

        public virtual bool Find()
        {
            bool res = DoFind();
            if (res) this.Rebind();
            return res;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public virtual bool Modify()
        {
            bool res = DoModify();
            if (res)
                this.Rebind();
            return res;
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        public virtual bool New()
        {
            // Returns the hook result directly with no rebind; the toolbar handlers do the state
            // refresh.
            return this.DoNew();
        }

        /// <summary>
        /// 输出excel
        /// </summary>
        /// <returns></returns>
        public virtual bool Output()
        {
            return this.DoOutput();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <returns></returns>
        public virtual bool RefreshData()
        {
            // A successful refresh recomputes button states but does not call Rebind.
            bool res = DoRefreshData();
            if (res) this.SetActionState();
            return res;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <returns></returns>
        public virtual bool Rename()
        {
            // Button states are recomputed whatever DoRename returns.
            bool res = DoRename();
            this.SetActionState();
            return res;
        }

        //添加附件
        protected virtual bool DoAttachFiles()
        {
            // Defaults to true, unlike the other hooks, which default to false.
            return true;
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <returns></returns>
        public virtual bool Paste()
        {
            bool res = DoPaste();
            this.SetActionState();
            return res;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        public virtual bool Print()
        {
            return this.DoPrint();
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <returns></returns>
        public virtual bool Preview()
        {
            // The default is unconditional failure, so callers of Preview on an unmodified form
            // must expect this exception.
            throw new NotSupportedException("不支持打印");
        }

        /// <summary>
        /// 批文
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoCommit()
        {
            // This and the following Do* hooks return false by default, so their public commands
            // skip the rebind until a derived form overrides them.
            return false;
        }

        protected virtual bool DoCopy()
        {
            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoDelete()
        {
            return false;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoFind()
        {
            return false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoModify()
        {
            return false;
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoNew()
        {
            return false;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoRefreshData()
        {
            return false;
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoOutput()
        {
            // Prefers the form itself when it implements IExport. Otherwise it searches the
            // focused-control chain exactly as CanOutput does and exports through the first
            // IExport found, or returns false.
            if (this is IExport)
                return (this as IExport).Export();
            else
            {
                ContainerControl c;
                if (this.ActiveControl is ContainerControl)
                    c = (ContainerControl)this.ActiveControl;
                else
                    return false;

                while (true)
                {
                    if (c.ActiveControl is ContainerControl)
                        c = (ContainerControl)c.ActiveControl;
                    else
                        break;
                }
                Control cc = c;
                while (true)
                {
                    if (cc is IExport)
                        return (cc as IExport).Export();
                    else if (cc.Parent != null)
                        cc = cc.Parent;
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoPaste()
        {
            return false;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoPrint()
        {
            // Creates the print objects on first use, then shows the preview modally. It always
            // returns false, so Print reports no success even after the preview closes.
            this.printInit();
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.ShowDialog();
            return false;
        }

        protected virtual bool DoSave()
        {
            return false;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoRename()
        {
            return false;
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void printInit()
        {
            // The null check makes creation and handler wiring happen once, so repeated prints do
            // not attach the page, begin and end handlers again.
            if (this.printDocument1 == null)
            {
                this.printDocument1 = new PrintDocument();
                this.printDocument1.BeginPrint += new PrintEventHandler(this.printDocument1_BeginPrint);
                this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
                this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
                this.printPreviewDialog1 = new PrintPreviewDialog();
            }
        }

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Image img = null;
            try
            {
                // Captures the whole form at its current outer size and draws it at the page
                // origin as one page, since HasMorePages is left at its default of false.
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                img = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap((Bitmap)img, rect);
            }
            catch
            {
                MessageBox.Show("出错!");
            }
            g.DrawImage(img, 0, 0);
            img.Dispose();//图象使用完后一定要释放，否则文件被占用,打印停止  
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // The font's lifetime spans one print job: created in BeginPrint and released here
            // when the job ends.
            printerfont.Dispose();
            printerfont = null;
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            printerfont = new System.Drawing.Font("Lucida Console", 72);
        }
    }
}
