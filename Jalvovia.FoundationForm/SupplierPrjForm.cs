/*
 * Lists the suppliers linked to one building project, with a project tree on the left of a split
 * container and a SupplierPrjCtrl grid on the right. After InitForm builds the tree for the
 * current department, focusing a project stores it in Context.CurrPrjInfo and raises PrjChanged,
 * which the constructor wired to a reload. The reload fetches that project's supplier list into
 * BizObject, and Rebind hands the same list to the grid. New and modify open
 * SupplierPrjDetailForm, while delete removes the focused row and reloads.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationForm.Supplier;
using Jalvovia.Dlg.SelectPrjDlg;
using DevExpress.XtraTreeList;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    public class SupplierPrjForm : Jalvovia.BaseForm.BaseModifyForm
    {
        private SupplierPrjCtrl part;
        #region
        private SupplierPrjInfoListBiz _BizObject = null;
        private SupplierPrjInfoBiz _Current = null;
        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public SupplierPrjForm()
            : base()
        {

            // InitializeComponent must run first, because AddWinPart places the grid in
            // splitContainerEx1.Panel2, which is created there.
            InitializeComponent();
            this.btReflesh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            part = new SupplierPrjCtrl();
            this.AddWinPart(part);
            PrjChanged += new EventHandler(CurrentPrjChanged);

        }

        public override bool InitForm()
        {
            bool retVal = true;
            // When SelectDept returns false, no tree is built and InitForm reports failure.
            retVal = this.SelectDept();

            //部门树控件
            if (retVal)
            {
                BuildingPrjControl = new SelectBuildingPrjControl(Context.CurrDeptInfo.Id);
                BuildingPrjControl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(BuildingPrjFocusedNodeChanged);
                BuildingPrjControl.Parent = this.splitContainerEx1.Panel1;
                BuildingPrjControl.Dock = DockStyle.Fill;
                // With one project or none, the tree pane is collapsed and the supplier grid takes
                // the whole area.
                if (BuildingPrjControl.BizObject.Count <= 1)
                {
                    this.splitContainerEx1.Panel1Collapsed = true;
                }
                this.panel_Title.Visible = false;
                this.panel_Condition.Visible = false;
                
            }

            return retVal;
        }

        protected virtual void BuildingPrjFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            //如果当前的项目发生了变化
            if (BuildingPrjControl.Current != null)
            {
                Context.CurrPrjInfo = BuildingPrjControl.Current;
                // Handlers run only when the focused node yields a project, and they receive a
                // null EventArgs.
                if (h != null)
                    h(sender, (EventArgs)null);
            }

        }
       

        /// <summary>
        /// Backing delegate for PrjChanged, whose accessors add and remove handlers on this field.
        /// </summary>
        private EventHandler h;

        [System.ComponentModel.Browsable(true)]
        public event EventHandler PrjChanged
        {
            add { h += value; }
            remove { h -= value; }
        }

        
        protected virtual void CurrentPrjChanged(object sender, EventArgs e)
        {
           DoRefreshData();
        }

        protected override bool DoRefreshData()
        {
            ReBindData();
            return true;
        }
        public void ReBindData()
        {
            #region StandardCode
            // Reloads the list for the current project; if no project has been chosen yet,
            // Context.CurrPrjInfo may be null here and nothing is loaded.
            if (Context.CurrPrjInfo == null)
                return;
            this.BizObject = SupplierPrjInfoListBiz.GetSupplierList(Context.CurrPrjInfo.Id);
            Rebind();
            #endregion
        }
        public override bool CanPrint()
        {
            return false;
        }

        #region WinPart
        /// <summary>
        /// 添加一个界面部件
        /// </summary>
        protected virtual void AddWinPart(Jalvovia.BaseBizForm.BaseModifyCtrl Ctrl)
        {
            // The form is resized by the gap between the control and panel_Main. For example, with
            // panel_Main 653 wide and an 800-wide control, the form widens by 147.
            this.Width = this.Width + Ctrl.Width - this.panel_Main.Width;
            this.Height = this.Height + Ctrl.Height - this.panel_Main.Height;
            Ctrl.Parent = this.splitContainerEx1.Panel2;
            WinPart = Ctrl;
            WinPart.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// BizObject
        /// </summary>
        public override void Rebind()
        {
            base.Rebind();
            if (WinPart != null)
            {
                // After the base rebind, the grid receives the same list object the form holds.
                WinPart.BizObject = this.BizObject;
                WinPart.Rebind();
            }

        }

        #endregion;

      

        protected override bool DoNew()
        {
            //新建一个供应商对话框
            SupplierPrjDetailForm Form = new SupplierPrjDetailForm(Context, null, this);
            Form.ShowDialog();
            // The reload runs once the dialog closes, whatever the dialog returned.
            DoRefreshData();
            return true;
        }



        protected override bool DoDelete()
        {
            // With no focused record, Current is null and nothing is deleted.
            this.Current = part.GetFocusRow();
            if (Current == null)
                return false;
            if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?", "警告",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return false;

            // The record is marked deleted and DeleteItem is called with its Id. The list is then
            // reloaded from the project instead of being edited in place.
            this.Current.DoMarkDeleted();
            this.Current.DeleteItem(this.Current.Id);
            ReBindData();
            return true;
        }
        protected override bool DoModify()
        {
            this.Current = part.GetFocusRow();
            if (Current == null)
                return false;
            // Context.CurrPrjInfo must be set here, because unlike ReBindData this method has no
            // null check. The record is stamped with the current project before the editor opens.
            this.Current.PrjId = Context.CurrPrjInfo.Id;
            this.Current.PrjName = Context.CurrPrjInfo.Name;
          
            SupplierPrjDetailForm Form = new SupplierPrjDetailForm(Context, this.Current, this);
            Form.ShowDialog();
            return true;
        }

        #region public set get

        public SupplierPrjInfoListBiz BizObject
        {
            get { return _BizObject; }
            set { _BizObject = value; }
        }

        public SupplierPrjInfoBiz Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        #endregion

        public override bool CanDel()
        {
            // Deletion stays unavailable until a supplier list has been loaded.
            if (this.BizObject == null)
                return false;
            return base.CanDel();
        }
       

        #region Windows 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitForm, so it stays null until SelectDept succeeds there.
        /// </summary>
        protected Jalvovia.Dlg.SelectPrjDlg.SelectBuildingPrjControl BuildingPrjControl;
        private Jalvovia.BaseForm.SplitContainerEx splitContainerEx1;
        /// <summary>
        /// Set by AddWinPart, and Rebind skips it while it is null.
        /// </summary>
        protected Jalvovia.BaseBizForm.BaseModifyCtrl WinPart;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierForm));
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
            this.imageList2.Images.SetKeyName(14, "undo.bmp");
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
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Controls.Add(this.splitContainerEx1);
            this.panel_Main.Location = new System.Drawing.Point(0, 114);
            this.panel_Main.Size = new System.Drawing.Size(653, 251);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerEx1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerEx1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerEx1.Name = "splitContainerEx1";
            this.splitContainerEx1.Size = new System.Drawing.Size(649, 247);
            this.splitContainerEx1.SplitterDistance = 256;
            this.splitContainerEx1.SplitterWidth = 6;
            this.splitContainerEx1.TabIndex = 0;
            // 
            // SupplierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 365);
            this.Name = "SupplierForm";
            this.Text = "供应商基础信息";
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
