/*
 * A user control that shows business data in a pivot grid below a condition panel holding a period
 * selector, an OK button and an export button. The constructor that takes a business object hooks
 * custom drawing and hyperlink clicks, then hands the object to both the period selector and the
 * base class. InitForm(Type) builds the pivot fields from attributes on the type's properties.
 * Rebind points the binding source at the business object: a list, its ResultList property or its
 * MasterDataset property. Empty virtual handlers let subclasses react to drawing, clicks and
 * expand or collapse, and PrjId is forwarded to the business object when it implements IPrj.
 */
using System;
using System.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraGrid.Views.Base;
namespace Jalvovia.BaseBizForm
{
    public class CustomPivotGridReportCtrl : BaseModifyCtrl,IExport, IPrj
    {
        public DevExpress.XtraEditors.PanelControl panel_Condition;
        private PeriodSelectCtrl periodSelectCtrl1;
        protected DevExpress.XtraEditors.SimpleButton btOk;
        protected DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.IContainer components = null;
        //设置是否显示月份选择对象
        private bool _CanSelectMonth = true;
        private bool _CanShowOkButton = true;
        public DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

        /// <summary>
        /// Creates the layout only; no custom-draw or hyperlink handlers are subscribed, so
        /// overrides of those hooks never run for instances built this way.
        /// </summary>
        public CustomPivotGridReportCtrl()
        {
            InitializeComponent();
        }
        public CustomPivotGridReportCtrl(Object bizObject)
        {
            InitializeComponent();
            // Subscriptions come after InitializeComponent because the grid and the repository
            // item exist only once it has run.
            pivotGridControl1.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(pivotGridControl1_CustomDrawCell);
            pivotGridControl1.CustomDrawFieldValue += new DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler(pivotGridControl1_CustomDrawFieldValue);
            this.repositoryItemHyperLinkEdit1.Click +=new EventHandler(repositoryItemHyperLinkEdit1_Click);
            // The period selector receives the business object before the base class does.
            periodSelectCtrl1.BizObject = bizObject;
            this.BizObject = bizObject;
        }

        /// <summary>
        /// Hook for subclasses; it is only wired by the constructor that takes a business object.
        /// </summary>
        public virtual void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        public virtual void pivotGridControl1_CustomDrawFieldValue(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgs e)
        {

        }

        /// <summary>
        /// Empty hook; the grid draws cells normally unless a subclass overrides this.
        /// </summary>
        public virtual void pivotGridControl1_CustomDrawCell(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawCellEventArgs e)
        {
            
        }

