/*
 * An edit control for list-type cost bills: a header bound to the bill and a grid bound to the
 * bill's SubList. Rebind points both binding sources at the current object and shows the month
 * editor only when the object implements IMonth. The month button writes the chosen year and month
 * back, then ReloadSubList and Rebind refresh the grid. Grid columns come from InitColumns, which
 * the constructor taking a Type calls.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 清单类成本单据的录入控件：表头为工程项目与月份(单据实现 IMonth 时)和备注，下面的网格显示单据的 SubList，
    /// 列由清单项类型的 PropertyBind 特性生成，可写的属性可以编辑；可增删行时由派生类打开 CanAddRow
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostBillSubListCtrl : BaseModifyCtrl
    {
        protected DevExpress.XtraEditors.PanelControl panelHead;
        protected DevExpress.XtraEditors.LabelControl labelPrj;
        protected DevExpress.XtraEditors.TextEdit Edit_PrjName;
        protected DevExpress.XtraEditors.LabelControl labelMonth;
        protected DevExpress.XtraEditors.ButtonEdit Edit_Month;
        protected DevExpress.XtraEditors.LabelControl labelMemo;
        protected DevExpress.XtraEditors.TextEdit Edit_Memo;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected BindingSource bindingSource1;
        protected BindingSource subListBindingSource;

        public CostBillSubListCtrl()
        {
            InitializeComponent();
        }

        public CostBillSubListCtrl(Type itemType)
            : this()
        {
            InitColumns(itemType);
        }

        private void InitializeComponent()
        {
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.labelPrj = new DevExpress.XtraEditors.LabelControl();
            this.Edit_PrjName = new DevExpress.XtraEditors.TextEdit();
            this.labelMonth = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Month = new DevExpress.XtraEditors.ButtonEdit();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new BindingSource();
            this.subListBindingSource = new BindingSource();
            this.SuspendLayout();

            this.labelPrj.Location = new System.Drawing.Point(12, 12);
            this.labelPrj.Text = "工程项目";
            this.Edit_PrjName.Location = new System.Drawing.Point(70, 9);
            this.Edit_PrjName.Size = new System.Drawing.Size(220, 21);
            this.Edit_PrjName.Properties.ReadOnly = true;
            this.Edit_PrjName.DataBindings.Add(new Binding("Text", this.bindingSource1, "PrjName", true));
            this.labelMonth.Location = new System.Drawing.Point(310, 12);
            this.labelMonth.Text = "月份";
            this.Edit_Month.Location = new System.Drawing.Point(345, 9);
            this.Edit_Month.Size = new System.Drawing.Size(140, 21);
            this.Edit_Month.Properties.ReadOnly = true;
            this.Edit_Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Edit_Month.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Month_ButtonClick);
            this.labelMemo.Location = new System.Drawing.Point(505, 12);
            this.labelMemo.Text = "备注";
            this.Edit_Memo.Location = new System.Drawing.Point(540, 9);
            this.Edit_Memo.Size = new System.Drawing.Size(260, 21);
            this.Edit_Memo.DataBindings.Add(new Binding("Text", this.bindingSource1, "Memo", true));

            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Size = new System.Drawing.Size(820, 40);
            this.panelHead.Controls.Add(this.labelPrj);
            this.panelHead.Controls.Add(this.Edit_PrjName);
            this.panelHead.Controls.Add(this.labelMonth);
            this.panelHead.Controls.Add(this.Edit_Month);
            this.panelHead.Controls.Add(this.labelMemo);
            this.panelHead.Controls.Add(this.Edit_Memo);

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.DataSource = this.subListBindingSource;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;

            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelHead);
            this.Name = "CostBillSubListCtrl";
            this.Size = new System.Drawing.Size(820, 480);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按清单项类型的 PropertyBind 特性生成网格列；只读属性的列不可编辑，金额列显示千分位两位小数并在页脚合计
        /// </summary>
        protected virtual void InitColumns(Type itemType)
        {
            // Clearing first lets a second call replace the columns instead of adding duplicates.
            gridView1.Columns.Clear();
            foreach (PropertyInfo p in itemType.GetProperties())
            {
                PropertyBindAttribute att = Attribute.GetCustomAttribute(p, typeof(PropertyBindAttribute)) as PropertyBindAttribute;
                // Properties without a PropertyBind attribute get no column.
                if (att == null)
                    continue;
                GridColumn column = new GridColumn();
                column.Name = "col" + p.Name;
                column.FieldName = p.Name;
                column.Caption = att.ColumnName;
                column.Width = att.Width;
                column.Visible = att.Visible;
                column.VisibleIndex = att.Index;
                // Only properties with a public setter are editable, so a computed property such
                // as StaffWageItem.TotalWage gets a locked column.
                column.OptionsColumn.AllowEdit = p.CanWrite && p.GetSetMethod() != null;
                // Decimal and double columns show thousands separators and are summed in the grid
                // footer.
                if (p.PropertyType == typeof(decimal) || p.PropertyType == typeof(double))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:n}";
                    column.SummaryItem.FieldName = p.Name;
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    column.SummaryItem.DisplayFormat = "{0:n}";
                }
                gridView1.Columns.AddRange(new GridColumn[] { column });
            }
        }

        /// <summary>
        /// 月份改变后重取清单，派生类按各自的清单重写
        /// </summary>
        protected virtual void ReloadSubList()
        {
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Does nothing for bills without a month, or when the control is read-only.
            if (!(BizObject is IMonth) || ReadOnly)
                return;
            int year = (BizObject as IMonth).BizYear;
            int month = (BizObject as IMonth).BizMonth;
            // A zero year or month falls back to the current one, so the dialog opens on a real
            // month.
            if (year == 0) year = DateTime.Now.Year;
            if (month == 0) month = DateTime.Now.Month;
            FloatForm frm = new FloatForm((Control)sender, new MonthSelectDlg(year, month));
            if (frm.Execute())
            {
                MonthSelectDlg dlg = frm.GridView as MonthSelectDlg;
                (BizObject as IMonth).BizYear = dlg.Year;
                (BizObject as IMonth).BizMonth = dlg.Month;
                // The list is reloaded before Rebind so that the grid binds to the list for the
                // new month.
                ReloadSubList();
                Rebind();
            }
        }

        public override void Rebind()
        {
            base.Rebind();
            labelMonth.Visible = Edit_Month.Visible = BizObject is IMonth;
            if (BizObject is IMonth)
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            bindingSource1.DataSource = BizObject;
            // The bill must expose a public SubList property. If it does not, GetProperty returns
            // null and this call throws.
            subListBindingSource.DataSource = BizObject == null ? null : BizObject.GetType().GetProperty("SubList").GetValue(BizObject, null);
        }

        public override void ApplyEdit()
        {
            // Closing the cell editor first pushes the pending cell value into the row before the
            // binding sources end their edits.
            gridView1.CloseEditor();
            subListBindingSource.EndEdit();
            bindingSource1.EndEdit();
        }
    }
}
