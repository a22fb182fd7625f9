/*
 * Lists instances of the business object behind the current function, with a project tree on the
 * left and the list control on the right. The constructor hides Save and Commit, wires project
 * changes and layout persistence, then calls InitForm. InitForm asks for a department, builds the
 * project tree, creates the business object by reflection through InitCtrl, and loads the list.
 * Focusing a project stores it in Context and raises PrjChanged, which this form handles by
 * refreshing. New, Modify and Delete go through an IAction built by PubUtil, and the list is
 * reloaded afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg.SelectPrjDlg;
using Jalvovia.Platform.Security;

using DevExpress.XtraTab;
using DevExpress.XtraEditors;

using Jalvovia.Platform;
using Csla;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 基本的实例查询列表窗体，增删改查
    /// </summary>
    public class BaseInstanceQueryListForm : BaseQueryListForm
    {
        #region 控件定义

        /// <summary>
        /// Panel1 holds the project tree, which InitForm collapses when there is at most one
        /// project.
        /// </summary>
        public SplitContainerEx splitContainerControl1;

        /// <summary>
        /// List control. The permission checks return false while it is null, but refresh and
        /// delete require it to be set.
        /// </summary>
        public BaseInstanceQueryListCtrl Ctrl;

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region 构造函数，对象的初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseInstanceQueryListForm()
        {
            InitializeComponent();

            //必须这样初始化
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //按钮功能启用声明处理
            btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            //此样式使该窗体无查询条件区域
            panel_Condition.Visible = panel_Title.Visible = false;

            // The form subscribes to its own PrjChanged, so focusing a project node reloads the
            // list through CurrentPrjChanged.
            PrjChanged += new EventHandler(CurrentPrjChanged);
            this.Shown += new EventHandler(ConReportQueryListForm_Shown);
            // Layouts are saved on close and restored when shown, keyed by the business object's
            // type name plus "Ctrl". Both rely on bizItem having been set by InitForm.
            this.FormClosed += new FormClosedEventHandler(ConReportQueryListForm_FormClosed);
            // Runs after InitializeComponent because it parents the project tree into
            // splitContainerControl1.Panel1.
            InitForm();
        }


        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInstanceQueryListForm));
            splitContainerControl1 = new Jalvovia.BaseForm.SplitContainerEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            SuspendLayout();
            //
            // imageList2
            //
            imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            imageList2.Images.SetKeyName(0, "Insert.bmp");
            imageList2.Images.SetKeyName(1, "new.bmp");
            imageList2.Images.SetKeyName(2, "del.bmp");
            imageList2.Images.SetKeyName(3, "Edit.bmp");
            imageList2.Images.SetKeyName(4, "reName.bmp");
            imageList2.Images.SetKeyName(5, "附件.bmp");
            imageList2.Images.SetKeyName(6, "save.bmp");
            imageList2.Images.SetKeyName(7, "commit.bmp");
            imageList2.Images.SetKeyName(8, "excel.bmp");
            imageList2.Images.SetKeyName(9, "print.bmp");
            imageList2.Images.SetKeyName(10, "批注.bmp");
            imageList2.Images.SetKeyName(11, "close.bmp");
            imageList2.Images.SetKeyName(12, "refurbish.bmp");
            imageList2.Images.SetKeyName(13, "reName.bmp");
            //
            // imageList1
            //
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.Images.SetKeyName(0, "");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            imageList1.Images.SetKeyName(3, "");
            imageList1.Images.SetKeyName(4, "");
            imageList1.Images.SetKeyName(5, "");
            imageList1.Images.SetKeyName(6, "");
            imageList1.Images.SetKeyName(7, "");
            imageList1.Images.SetKeyName(8, "");
            imageList1.Images.SetKeyName(9, "");
            imageList1.Images.SetKeyName(10, "");
            imageList1.Images.SetKeyName(11, "");
            imageList1.Images.SetKeyName(12, "");
            imageList1.Images.SetKeyName(13, "");
            imageList1.Images.SetKeyName(14, "");
            imageList1.Images.SetKeyName(15, "");
            //
            // panel_Title
            //
            panel_Title.Location = new System.Drawing.Point(0, 41);
            panel_Title.Size = new System.Drawing.Size(776, 36);
            //
            // panel_Condition
            //
            panel_Condition.Location = new System.Drawing.Point(0, 77);
            panel_Condition.Size = new System.Drawing.Size(776, 37);
            //
            // panel_Main
            //
            panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            panel_Main.Appearance.Options.UseBackColor = true;
            panel_Main.Controls.Add(this.splitContainerControl1);
            panel_Main.Location = new System.Drawing.Point(0, 114);
            panel_Main.Size = new System.Drawing.Size(776, 303);
            //
            // label_Title
            //
            label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label_Title.Appearance.Options.UseFont = true;
            label_Title.Location = new System.Drawing.Point(333, 8);
            label_Title.Size = new System.Drawing.Size(126, 22);
            //
            // splitContainerControl1
            //
            this.splitContainerControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Size = new System.Drawing.Size(772, 299);
            this.splitContainerControl1.SplitterDistance = 201;
            this.splitContainerControl1.SplitterWidth = 6;
            this.splitContainerControl1.TabIndex = 0;

            //
            // BaseInstanceQueryListForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(776, 417);
            this.Name = "BaseInstanceQueryListForm";
            Text = "CorInstanceQueryListFormEx";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void ConReportQueryListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Ctrl != null)
            {
                // For a business object of type Foo, the layout key is "FooCtrl".
                Ctrl.SaveLayoutStyle(bizItem.GetType().Name+"Ctrl");
            }
        }

        void ConReportQueryListForm_Shown(object sender, System.EventArgs e)
        {
            if (Ctrl != null)
            {
                Ctrl.LoadLayoutStyle(bizItem.GetType().Name + "Ctrl");
            }
        }

        private object bizItemValue;
        /// <summary>
        /// Holds the object returned by InitCtrl. It names the saved layout and is copied into the
        /// query object on every refresh.
        /// </summary>
        public object bizItem
        {
            get { return bizItemValue; }
            set { bizItemValue = value; }
        }
        #region 工程选择事件处理
        protected SelectBuildingPrjControl BuildingPrjControl;
        /// <summary>
        /// Backing delegate for the custom event accessors. It is invoked directly, with null
        /// EventArgs.
        /// </summary>
        private EventHandler PrjChangedDelegate;
        [System.ComponentModel.Browsable(true)]
        public event EventHandler PrjChanged
        {
            add { PrjChangedDelegate += value; }
            remove { PrjChangedDelegate -= value; }
        }


        /// <summary>
        /// The default handler reloads the list. Subclasses may override it.
        /// </summary>
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion
        /// <summary>
        /// 根据当前功能反射创建业务对象，并用其类型初始化列表控件
        /// </summary>
        public virtual object InitCtrl()
        {
            object returnResult = null;          
            // Looks up the current function's record, loads the assembly at DllName, and creates
            // the type named by TransferId with its parameterless constructor.
            Jalvovia.Platform.Function func = Jalvovia.Platform.Function.GetById(Context.CurrFunction.Id);
            System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFrom(func.DllName);
            System.Type type = ass.GetType(func.TransferId);
            object o = System.Activator.CreateInstance(type);
            System.Reflection.PropertyInfo[] propertyInfos = o.GetType().GetProperties();
            // Only a property named exactly "BizObject" counts; the first match ends the loop. Its
            // declared type is instantiated and passed to Ctrl.InitForm. The method returns null
            // if no such property exists.
            foreach (System.Reflection.PropertyInfo PropertyInfo in propertyInfos)
            {
                if (PropertyInfo.Name == "BizObject")
                {
                    System.Type typebiz = PropertyInfo.PropertyType.Assembly.GetType(PropertyInfo.PropertyType.FullName);
                    object objectBiz = System.Activator.CreateInstance(typebiz);
                    returnResult = objectBiz;
                    Ctrl.InitForm(objectBiz.GetType());
                    break;
                }
            }
            return returnResult;
        }

        /// <summary>
        /// 动态创建类型实例，将实例传入ctrl，生产布局，进行一系列初始化
        /// </summary>
        public override bool InitForm()
        {
            // If no department is selected, nothing is built and false is returned.
            bool r = SelectDept();
            if (r)
            {
                BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = splitContainerControl1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;

                //如果用户只有一个方案，那么隐藏方案树形列
                if (!(BuildingPrjControl.BizObject.Count > 1))
                {
                    this.splitContainerControl1.Panel1Collapsed = true;
                }
              
                // bizItem must be set before RefreshData, because DoRefreshData copies it into the
                // query object.
                bizItem = InitCtrl();
                SetActionState();
                RefreshData();
            }
            return r;
        }
        protected virtual void BuildingPrjFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A null current node is ignored. The context project is updated before the event
            // fires, so handlers see the new id.
            if (BuildingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = BuildingPrjControl.Current;
                if (PrjChangedDelegate != null) PrjChangedDelegate(sender, null);
            }
        }
        #region 工具栏功能是否启动
        public override bool CanModify()
        {
            bool r = false;
            // For login "kfz", compared case-insensitively, the base permission check still applies.
            // The submitted state and the selection also decide.
            if ((Csla.ApplicationContext.User.Identity as CIdentity).LoginId.Equals("kfz", System.StringComparison.CurrentCultureIgnoreCase))
            {
                r = IsUnSubmit() && base.CanModify();//是否已经提交
            }
            else
            {
                r = IsUnSubmit() && base.CanModify();//是否已经提交
            }
            //插入列表检查是否选择了列表项
            if (Ctrl != null) r = r && Ctrl.IsSelected;

            return r;
        }
        protected bool IsUnSubmit()
        {
            bool isCan = false;
            // Returns false when Ctrl is null; otherwise true only while the selected item is not
            // committed.
            if (Ctrl != null) isCan = !Ctrl.IsCommit;
            return isCan;
        }

        public override bool CanDel()
        {
            bool isCan = false;

            if (Ctrl != null) isCan = !Ctrl.IsCommit && Ctrl.IsSelected;
            // A failing base permission check wins over the local checks.
            if (!base.CanDel()) return false;

            return isCan;
        }
        public override bool CanOutput()
        {
            return true;
        }
        public override bool CanSave()
        {
            return false;
        }
        #endregion

        #region 工具栏功能处理函数
        /// <summary>
        /// Fills the query object with the current project id, function id and business object,
        /// then runs it. Ctrl.BizObject must implement IPrj and be an AllInstanceQueryListBizEx.
        /// </summary>
        protected override bool DoRefreshData()
        {
            ((Ctrl.BizObject as IPrj).PrjId) = Context.CurrPrjInfo.Id;

            (Ctrl.BizObject as AllInstanceQueryListBizEx).FunId = Context.CurrFunction.Id;
            (Ctrl.BizObject as AllInstanceQueryListBizEx).BizObject = bizItem;
            Ctrl.Execute();
            return true;
        }

        protected override bool DoDelete()
        {
            if (CanDel())
            {
                // Deletes the selected row's id and reloads the list.
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                string id = Ctrl.Id;
                action.Delete(id);
                RefreshData();
                return true;
            }
            return false;
        }

        protected override bool DoFind()
        {
            return false;
        }


        protected override bool DoModify()
        {
            string id = "";
            if (Ctrl != null) id = Ctrl.Id;
            // An empty id does nothing, yet the method still returns true.
            if (!string.IsNullOrEmpty(id))
            {
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                //判断是否能被修改
                if (CanModify())
                {
                    action.Modify(id, this);
                    RefreshData();
                }
                else
                {
                    action.Modify(id, this);
                }
            }
            return true;
        }
        protected override bool DoNew()
        {
            if (this.CanNew())
            {
                IAction action = PubUtil.CreateReflectIActionForm(Context);
                // A null action returns false without a refresh.
                if (action == null) return false;
                action.New();
                // The action is treated as a BaseForm and shown modally only if New left it
                // undisposed. The list is reloaded either way.
                if (!((BaseForm.BaseForm)action).IsDisposed)
                    ((BaseForm.BaseForm)action).ShowDialog(this);
                RefreshData();
                return true;
            }
            return false;
        }
        #endregion
    }

}
