/*
 * A read-only tree editor for a business object list, whose columns are built by reflection from a
 * row type's property attributes. Rows are linked into a hierarchy by their Wbs and Pwbs fields.
 * Setting BizObject subscribes to child changes so the tree redraws, and Rebind feeds the object
 * to bindingSource1. Focus changes update the action state before being passed to subscribers of
 * OnTreeFocusedNodeChanged. Custom drawing paints negative ProfitRate cells red, and it replaces
 * footer text with values read from the business object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;


namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 修改活动收集编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class ActivityCostListModifyCtrl : BaseModifyCtrl
    {
        private DevExpress.XtraEditors.SimpleButton btAddDesign;
        protected System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Backing delegate for the OnTreeFocusedNodeChanged event; it is invoked only from
        /// treeList1_FocusedNodeChanged.
        /// </summary>
        private DevExpress.XtraTreeList.FocusedNodeChangedEventHandler treeFocusedNodeChanged;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 实现由BaseModifyCtrl留下的接口

        /// <summary>
        /// The tree is bound through bindingSource1 with Editable off, and its state images come
        /// from imageList1, indexed by each row's Flag field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivityCostListModifyCtrl));
            this.btAddDesign = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btAddDesign
            // 
            this.btAddDesign.Image = ((System.Drawing.Image)(resources.GetObject("btAddDesign.Image")));
            this.btAddDesign.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddDesign.Location = new System.Drawing.Point(332, 203);
            this.btAddDesign.Name = "btAddDesign";
            this.btAddDesign.Size = new System.Drawing.Size(31, 29);
            this.btAddDesign.TabIndex = 2;
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.ImageIndexFieldName = "Flag";
            this.treeList1.KeyFieldName = "Wbs";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoMoveRowFocus = true;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnterMovesNextColumn = true;
            this.treeList1.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeList1.OptionsSelection.InvertSelection = true;

            this.treeList1.OptionsView.AutoWidth = false;

            this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.ParentFieldName = "Pwbs";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemButtonEdit1});
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(517, 434);
            this.treeList1.StateImageList = this.imageList1;
            this.treeList1.TabIndex = 8;
            this.treeList1.TreeLevelWidth = 12;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 35;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 143;


            // 
            // treeListColumn2
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.OldLace;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.DarkKhaki;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "DevExpress.Web.ASPxEditors.ASPxMemo.bmp");
            this.imageList1.Images.SetKeyName(1, "XRDesignDockManager.bmp");
            this.imageList1.Images.SetKeyName(2, "XRDesignToolBar.bmp");
            this.imageList1.Images.SetKeyName(3, "Delete.bmp");
            this.imageList1.Images.SetKeyName(4, "Open3.bmp");
            // 
            // ActivityCostListModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.btAddDesign);
            this.Name = "ActivityCostListModifyCtrl";
            this.Size = new System.Drawing.Size(517, 434);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        public event DevExpress.XtraTreeList.FocusedNodeChangedEventHandler OnTreeFocusedNodeChanged
        {
            add
            {
                this.treeFocusedNodeChanged += value;
            }
            remove
            {
                this.treeFocusedNodeChanged -= value;
            }
        }
        #endregion

        /// <summary>
        /// 修改活动收集编辑控件的构造函数
        /// </summary>
        public ActivityCostListModifyCtrl()
        {
            // The controls must exist before InitForm clears and rebuilds treeList1.Columns.
            this.InitializeComponent();
            // The footer draw handler is attached here rather than in InitializeComponent, so the
            // object-taking constructor leaves it unhooked.
            this.treeList1.CustomDrawFooterCell += new DevExpress.XtraTreeList.CustomDrawFooterCellEventHandler(this.treeList1_CustomDrawFooterCell);
            InitForm();
            this.SetActionState();
        }

        /// <summary>
        /// This constructor skips InitForm and SetActionState, so the tree keeps only the two
        /// placeholder columns unless InitForm is called later.
        /// </summary>
        public ActivityCostListModifyCtrl(object obj)
        {
            this.InitializeComponent();
            BizObject = obj;
        }

        //method override
        public override object BizObject
        {
            set
            {
                base.BizObject = value;

                // Each non-null assignment adds a ChildChanged subscription, so a change inside
                // the list redraws the tree.
                if (BizObject != null)
                    (base.BizObject as Csla.Core.INotifyChildChanged).ChildChanged += new EventHandler<Csla.Core.ChildChangedEventArgs>(ChildChanged);
            }
            get { return base.BizObject; }
        }
        protected void ChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            this.treeList1.Refresh();
        }


        /// <summary>
        /// 结束编辑（主要完成业务对象状态维护）
        /// </summary>
        public override void ApplyEdit()
        {
            // Closing the cell editor first commits any pending cell value, and EndEdit then
            // pushes it into the bound item.
            this.treeList1.CloseEditor();
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// 按默认参数初始化窗体，并绑定数据
        /// </summary>
        public override void InitForm()
        {

            // The default column layout is taken from ActivityCostInfo.
            InitForm(typeof(Jalvovia.CostAndPreBalanceBiz.ActivityCostInfo));
        }

        /// <summary>
        /// 初始窗口
        /// </summary>
        /// <param name="T"></param>
        public virtual void InitForm(System.Type T)
        {
            // Existing columns are discarded, and the key and parent fields are reset so the
            // hierarchy still works with the new columns.
            this.treeList1.Columns.Clear();
            treeList1.KeyFieldName = "Wbs";
            treeList1.ParentFieldName = "Pwbs";
            PropertyInfo[] mPropertyInfoArray = T.GetProperties();
            foreach (PropertyInfo aPropertyInfo in mPropertyInfoArray)
            {
                Attribute[] attrs = Attribute.GetCustomAttributes(aPropertyInfo);
                foreach (Attribute attr in attrs)
                {
                    // Only properties carrying PropertyBindAttribute become columns, with caption,
                    // width, visibility and order taken from the attribute.
                    if (attr is PropertyBindAttribute)
                    {
                        DevExpress.XtraTreeList.Columns.TreeListColumn columns = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                        columns.Name = aPropertyInfo.Name;
                        columns.Caption = (attr as PropertyBindAttribute).ColumnName;
                        columns.FieldName = aPropertyInfo.Name;
                        columns.Width = (attr as PropertyBindAttribute).Width;
                        columns.Visible = (attr as PropertyBindAttribute).Visible;
                        columns.VisibleIndex = (attr as PropertyBindAttribute).Index;
                        treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { columns });
                        if (columns.FieldName == "Rate")
                            columns.ColumnEdit = repositoryItemProgressBar1;

                        // A footer summary is set up only when the property has exactly one
                        // SummaryAttribute.
                        if (Attribute.GetCustomAttributes(aPropertyInfo, typeof(Jalvovia.Core.SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute summary = (Jalvovia.Core.SummaryAttribute)Attribute.GetCustomAttribute(aPropertyInfo, typeof(Jalvovia.Core.SummaryAttribute));

                            // The summary enum is shifted by one, so a SummaryType whose integer
                            // value is 0 maps to SummaryItemType value 1.
                            columns.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)((int)summary.SummaryType + 1);
                            columns.SummaryFooterStrFormat = summary.FormatString;
                            columns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            if (columns.Name == "Name")
                                columns.AllNodesSummary = true;
                            // The footer row is shown once any column has a summary.
                            treeList1.OptionsView.ShowSummaryFooter = true;
                        }
                    }
                }
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // SetActionState runs before outside subscribers, so they see the updated action
            // state.
            this.SetActionState();

            if (this.treeFocusedNodeChanged != null)
            {
                this.treeFocusedNodeChanged(sender, e);
            }

        }

        /// <summary>
        /// 重绑数据
        /// </summary>
        public override void Rebind()
        {
            // A null business object is bound as an empty string rather than null, and base.Rebind
            // runs after either assignment.
            if (BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;

            base.Rebind();
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            // The parent form is told of current-item changes only if it implements
            // IBizObjectChangeEvent.
            if (ParentForm is IBizObjectChangeEvent)
            {
                (ParentForm as IBizObjectChangeEvent).BizObjectPropertyChanged(sender, e);
            }
        }

        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                double v;
                // Only ProfitRate cells are redrawn; a value that does not cast to double throws
                // and falls into the empty catch, so default drawing is kept.
                if (e.Column.FieldName == "ProfitRate")
                    v = (double)e.CellValue;
                else
                    return;
                if (v < 0)
                {
                    System.Drawing.Brush brush = Brushes.Red;
                    Rectangle R = e.Bounds;
                    e.Appearance.DrawString(e.Cache, e.CellText, R, brush);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeList1_CustomDrawFooterCell(object sender, DevExpress.XtraTreeList.CustomDrawFooterCellEventArgs e)
        {
            if (this.BizObject != null)
            {
                // A footer cell shows the business object's property named after the column; for a
                // Rate column, for example, it reads BizObject.Rate.
                PropertyInfo property = this.BizObject.GetType().GetProperty(e.Column.Name);
                if (property != null)
                {
                    try
                    {
                        // A missing value or a non-double value throws here, which leaves the tree
                        // list's own footer text in place.
                        double v = (double)property.GetValue(this.BizObject, null);
                        Rectangle R = e.Bounds;
                        e.Appearance.DrawString(e.Cache, v.ToString(), R);
                        e.Handled = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }

}
