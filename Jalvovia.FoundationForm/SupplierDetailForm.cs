/*
 * Shows and edits one supplier record in a form that hosts a SupplierDetailCtrl inside panel_Main.
 * The constructor either adopts a passed SupplierInfoBiz, marking it clean and old and locking the
 * name, or builds a new one through DoNew, stamped with the current project. Each assignment to
 * BizObject first pushes pending control edits into the outgoing object, then refreshes the action
 * state. Rebind hands the object to the control. Commits confirm, validate and save. Closing
 * prompts whenever CanCommit is true, and after close a dirty object makes a parent SupplierForm
 * reload its data.
 */
using System;
using System.Windows.Forms;
using Csla;
using Csla.Data;
using DevExpress.XtraTreeList.Nodes;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.MSProject;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 供应商详细信息窗口
    /// </summary>
    public class SupplierDetailForm : BaseModifyForm
    {
        /// <summary>
        /// Holds designer components; Dispose releases them only when disposing and when the
        /// container exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Backing field for BizObject; assign through the property so edits are flushed and the
        /// action state is refreshed.
        /// </summary>
        Jalvovia.FoundationBiz.SupplierInfoBiz _BizObject = null;
        /// <summary>
        /// The caller passed to the constructor; FormClosed checks whether it is a SupplierForm so
        /// its list can be rebound.
        /// </summary>
        Object _ParentForm = null;
        SupplierDetailCtrl part;

        /// <summary>
        /// The hosted edit control; every forwarding method checks it for null because it is set
        /// only in AddWinPart.
        /// </summary>
        protected BaseModifyCtrl WinPart;

        public SupplierDetailForm(MyContext _mycontext, Object _Current, Object _parent)
        {
            // Must run before AddWinPart, which reads panel_Main's size and parents the control to
            // it.
            InitializeComponent();
            this.Context = _mycontext;

            // Both save and commit route to one handler, so control edits reach the object before
            // either runs.
            this.BeforeSaveBizData += new BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);
            this.BeforeCommitBizData += new BeforeSaveBizDataEventHandler(DoBeforeSaveBizData);

            this.panel_Condition.Visible = false;

            FormCaption = "供应商基础信息";
            this.StartPosition = FormStartPosition.CenterParent;

            // The control must be hosted before BizObject is assigned, or Rebind would have no
            // WinPart to pass the object to.
            part = new SupplierDetailCtrl();
            AddWinPart(part);

            this.Shown += new EventHandler(SubcontractorDetailForm_Shown);

            parentForm = _parent;

            // A non-null _Current that is not a SupplierInfoBiz leaves BizObject null, and
            // CanCommit then returns false.
            if (_Current != null)
            {
                if (_Current is Jalvovia.FoundationBiz.SupplierInfoBiz)
                {
                    BizObject = _Current as Jalvovia.FoundationBiz.SupplierInfoBiz;
                    // Marking clean and old makes CanCommit false until the user edits, so closing
                    // without changes does not prompt.
                    BizObject.DoMarkClean();
                    BizObject.DoMarkAsOld();

                    BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
                    Rebind();
                    // Existing suppliers keep their name fixed; DoNew re-enables the field for new
                    // ones.
                    part.SetNameEnabled(false);
                }
            }
            else
            {
                DoNew();
            }
        }

        private void SubcontractorDetailForm_Shown(object sender, EventArgs e)
        {
            this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.btCommit.Caption = "保存";
        }

        protected  virtual  void AddWinPart(BaseModifyCtrl Ctrl)
        {
            // Grows the form by the gap between control and panel. With panel_Main at 653×251 and
            // a 700×300 control, width rises by 47 and height by 49 plus 100.
            this.Width = this.Width + Ctrl.Width - this.panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - this.panel_Main.Height + 100;

            Ctrl.Parent = this.panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Marks the fresh object new, then clean, so it is not dirty until edited. Its
        /// PropertyChanged handler is attached so that edits refresh the action state.
        /// </summary>
        protected override bool DoNew()
        {
            BizObject = new SupplierInfoBiz();
            BizObject.PrjId = Context.CurrPrjInfo.Id;
            BizObject.PrjName = Context.CurrPrjInfo.Name;

            Rebind();
            BizObject.DoMarkAsNew();
            BizObject.DoMarkClean();
            BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
   
            part.SetNameEnabled(true);
            return true;
        }

        #region 构造函数

        /// <summary>
        /// If unsaved edits exist, asks first: Yes saves, No discards, and Cancel aborts with
        /// false. Any exception also yields false, and the wait form is closed in finally either
        /// way.
        /// </summary>
        public override bool New()
        {
            ThreadWaitForm tw = null;
            try
            {
                ApplyEdit();
                if (CanCommit())
                {
                    DialogResult result = MessageBox.Show("当前数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            Save();
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            return false;
                    }
                }

                tw = ThreadWaitForm.GetInstance("正在创建新表单...");

                // The resulting current object is then marked saved and clean and rebound, so the
                // form starts with no pending changes.
                bool Result = base.New();
                BizObject.MarkSaved(true);
                BizObject.DoMarkClean();
                Rebind();

                return Result;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                if (tw != null) tw.EndWaitForm();
            }
        }

        #region 业务表相关事件

        public virtual void BizObjectChanged()
        {
            SetActionState();
        }

        public virtual void BizObjectPropertyChanged(object sender, EventArgs e)
        {
            SetActionState();
        }

        public virtual void BizObjectListChanged(Object sender, System.ComponentModel.ListChangedEventArgs args)
        {
            SetActionState();
        }

        void BizObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetActionState();
        }
        #endregion



        #region 属性

        [System.ComponentModel.Browsable(false)]
        public Jalvovia.FoundationBiz.SupplierInfoBiz BizObject
        {
            get
            {
                return _BizObject;
            }
            set
            {
                // Flushes the control into the outgoing object before replacing it, then refreshes
                // buttons for the new one.
                BeforeBizObjectChange();
                _BizObject = value;
                BizObjectChanged();
            }
        }


        public Object parentForm
        {
            get
            {
                return _ParentForm;
            }
            set
            {
                _ParentForm = value;
            }
        }

        #endregion

        #region View与Model通讯

        public void BeforeBizObjectChange()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }

        protected virtual void DoBeforeSaveBizData()
        {
            if (WinPart != null) WinPart.ApplyEdit();
        }
        #endregion

        #endregion

        #region 覆盖基类的方法
        public override void Rebind()
        {
            if (WinPart != null)
            {
                WinPart.BizObject = this.BizObject;
                WinPart.Rebind();
            }
            base.Rebind();
        }


        public override void SetActionState()
        {
            base.SetActionState();

            // Keeps the control's editability in step with CanModify on every action-state
            // refresh.
            if (WinPart != null) WinPart.ReadOnly = !CanModify();
        }

        public override void ApplyEdit()
        {
            // The control is applied first so its values are in BizObject before the base class
            // applies its own edits.
            if ( WinPart != null ) WinPart.ApplyEdit();
            base.ApplyEdit();
        }

        protected virtual bool CommitConfirm()
        {
            if ( MessageBox.Show( "数据提交后不能再修改，确认要提交吗?" , "提示" , MessageBoxButtons.YesNo , MessageBoxIcon.Asterisk ) == DialogResult.No) 
                return false;
            else
                return true;
        }

        /// <summary>
        /// Asks for confirmation, validates, and flags the object as committed before Save. On any
        /// exception the flag is reset to false, the message is shown, and false is returned. On
        /// success the object is marked committed, saved and clean.
        /// </summary>
        protected override bool DoCommit()
        {
            ThreadWaitForm tw1 = null;
            try
            {
                if (!CommitConfirm())
                return false;
                BizObject.DoValidate();
                BizObject.MarkCommited(true);
                object o = BizObject.Save();

                BizObject.MarkCommited();
                BizObject.MarkSaved(true);
                BizObject.DoMarkClean();
                BizObject.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BizObject_PropertyChanged);
            }
            catch (System.Exception ex)
            {
                if (BizObject != null) BizObject.MarkCommited(false);
                MessageBox.Show(ex.Message, "提交时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            finally
            {
                if (tw1 != null)
                    tw1.EndWaitForm();
            }
            return true;
        }

        /// <summary>
        /// True only when editing is allowed, the object has unsaved changes and it is not yet
        /// committed. A null object gives false. This gates the save prompts in New and in
        /// FormClosing.
        /// </summary>
        public override bool CanCommit()
        {
            if (BizObject == null)
                return false;
            return (!IsReadOnly
            && BizObject.IsDirty
            && !BizObject.IsCommited);
        }

        

        /// <summary>
        /// Stored only here; CanCommit reads it to suppress commit and save prompts.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set
            {
                if (_IsReadOnly != value)
                {
                    _IsReadOnly = value;
                }
            }
        }

        public override bool CanNew()
        {
            return true;
        }
        public override bool CanPrint()
        {
            return false;
        }

        bool _IsReadOnly = false;

        #endregion

        /// <summary>
        /// Yes commits and keeps the form open if the commit fails; Cancel keeps it open; No closes
        /// without saving.
        /// </summary>
        private void SupplierDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            ApplyEdit();
            if (CanCommit())
            {
                DialogResult result =
                    MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (result)
                {
                    case DialogResult.Yes:
                        if (!DoCommit())
                            e.Cancel = true;
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes the parent supplier list only while the object is still dirty; a successful
        /// DoCommit has already cleared that flag through DoMarkClean.
        /// </summary>
        private void SupplierDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (BizObject.IsDirty)
            {
                if (parentForm is SupplierForm)
                    (parentForm as SupplierForm).ReBindData();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierDetailForm));
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            this.imageList2.Images.SetKeyName(13, "reName.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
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
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            // 
            // SupplierDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "SupplierDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商基础信息";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SupplierDetailForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SupplierDetailForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
