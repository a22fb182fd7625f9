/*
 * Generic list form that shows instance records for the project chosen in a left-hand tree. It
 * also offers print preview, a grid layout saved per business object type, and a
 * withdraw-submission button for data administrators. InitForm builds that button, asks for a
 * department and, if one is chosen, fills the left panel with the project tree. Focusing a project
 * stores it in Context.CurrPrjInfo and raises PrjChanged, whose handler reloads the grid through
 * DoRefreshData. The grid control Ctrl arrives through AddWinPart, and the permission checks read
 * its IsCommit and IsSelected flags.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core;
using Csla;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
using System.IO;
using Jalvovia.Platform;
using Jalvovia.Platform.Security;
using Jalvovia.Dlg;
using Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.BaseBizForm
{
    public partial class InstanceQueryFromDataBaseListForm<T> : BaseQueryListForm where T : NoSaveInstanceBiz<T>
    {
        private DevExpress.XtraBars.BarLargeButtonItem btnRedo;
        #region 数据对象

        private object _BizObject = null;

       public object BizObject
        {
            set { _BizObject = value; }
            get { return _BizObject; }
        }
        #endregion

        #region 构造函数
        public InstanceQueryFromDataBaseListForm()
        {
            InitializeComponent();
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            panel_Condition.Visible = panel_Title.Visible = false;

            // Because of this subscription, every project change raised by
            // BuildingPrjFocusedNodeChanged reloads the grid.
            PrjChanged += new EventHandler(CurrentPrjChanged);

            // Both handlers build the layout key from BizObject's type name, so BizObject must be
            // set before the form is shown.
            this.Shown += new EventHandler(ConReportQueryListForm_Shown);
            this.FormClosed += new FormClosedEventHandler(ConReportQueryListForm_FormClosed);
        }
        #endregion

        #region 组件事件
        /// <summary>
        /// Asks for confirmation, then opens one print preview for each selected row whose Id cell
        /// holds a non-empty string, keyed by the current function's TransferId. Returns false only
        /// when the focused row handle is int.MinValue, and returns true even when the user
        /// cancels.
        /// </summary>
        public override bool Preview()
        {
            if (System.Windows.Forms.MessageBox.Show("确定要打印当前选中表单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                if (Ctrl.gridView1.FocusedRowHandle == int.MinValue)
                    return false;

                int[] ss = Ctrl.gridView1.GetSelectedRows();
                foreach (int i in ss)
                {
                    int iRow = i;
                    string sId = (string)Ctrl.gridView1.GetRowCellValue(iRow, "Id");

                    if (!string.IsNullOrEmpty(sId))
                    {
                        BizPrint t = new BizPrint(sId, (this.Context.CurrFunction.TransferId));
                        t.Preview();
                    }
                }

            }

            return true;
            
        }
        /// <summary>
        /// Printing is offered only when a report file named after the TransferId exists. For
        /// example, TransferId "A1" checks StartupPath\report\A1.Repx.
        /// </summary>
        public override bool CanPrint()
        {
            string filePath = Application.StartupPath + "\\report\\" + (this.Context.CurrFunction.TransferId) + ".Repx";
            return File.Exists(filePath);
        }

        #region 将注册键盘事件的代码加在里面
        private void InstanceQueryFromDataBaseListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Delete shows the withdraw button again for data administrators.
            // Once this has been granted, RegistHotKey1 makes later presses do nothing.
            if (e.Control & e.KeyCode == Keys.Delete)
            {
                RegistSuperPower();
            }
        }
        /// <summary>
        /// Without the 数据管理员 role the button is hidden and the flag stays false, so a later press
        /// checks the role again.
        /// </summary>
        private void RegistSuperPower()
        {
            if (RegistHotKey1) return;
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {            
                RegistHotKey1 = true;
                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        private bool RegistHotKey1 = false;
        #endregion

        #region 后加的
        /// <summary>
        /// btnRedo is enabled only while the current record is committed, as CanReDo decides.
        /// </summary>
        public override void SetActionState()
        {
            base.SetActionState();
            btnRedo.Enabled = this.CanReDo();
        }
        #endregion 
        #endregion

        #region 属性

        private bool _IsShowSplit = true;

        /// <summary>
        /// 是否显示左边的项目
        /// </summary>
        public bool IsShowSplit
        {
            get { return _IsShowSplit; }
            // Collapsing Panel1 hides the project tree. InitForm also collapses it when the tree
            // holds at most one item, without changing this flag.
            set {
                _IsShowSplit = value;
                splitContainerEx1.Panel1Collapsed = !value;
            }
        }

        #endregion

        public BaseInstanceQueryListCtrl Ctrl;
        protected Dlg.SelectPrjDlg.SelectBuildingPrjControl BuildingPrjControl;   
        #region 重载函数
        /// <summary>
        /// Returns SelectDept's result. When no department is chosen, the tree, the action state
        /// and the first data load are all skipped.
        /// </summary>
        public override bool InitForm()
        {
            // The withdraw button is created here, before SetActionState below, because
            // SetActionState sets its Enabled state. It is visible only for the 数据管理员 role and is
            // inserted as the fourth link of bar4.
            btnRedo = new DevExpress.XtraBars.BarLargeButtonItem();
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                btnRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.ImageIndex = 14;
            this.btnRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRedo_ItemClick);
            this.btnRedo.Caption = "撤销提交";
            this.bar4.LinksPersistInfo.Insert(3, new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRedo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph));
            bool blnOk = this.SelectDept();
            if (blnOk)
            {
                // The tree lists the projects of whatever department Context.CurrDeptInfo holds at
                // this point.
                BuildingPrjControl = new Dlg.SelectPrjDlg.SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = splitContainerEx1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;
                if (BuildingPrjControl.BizObject.Count <= 1)
                {
                    splitContainerEx1.Panel1Collapsed = true;
                }
                SetActionState();
                DoRefreshData();
            }
          
            return blnOk;
        }
        /// <summary>
        /// Supplies the grid control. Until it is called, Ctrl is null and CanModify, CanDel and
        /// CanReDo all return false.
        /// </summary>
        public virtual void AddWinPart(BaseInstanceQueryListCtrl part)
        {
            Ctrl = part;   
            Ctrl.Parent = splitContainerEx1.Panel2;
            Ctrl.Dock = DockStyle.Fill;
        }
        #endregion

        #region "BuildingPrjControl事件处理"
        [System.ComponentModel.Browsable(true)]

        public event EventHandler PrjChanged;

        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            DoRefreshData();
        }
        private void btnRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoReDoSubmit();
        }

        /// <summary>
        /// Nodes with no Current item are ignored. Otherwise the project is stored in the context
        /// before PrjChanged fires, because DoRefreshData reads Context.CurrPrjInfo.Id.
        /// </summary>
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (BuildingPrjControl.Current != null)
            {
                this.Context.CurrPrjInfo = BuildingPrjControl.Current;
                if (PrjChanged != null)
                    PrjChanged(sender, null);
            }
        }
        #endregion

        #region CRUD 权限的控制


        /// <summary>
        /// Ends true only when a grid is attached, its record is not committed, the base check
        /// passes and a row is selected.
        /// </summary>
        public override bool CanModify()
        {
            bool can;
            // devadmin, as every other user, needs the base permission check and is blocked from
            // editing submitted records.
            if  ((Csla.ApplicationContext.User.Identity as CIdentity).LoginId.Equals("devadmin", StringComparison.CurrentCultureIgnoreCase))
            {
                can =IsUnSubmit() && base.CanModify();
            }
            else
            {
                can = IsUnSubmit() && base.CanModify();
            }

            if (Ctrl != null)
                can = can && Ctrl.IsSelected;

            return can;
        }
        protected bool IsUnSubmit()
        {
            bool isUnSubmit = false;
            if (Ctrl != null)
                isUnSubmit = !Ctrl.IsCommit;

            return isUnSubmit;
        }

        public virtual bool CanReDo()
        {
            bool can = false;
            if (Ctrl != null)
                can = Ctrl.IsCommit;
         
            return can;
        }


        /// <summary>
        /// Delete needs an attached grid with a selected, uncommitted record, on top of the base
        /// permission.
        /// </summary>
        public override bool CanDel()
        {
            bool can = false;
            if (Ctrl != null)
                can = !Ctrl.IsCommit && Ctrl.IsSelected;
            return base.CanDel() && can;
        }

        public override  bool CanOutput()
        {
 	         return true;
        }

        protected override bool DoFind()
        {
            return false;
       
        }

        #region DoCRUD 实现
        /// <summary>
        /// 业务数据对象的一些状态改变，那么直接调用新建窗体的SetActionState,进行状态刷新
        /// </summary>
        private void BizObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards property changes to the form opened by DoNew so its buttons follow the
            // business object's state. A form without ISetActionState is ignored.
            if (MyForm != null)
            {
                if (MyForm is ISetActionState)
                {
                    ((object)MyForm as ISetActionState).SetActionState();
                }
            }
        }

        IAction MyForm = null;
     
        /// <summary>
        /// Opens an edit form created by reflection, calls New on it, and shows it modally only if
        /// New left it undisposed. The list is then reloaded. Returns true even when the form was
        /// not shown, and false when CanNew fails or no form is created.
        /// </summary>
        protected override bool DoNew()
        {

            if (this.CanNew())
            {
                MyForm = PubUtil.CreateReflectIActionForm(Context);
              
                if (MyForm == null)
                    return false;

               
                MyForm.New();
               

                if (!(MyForm as BaseForm.BaseForm).IsDisposed)
                    (MyForm as BaseForm.BaseForm).ShowDialog(this);

                this.RefreshData();
                return true;

                
            }
            else
                return false;
        }
       
        /// <summary>
        /// Pushes the current project id into the grid's query object, which must implement IPrj,
        /// then runs the query.
        /// </summary>
        protected override bool DoRefreshData()
        {
           (Ctrl.BizObject as IPrj).PrjId = Context.CurrPrjInfo.Id;
           Ctrl.Execute();
           return true;
        }
        #endregion
       
        #endregion

        /// <summary>
        /// Saves the layout under the business object's type name plus "Ctrl", so "OrderQuery"
        /// becomes "OrderQueryCtrl"; the Shown handler loads the same key.
        /// </summary>
        private void ConReportQueryListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Ctrl != null)
            {
                (Ctrl as ILayoutStyle).SaveLayoutStyle(BizObject.GetType().Name + "Ctrl");
            }
        }

        private void ConReportQueryListForm_Shown(object sender, EventArgs e)
        {
            if (Ctrl != null)
            {
                (Ctrl as ILayoutStyle).LoadLayoutStyle(BizObject.GetType().Name + "Ctrl");
            }
        }

        private System.ComponentModel.IContainer components = null;
        private SplitContainerEx splitContainerEx1;


        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerEx1 = new Jalvovia.BaseForm.SplitContainerEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).BeginInit();
            this.splitContainerEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 41);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 77);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Controls.Add(this.splitContainerEx1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Size = new System.Drawing.Size(126, 22);
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerEx1.Name = "splitContainerEx1";
            this.splitContainerEx1.Size = new System.Drawing.Size(649, 247);
            this.splitContainerEx1.SplitterDistance = 171;
            this.splitContainerEx1.SplitterWidth = 6;
            this.splitContainerEx1.TabIndex = 0;
            // 
            // NoSaveXmlInstanceQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "NoSaveXmlInstanceQueryListForm";
            this.Text = "NoSaveXmlInstanceQueryListForm";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerEx1)).EndInit();
            this.splitContainerEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
