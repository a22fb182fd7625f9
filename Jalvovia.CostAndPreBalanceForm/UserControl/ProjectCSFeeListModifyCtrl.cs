/*
 * Three list-editing controls built on the same base control, each showing business-list rows in
 * `treeList1`. Each row is found by using a tree node's `Id` as an index into `BizObject`. The
 * first control creates cost rows in place and picks each new row's parent WBS from the focused
 * row. The second hides the in-place add commands and builds its columns by reflection. It fills
 * its list by copying rows picked in a dialog and draws out-of-date paper versions in red. The
 * third reuses the second's columns and drawing but takes its rows from a different dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;
using DevExpress.XtraTreeList.Columns;
using Jalvovia.CostAndPreBalanceForm.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// `ToolboxItem(false)` keeps the control out of the designer toolbox, so it is created only in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class ProjectCSFeeListModifyCtrl : ProjectAmountListModifyCtrl
    {
        public ProjectCSFeeListModifyCtrl():base()
        {
        }
        public ProjectCSFeeListModifyCtrl(object obj): base(obj)
        {
        }

        /// <summary>
        /// Builds the columns and binding for `ProjectCSItem` through the base `InitForm(Type)`
        /// overload.
        /// </summary>
        public override void InitForm()
        {
            this.InitForm(typeof(ProjectCSItem));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // ProjectCSFeeListModifyCtrl


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "ProjectCSFeeListModifyCtrl";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The focused node's `Id` indexes the business list, so node ids must match list
        /// positions. The detail source then shows that row's `SubList`.
        /// </summary>
        protected override void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (this.treeList1.Selection.Count > 0)
                this.bindingSource2.DataSource = ((((BaseQueryCtrl)this).BizObject as IBindingList)[this.treeList1.FocusedNode.Id] as IQDSubList).SubList;
            else this.bindingSource2.DataSource = "";
            // Runs after the detail source changes, so button states match the new focus.
            SetActionState();
        }
        /// <summary>
        /// Adds a row with `Flag` 0. If the first selected row has `Flag` 1, the new row becomes a
        /// sibling of the focused row by taking its `Pwbs`. Otherwise it becomes a child by taking
        /// its `Wbs`. With nothing selected, a `BudgetWbs` of `B` gives the parent `B.20000`.
        /// </summary>
        protected override void AddActivityItem()
        {
            ProjectCSItem item = new ProjectCSItem();
            item.Id = System.Guid.NewGuid().ToString(); 
            item.Flag =0;
            if (this.treeList1.Selection.Count > 0)
            {
                if ((((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.Selection[0].Id].Flag == 1)
                    item.Pwbs = (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.FocusedNode.Id].Pwbs;
                else item.Pwbs = (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.FocusedNode.Id].Wbs;
            }else item.Pwbs = this.BudgetWbs + ".20000";
            // The new row's own WBS code comes from the list itself, based on the chosen parent
            // code.
            item.Wbs = (((((BaseQueryCtrl)this).BizObject as ProjectCSListBiz) as ProjectCSListBiz).GetNewWbs(item.Pwbs));
            item.Name = "新增分部分项";
            item.DoMarkAsChild();
            (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz).Add(item);
        }

        /// <summary>
        /// Does the same as `AddActivityItem` but gives the row `Flag` 1, and reads the flag from
        /// the focused node rather than from the first selected row.
        /// </summary>
        protected override void AddProjectListItem()
        {
            ProjectCSItem item = new ProjectCSItem();
            item.Id = System.Guid.NewGuid().ToString();
            item.Flag = 1;
            if (this.treeList1.Selection.Count > 0)
            {
                if ((((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.FocusedNode.Id].Flag == 1)
                    item.Pwbs = (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.FocusedNode.Id].Pwbs;
                else item.Pwbs = (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz)[this.treeList1.FocusedNode.Id].Wbs;
            }
            else item.Pwbs = this.BudgetWbs + ".20000";
            item.Wbs = (((((BaseQueryCtrl)this).BizObject as ProjectCSListBiz) as ProjectCSListBiz).GetNewWbs(item.Pwbs));
            item.Name = "新增措施项";
            item.DoMarkAsChild();
            (((BaseQueryCtrl)this).BizObject as ProjectCSListBiz).Add(item);
        }
    }
    [ToolboxItem(false)]
    public  class PaperProjectAmountListModifyCtrl : ProjectAmountListModifyCtrl
    {
        public PaperProjectAmountListModifyCtrl(object obj)
            : base(obj)
        {
        }
        /// <summary>
        /// Only the parameterless constructor hides the in-place add, paste and auto-calc commands
        /// and removes the grid's context menu. That leaves select-add as the way to add rows; the
        /// select-add button ends up at (53, 3).
        /// </summary>
        public PaperProjectAmountListModifyCtrl():base()
        {
            this.btAddActivity.Visible = false;
            this.btAddProjectItem.Visible = false;
            this.btAutoCalc.Visible = false;
            this.menu_AddActivityItem.Visible = false;
            this.menu_AddProjectItem.Visible = false;
            this.menu_AddPasteItem.Visible = false;
            this.DbGrid.ContextMenuStrip = null;
            this.menu_SelectAddItem.Visible = true;
            this.btSelectAdd.Location =  new System.Drawing.Point(3, 3);
            this.btSelectAdd.Location = new System.Drawing.Point(53, 3);
            this.menu_SelectAddItem.Text = "选择增加(&S)...";

            // These handlers serve the `PaperVersion` column, which `InitForm(Type)` gives the
            // `repositoryItemButtonEdit2` editor.
            treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
            repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit2_Click);
        }
        public override void InitForm()
        {
            this.InitForm(typeof(PaperProjectAmountItem));
            treeList1.KeyFieldName = "";
        }
        /// <summary>
        /// `ParentForm` must be a `BaseForm`; otherwise the `as` cast yields null and reading
        /// `Context` throws. Each picked row is copied into a fresh item marked as a new child.
        /// </summary>
        protected override void SelectFileAdd()
        {
            SelectPaper2ProjectAmountDlg dlg = new SelectPaper2ProjectAmountDlg((this.ParentForm as BaseForm.BaseForm).Context.CurrPrjInfo.Id);
            if (dlg.Execute())
            {
                
                // If `BizObject` is null, the warning appears on the first row and the method
                // returns before anything is added. The binding reset is skipped as well.
                foreach (PaperProjectAmountItem p in dlg)
                {
                    PaperProjectAmountItem item = new PaperProjectAmountItem();

                    // A new `Id` keeps each copy distinct from its source row, so the same row
                    // picked twice gives two separate items.
                    item.Id = System.Guid.NewGuid().ToString();
                    item.ProjectAmountItemId = p.ProjectAmountItemId;
                    item.Code = p.Code;
                    item.Name = p.Name;
                    item.PaperId = p.PaperId;
                    item.PaperCode = p.PaperCode;
                    item.PaperName = p.PaperName;
                    
                    item.PaperChangeNo = p.PaperChangeNo;
                    item.PaperVersion =p.PaperVersion;
                    item.PaperSection = p.PaperSection;
                    item.Units = p.Units;
                    item.Amount = p.Amount;
                    item.Price = p.Price;
                    item.TotalPrice = p.TotalPrice;
                    item.Price1 = p.Price1;
                    item.TotalPrice1 = p.TotalPrice1;
                    item.WorkContent = p.WorkContent;
                    item.Memo = p.Memo;
                    item.Wbs = p.Wbs;
                    item.Pwbs = p.Pwbs; 
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    if (this.BizObject == null) { MessageBox.Show("请选择单位工程或分部分项(WBS)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    (this.BizObject as PaperProjectAmountListBiz).Add(item);
                }
                // One reset after the loop refreshes the bound controls for all added rows;
                // `false` signals that values changed but the schema did not.
                this.bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Rebuilds the tree columns from `T`'s properties. Each property's `PropertyBindAttribute`
        /// supplies caption, width, visibility and order. Some field names get a special editor or
        /// a fixed side.
        /// </summary>
        public override void InitForm(Type T)
        {

            
            
            base.InitForm(T);
            
            treeList1.KeyFieldName = "";
            treeList1.Columns.Clear();
            System.Reflection.PropertyInfo[] prolist = T.GetProperties();


            foreach (System.Reflection.PropertyInfo pi in prolist)
            {
                System.Attribute[] atts = System.Attribute.GetCustomAttributes(pi);
                // A column is added for every `PropertyBindAttribute`, so a property with two of
                // them would yield two columns.
                foreach (System.Attribute att in atts)
                {
                    if (att is PropertyBindAttribute)
                    {
                        TreeListColumn col = new TreeListColumn();
                        col.Name = pi.Name;
                        col.Caption = (att as PropertyBindAttribute).ColumnName;
                        col.FieldName = pi.Name;
                        col.Width = (att as PropertyBindAttribute).Width;
                        col.Visible = (att as PropertyBindAttribute).Visible;
                        col.VisibleIndex = (att as PropertyBindAttribute).Index;
                        if (col.FieldName == "ProjectDescript" ||col.FieldName == "WorkContent" || col.FieldName == "Memo") col.ColumnEdit = repositoryItemMemoExEdit1;
                        if (col.FieldName == "Rate") col.ColumnEdit = repositoryItemProgressBar1;
                        if (col.FieldName == "Code" || col.FieldName == "Name") col.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
                        if (col.FieldName == "Amount") col.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
                        if (col.FieldName == "PaperVersion") col.ColumnEdit = repositoryItemButtonEdit2;
                        treeList1.Columns.AddRange(new TreeListColumn[] {
                            col});
                        // A footer summary is set only when the property has exactly one
                        // `SummaryAttribute`.
                        if (System.Attribute.GetCustomAttributes(pi, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute summary = (SummaryAttribute)System.Attribute.GetCustomAttribute(pi, typeof(SummaryAttribute));
                            // The two enums are mapped by integer offset, so a `SummaryType` of 0
                            // becomes `SummaryItemType` 1.
                            col.SummaryFooter = (DevExpress.XtraTreeList.SummaryItemType)((int)summary.SummaryType + 1);
                            // The summary footer is switched on as soon as any single column has a
                            // summary.
                            this.treeList1.OptionsView.ShowSummaryFooter = true;
                            col.SummaryFooterStrFormat = summary.FormatString; 
                        }


                    }
                }
            }
        }

        protected override void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            base.treeList1_FocusedNodeChanged(sender, e);
        }


        /// <summary>
        /// Draws `PaperVersion` in red when it sorts below `MaxVersion` under `string.Compare`. For
        /// example, "A" against "B" gives a negative result. `e.Handled` stops the default drawing.
        /// Any exception from the lookup or casts is swallowed before `Handled` is set, so the cell
        /// falls back to normal drawing.
        /// </summary>
        void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "PaperVersion")
                    if (string.Compare(((((BaseQueryCtrl)this).BizObject as IBindingList)[e.Node.Id] as IPaperVersion).PaperVersion,
                      ((((BaseQueryCtrl)this).BizObject as IBindingList)[e.Node.Id] as IPaperVersion).MaxVersion) < 0)
                    {
                        System.Drawing.Brush br = System.Drawing.Brushes.Red;
                        System.Drawing.Rectangle r = e.Bounds;
                        e.Appearance.DrawString(e.Cache, e.CellText, r, br);
                        e.Handled = true;
                    }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// After confirmation, sets `PaperVersion` to `MaxVersion` on the first selected row rather
        /// than the row whose button was clicked. This removes the red marking on the next redraw.
        /// </summary>
        void repositoryItemButtonEdit2_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("确认工程量已更新到最新版本图号?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ((((BaseQueryCtrl)this).BizObject as IBindingList)[treeList1.Selection[0].Id] as IPaperVersion).PaperVersion
                    = ((((BaseQueryCtrl)this).BizObject as IBindingList)[treeList1.Selection[0].Id] as IPaperVersion).MaxVersion;
        }
    }
    [ToolboxItem(false)]
    public class PaperProjectAmountCSListModifyCtrl : PaperProjectAmountListModifyCtrl
    {
        public PaperProjectAmountCSListModifyCtrl() :base()
        {
        }
        public PaperProjectAmountCSListModifyCtrl(object obj) : base(obj)
        {
        }
        /// <summary>
        /// Left empty so the inherited add-item command does nothing in this control.
        /// </summary>
        protected override void AddProjectListItem()
        {
        }
        /// <summary>
        /// Columns come from `ProjectAmountItem`, although the rows added by `SelectFileAdd` are
        /// `PaperProjectCSItem`.
        /// </summary>
        public override void InitForm()
        {
            this.InitForm(typeof(ProjectAmountItem));
            treeList1.KeyFieldName = "";
        }
        public override void InitForm(Type T)
        {
            base.InitForm(T);
            treeList1.KeyFieldName = "";
        }

        /// <summary>
        /// The selection control is shown inside `SelectDlgForm`, and the picked rows are read back
        /// from `dlg` itself. `Amount` starts from the source's `RemainAmount`. `Memo` joins
        /// `BudgetName` and `Memo` with no separator, so "X" and "Y" give "XY".
        /// </summary>
        protected override void SelectFileAdd()
        {
            SelectProjectCSListDlg dlg = new SelectProjectCSListDlg((this.ParentForm as BaseForm.BaseForm).Context.CurrPrjInfo.Id);
            SelectDlgForm dlgfrm = new SelectDlgForm(dlg);
            if (dlgfrm.Execute())
            {
                foreach (ProjectCSSubjectQueryItem p in dlg)
                {
                    PaperProjectCSItem item = new PaperProjectCSItem();

                    item.Id = System.Guid.NewGuid().ToString();
                    item.ProjectAmountItemId = p.Id;
                    item.Code = p.Code;
                    item.Name = p.Name;
                    item.Units = p.Units;
                    item.Amount = p.RemainAmount;
                    item.Price = p.Price;
                    item.Price1 = p.Price1;
                    item.WorkContent = p.WorkContent;
                    item.Memo = p.BudgetName + p.Memo;
                    item.Wbs = p.Wbs;
                    item.Pwbs = p.Pwbs;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    // As in the base control, a null `BizObject` ends the method at the first row
                    // with nothing added.
                    if (this.BizObject == null) { MessageBox.Show("请选择单位工程或分部分项(WBS)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                    (this.BizObject as PaperProjectCSItemListBiz).Add(item);
                }
                this.bindingSource1.ResetBindings(false);
            }
        }
    }
}