        //  重写Dispose方法

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, which was created with it, so disposing the
            // container disposes the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid docks to fill and is added before the top-docked panel, so the panel keeps its
        /// 38-pixel strip and the grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomPivotGridReportCtrl));
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.periodSelectCtrl1 = new PeriodSelectCtrl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Condition
            // 
            this.panel_Condition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Condition.Controls.Add(this.periodSelectCtrl1);
            this.panel_Condition.Controls.Add(this.simpleButton1);
            this.panel_Condition.Controls.Add(this.btOk);
            this.panel_Condition.Dock = DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(836, 38);
            this.panel_Condition.TabIndex = 3;
            // 
            // periodSelectCtrl1
            // 
            this.periodSelectCtrl1.BizObject = null;
            this.periodSelectCtrl1.Location = new System.Drawing.Point(2, 5);
            this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.Name = "periodSelectCtrl1";
            this.periodSelectCtrl1.ShowType = new int[] { -1 };
            this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
            this.periodSelectCtrl1.TabIndex = 29;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(730, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 28;
            this.simpleButton1.Text = "导出(&E)";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
            this.btOk.Location = new System.Drawing.Point(649, 6);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 26;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource1;
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 38);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsBehavior.CopyToClipboardWithFieldValues = true;
            this.pivotGridControl1.OptionsPrint.MergeColumnFieldValues = false;
            this.pivotGridControl1.OptionsPrint.MergeRowFieldValues = false;
            this.pivotGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.pivotGridControl1.Size = new System.Drawing.Size(836, 482);
            this.pivotGridControl1.TabIndex = 4;
            this.pivotGridControl1.FieldValueCollapsed += new DevExpress.XtraPivotGrid.PivotFieldValueEventHandler(this.pivotGridControl1_FieldValueCollapsed);
            this.pivotGridControl1.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotGridControl1_CellDoubleClick);
            this.pivotGridControl1.FieldValueExpanded += new DevExpress.XtraPivotGrid.PivotFieldValueEventHandler(this.pivotGridControl1_FieldValueExpanded);
            this.pivotGridControl1.FieldValueCollapsing += new DevExpress.XtraPivotGrid.PivotFieldValueCancelEventHandler(this.pivotGridControl1_FieldValueCollapsing);
            this.pivotGridControl1.DoubleClick += new EventHandler(this.pivotGridControl1_DoubleClick);
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // CustomPivotGridReportCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.panel_Condition);
            this.Name = "CustomPivotGridReportCtrl";
            this.Size = new System.Drawing.Size(836, 520);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The setter keeps the flag and the selector's visibility in step; the default true
        /// matches the selector's initial visibility.
        /// </summary>
        public bool CanSelectMonth
        {
            get { return _CanSelectMonth; }
            set
            {
                _CanSelectMonth = value;
                periodSelectCtrl1.Visible = value;
            }
        }
        /// <summary>
        /// Same pattern as CanSelectMonth, for the OK button.
        /// </summary>
        public bool CanShowOkButton
        {
            get { return _CanShowOkButton; }
            set
            {
                _CanShowOkButton = value;
                btOk.Visible = value;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Runs the inherited Execute with the current conditions.
            Execute();
        }
        public override void InitForm()
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        public virtual bool Export()
        {

            // An empty file name skips the export, and the method returns true whether or not a
            // file was written.
            String filename = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (filename != "")
                this.pivotGridControl1.ExportToXls(filename);
            return true;

        }
        //获取字段
        public virtual void InitForm(Type T)
        {
            // Clearing first means repeated calls rebuild the fields instead of appending
            // duplicates.
            pivotGridControl1.Fields.Clear();
            //获取列的信息
            System.Reflection.PropertyInfo[] PropertyInfoArray = T.GetProperties();
            foreach (System.Reflection.PropertyInfo PropertyInfo in PropertyInfoArray)
            {
                Attribute[] AttributeArray = System.Attribute.GetCustomAttributes(PropertyInfo);
                // One pivot field is created for each PivotAreaAttribute found on a property.
                foreach (Attribute attribute in AttributeArray)
                {
                    if (attribute is PivotAreaAttribute)
                    {
                        DevExpress.XtraPivotGrid.PivotGridField pivoField = new DevExpress.XtraPivotGrid.PivotGridField();
                        // The attribute value is cast straight to PivotArea, so its numeric values
                        // must match the PivotArea members.
                        pivoField.Area = (DevExpress.XtraPivotGrid.PivotArea)(attribute as PivotAreaAttribute).PrvotAreaType;
                        pivoField.AreaIndex = (attribute as PivotAreaAttribute).Index;
                        // For a property named Amount the field is named pivoAmount and binds to
                        // the data column Amount.
                        pivoField.Name ="pivo"+ PropertyInfo.Name;
                        pivoField.FieldName = PropertyInfo.Name;
                        // Every field gets the numeric N format, whatever the property's type.
                        pivoField.CellFormat.FormatString = "{0:N}";
                        pivoField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { pivoField });
                        // Caption, width, visibility and editability are taken only when exactly
                        // one PropertyBindAttribute is present; otherwise the grid defaults stay.
                        if (System.Attribute.GetCustomAttributes(PropertyInfo, typeof(PropertyBindAttribute)).GetLength(0) == 1)
                        {
                            PropertyBindAttribute PropertyBindAttribute = (PropertyBindAttribute)System.Attribute.GetCustomAttribute(PropertyInfo, typeof(PropertyBindAttribute));
                            pivoField.Caption = PropertyBindAttribute.ColumnName;
                            pivoField.Width = PropertyBindAttribute.Width;
                            pivoField.Visible = PropertyBindAttribute.Visible;
                            pivoField.AllowEdit = PropertyBindAttribute.Editable;
                        }
                        if (System.Attribute.GetCustomAttributes(PropertyInfo, typeof(HyperLinkAttribute)).GetLength(0) == 1)
                        {
                            // This runs after the bind attribute, so a hyperlink field is editable
                            // even if Editable was false.
                            pivoField.AllowEdit = true;
                            pivoField.FieldEdit = this.repositoryItemHyperLinkEdit1;
                        }
                    }
                }
            }
            // Data field headers are hidden for every field built here.
            pivotGridControl1.OptionsView.ShowDataHeaders = false;
        }
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // An empty string is an empty sequence, so the grid shows no rows.
                bindingSource1.DataSource = "";
            }
            else
            {
                // Checks run in order: IList, then ResultList, then MasterDataset, so the first
                // match wins.
                if (this.BizObject is System.Collections.IList)
                    bindingSource1.DataSource = this.BizObject;
                else if (this.BizObject.GetType().GetProperty("ResultList") != null)
                {
                    // If ResultList exists but is null, the previous data source stays bound.
                    if (this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null) != null)
                        bindingSource1.DataSource = this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null);
                }
                    
                else if (this.BizObject.GetType().GetProperty("MasterDataset") != null)
                {
                    if (this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null) != null)
                    {
                        bindingSource1.DataSource = this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null);
                        // The dataset is cast and, when it has tables, bound to the table named
                        // Table.
                        if ((bindingSource1.DataSource as DataSet).Tables.Count > 0)
                            bindingSource1.DataMember = "Table";

                    }
                }
                else
                    throw new NotSupportedException("数据源不支持所需的接口");
            }
        }
        public virtual String PrjCode
        {
            get
            {
                return _PrjCode;
            }
            set
            {
                _PrjCode = value;
            }
        }
        public virtual String PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
                // The base BizObject receives the same project id so its queries use it.
                if(BizObject!=null&&BizObject is IPrj)  (BizObject as IPrj).PrjId = value;
            }
        }
        public virtual String PrjName
        {
            get
            {
                return _PrjName;
            }
            set
            {
                _PrjName = value;
            }
        }
        private String _PrjId;
        private String _PrjName;
        private String _PrjCode;

        /// <summary>
        /// Empty hook for subclasses; the base grid ignores double clicks on cells.
        /// </summary>
        protected virtual void pivotGridControl1_CellDoubleClick(object sender, DevExpress.XtraPivotGrid.PivotCellEventArgs e)
        {
        }



        private void pivotGridControl1_DoubleClick(object sender, EventArgs e)
        {
          
        }
        public virtual void pivotGridControl1_FieldValueCollapsed(object sender, DevExpress.XtraPivotGrid.PivotFieldValueEventArgs e)
        {
        }

        public virtual void pivotGridControl1_FieldValueExpanded(object sender, DevExpress.XtraPivotGrid.PivotFieldValueEventArgs e)
        {
        }

        /// <summary>
        /// Private and empty, so collapsing is never cancelled here.
        /// </summary>
        private void pivotGridControl1_FieldValueCollapsing(object sender, DevExpress.XtraPivotGrid.PivotFieldValueCancelEventArgs e)
        {

        }

    }
}
