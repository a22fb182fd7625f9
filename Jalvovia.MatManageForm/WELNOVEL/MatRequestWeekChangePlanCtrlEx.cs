/*
 * Edits one weekly request-plan bill. Header editors bind through bindingSource1 to the bill, and
 * its SubList rows fill a banded grid through subListBindingSource, which is chained to
 * bindingSource1. Seven day bands (Tags 1 to 7) under gridBand5 and two forecast bands (Tags 8 and
 * 9) under gridBand7 each pair a time column W?S with a quantity column W?X. InitForm dates the
 * day bands from the plan start in dateEdit1 and locks past days, and a new Saturday start reruns
 * it. Context-menu items add rows from dialogs or zero quantities, and CustomDrawCell colours
 * values that differ from their companion field ending in 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.MatManageForm.Dlg;
using Jalvovia.Core.Interface;

using Jalvovia.Dlg;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


namespace Jalvovia.MatManageForm.WELNOVEL


{
    /// <summary>
    /// Besides the BaseModifyCtrl overrides, it offers Export for IExport, a save and load pair for
    /// the grid layout, and two flags that show or hide the add-row menu items.
    /// </summary>
    public class MatRequestWeekChangePlanCtrlEx : BaseModifyCtrl, IExport
    {
        public PanelControl panel_Top;
        public LabelControl labelControl5;
        public ButtonEdit Edit_ReportDept;
        public LabelControl labelControl1;
        public ButtonEdit Edit_Code;
        public PanelControl panel_Bottom;
        public TextEdit Edit_MatManager;
        public GroupControl groupControl1;
        public LabelControl labelControl8;
        public TextEdit Edit_Person;
        public LabelControl labelControl7;
        public LabelControl labelControl6;
        public GridControl grid_Edit;
        private ContextMenuStrip PopupMenu_MatSelect;
        private ToolStripMenuItem Menu_AddFromHistory;
        private ToolStripMenuItem Menu_Del;
        public BindingSource bindingSource1;
        public BindingSource subListBindingSource;
        private ToolStripMenuItem menu_FromResList;
        private ToolStripSeparator toolStripMenuItem1;
        public LabelControl labelControl15;
        public TextEdit Edit_CheckMan;
        public LabelControl label_BizDate;
        public DateEdit Date_BizDate;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        public LabelControl labelControl2;
        public DateEdit dateEdit1;
        private AdvBandedGridView gridView1;
        private BandedGridColumn colMatCode;
        private BandedGridColumn colMatName;
        private BandedGridColumn colMatUnits;
        private BandedGridColumn colMatType;
        private BandedGridColumn colMatQuality;
        private BandedGridColumn colMatAmount;
        private BandedGridColumn colMatReport;
        private GridBand gridBand4;
        private BandedGridColumn colMemo;
        private BandedGridColumn colW4X;
        private BandedGridColumn colW4S;
        private BandedGridColumn colW3S;
        private BandedGridColumn colW3X;
        private BandedGridColumn colW2X;
        private BandedGridColumn colW2S;
        private BandedGridColumn colW1X;
        private BandedGridColumn colW1S;
        private BandedGridColumn colW8X;
        private BandedGridColumn colW8S;
        private BandedGridColumn colW7X;
        private BandedGridColumn colW7S;
        private BandedGridColumn colW6X;
        private BandedGridColumn colW6S;
        private BandedGridColumn colW5X;
        private BandedGridColumn colW5S;
        private BandedGridColumn colW9X;
        private BandedGridColumn colW9S;
        private BandedGridColumn colSZType;
        private BandedGridColumn colBangType;
        private BandedGridColumn colBTName;
        private GridBand gridBand7;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand5;
        private GridBand band1;
        private GridBand band2;
        private GridBand band3;
        private GridBand band4;
        private GridBand band5;
        private GridBand band6;
        private GridBand band7;
        private GridBand band8;
        private GridBand band9;
        private GridBand gridBand1;
        private GridBand gridBand6;
        public ButtonEdit Edit_ActivityName;
        public LabelControl labelControl11;
        private MemoEdit memoEdit1;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private RepositoryItemButtonEdit regButtonEdit;
        public LabelControl lbVersion;
        private BandedGridColumn colUsePosition;

        /// <summary>
        /// These are the backing fields for the two CanSelect properties. Both start true, which
        /// matches the menu items the designer leaves visible. Assigning a field directly would
        /// leave its menu item unchanged.
        /// </summary>
        private bool _CanSelectMatFromHistoryRequestPlan = true;
        private bool _CanSelectMatFromResList = true;

        /// <summary>
        /// This container owns both binding sources and the context menu, which are created with it
        /// in InitializeComponent, and Dispose releases it.
        /// </summary>
        private IContainer components = null;

        public MatRequestWeekChangePlanCtrlEx()
        {
            // No BizObject is set and InitForm is not called here. The day bands therefore keep
            // their designer captions until InitForm runs, for instance when a Saturday is bound
            // into dateEdit1.
            InitializeComponent();
            gridBand1.Caption = " ";
            // The identifying columns are moved into the left-fixed band here, after
            // InitializeComponent, because the designer code leaves gridBand1 and gridBand8 empty.
            gridBand1.Columns.Add(colMatCode);
            gridBand1.Columns.Add(colMatName);
            gridBand1.Columns.Add(colMatType);
            gridBand1.Columns.Add(colUsePosition);

            gridBand1.Name = "gridBand1";

            gridBand8.Columns.Add(colSZType);
            gridBand8.Columns.Add(colMatQuality);
            gridBand8.Columns.Add(colBangType);
            gridBand8.Columns.Add(colBTName);

            // Pinning the identifying columns to the left keeps them in view while the day and
            // forecast bands scroll horizontally.
            gridBand1.Fixed = FixedStyle.Left;
            gridBand3.Fixed = FixedStyle.Right;
        }

        /// <summary>
        /// Sets BizObject before InitForm so the date headers use the bound start date. This
        /// constructor pins gridBand9 (the subtotal) to the right, whereas the parameterless one
        /// pins gridBand3, which is not in the view.
        /// </summary>
        public MatRequestWeekChangePlanCtrlEx(object obj)
        {
            InitializeComponent();

            BizObject = obj;

            InitForm();
            gridBand1.Caption = " ";
            gridBand1.Columns.Add(colMatCode);
            gridBand1.Columns.Add(colMatName);
            gridBand1.Columns.Add(colMatType);
            gridBand1.Columns.Add(colUsePosition);

            gridBand1.Name = "gridBand1";

            gridBand8.Columns.Add(colSZType);
            gridBand8.Columns.Add(colMatQuality);
            gridBand8.Columns.Add(colBangType);
            gridBand8.Columns.Add(colBTName);

            gridBand1.Fixed = FixedStyle.Left;
            gridBand9.Fixed = FixedStyle.Right;
        }

        /// <summary>
        /// 是否能从历史计划中选材料
        /// </summary>
        public bool CanSelectMatFromHistoryRequestPlan
        {
            set
            {
                _CanSelectMatFromHistoryRequestPlan = value;
                Menu_AddFromHistory.Visible = value;
            }
            get { return _CanSelectMatFromHistoryRequestPlan; }
        }

        /// <summary>
        /// Like the history flag, it only shows or hides its menu item. menu_FromResList_Click
        /// itself does not check it.
        /// </summary>
        public bool CanSelectMatFromResList
        {
            set
            {
                _CanSelectMatFromResList = value;
                menu_FromResList.Visible = value;
            }
            get { return _CanSelectMatFromResList; }
        }

        /// <summary>
        /// The editor is closed and the row committed before both binding sources end their edits.
        /// Otherwise a value still typed in a grid cell would be missing from the business object.
        /// </summary>
        public override void ApplyEdit()
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            bindingSource1.EndEdit();
            subListBindingSource.EndEdit();
        }

        /// <summary>
        /// Despite the menu caption, this keeps the rows and only zeroes the nine quantity fields
        /// of every selected row. The times and Amount are left as they are.
        /// </summary>
        private void Menu_Del_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            if (MessageBox.Show("确定要清零选择的数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // MultiSelect is on in the designer, so this can return several handles. With no
                // selection the array is empty and nothing changes.
                int[] hanles = gridView1.GetSelectedRows();
                for (int i = 0; i < hanles.Length; i++)
                {
                    int handle = hanles[i];
                    // The writes go straight to the bound items, so the W?X1 companions stay as
                    // they were. A zeroed cell whose companion is non-zero now differs from it,
                    // and the draw handler marks it red.
                    SPTRequestPlanMatItem info = (SPTRequestPlanMatItem) gridView1.GetRow(handle);
                    info.W1X = 0;
                    info.W2X = 0;
                    info.W3X = 0;
                    info.W4X = 0;
                    info.W5X = 0;
                    info.W6X = 0;
                    info.W7X = 0;
                    info.W8X = 0;
                    info.W9X = 0;
                }
            }
        }

        /// <summary>
        /// Every change to the bound bill is passed on as a data change, so the host can track
        /// unsaved edits.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// Replacing DataSource in Rebind also raises ListChanged on the BindingSource, so binding
        /// a bill reports a data change too.
        /// </summary>
        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }


        /// <summary>
        /// Captions each day band under gridBand5 with its date and locks the bands whose date is
        /// not after now. Band Tag "n" maps to BizDate + (n - 1) days, so with BizDate on a
        /// Saturday, Tag "3" gets the following Monday. Only the seven children of gridBand5 are
        /// visited, so the forecast bands under gridBand7 (Tags 8 and 9) keep their captions and
        /// edit state.
        /// </summary>
        public override void InitForm()
        {
            // An empty or unset date sits far in the past, so the headers are left unchanged until
            // a real start date is bound.
            if (dateEdit1.DateTime < DateTime.Now.AddYears(-10))
                return;
            GridBand baseBand = gridBand5;
            foreach (GridBand gridBand in baseBand.Children)
            {
                // A band without a Tag is skipped. A Tag that is not an integer string makes
                // int.Parse throw.
                if (gridBand.Tag == null)
                    continue;
                // The first run appends "(date)". Later runs cut at the first "(" and replace it,
                // so repeat calls never stack dates.
                if (gridBand.Caption.IndexOf("(") == -1)
                {
                    // Example: with BizDate a Saturday, Tag 5 gives BizDate plus 4 days, which is
                    // the Wednesday. The date text follows the current culture's short date
                    // pattern.
                    gridBand.Caption += "(" +
                                        dateEdit1.DateTime.AddDays(int.Parse(gridBand.Tag.ToString()) - 1).
                                            ToShortDateString() + ")";
                }
                else
                {
                    gridBand.Caption = gridBand.Caption.Substring(0, gridBand.Caption.IndexOf("(")) + "(" +
                                       dateEdit1.DateTime.AddDays(int.Parse(gridBand.Tag.ToString()) - 1).ToShortDateString(
                                           ) + ")";
                }

                // CompareTo returns 1 only for a date strictly later than now. Today's band and
                // earlier bands become read-only.
                if (dateEdit1.DateTime.AddDays(int.Parse(gridBand.Tag.ToString()) - 1).CompareTo(DateTime.Now) == 1)
                {
                    // AllowEdit is set per column, so a band's time and quantity columns are
                    // locked or unlocked together.
                    foreach (BandedGridColumn gridColumn in gridBand.Columns)
                    {
                        gridColumn.OptionsColumn.AllowEdit = true;
                    }
                }
                else
                {
                    foreach (BandedGridColumn gridColumn in gridBand.Columns)
                    {
                        gridColumn.OptionsColumn.AllowEdit = false;
                    }
                }
            }
        }

        /// <summary>
        /// An empty string is used as the data source when there is no business object, which
        /// detaches the grid without a type-based schema. The sub list binds through bindingSource1
        /// so that it follows the current bill.
        /// </summary>
        public override void Rebind()
        {
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = BizObject;
                subListBindingSource.DataSource = bindingSource1;
                // SubList is resolved as a property of bindingSource1's current item. grid_Edit is
                // bound in the designer to subListBindingSource, so it lists that bill's child
                // rows.
                subListBindingSource.DataMember = "SubList";
            }
        }

        /// <summary>
        /// Catalogue materials become new child rows with a fresh Guid Id and Amount1 of zero, so
        /// under the drawing rules any non-zero amount shows as added. Unlike the history path,
        /// DoMarkAsNew is not called here.
        /// </summary>
        private void menu_FromResList_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            // The catalogue dialog is only enumerated after Execute returns true, and each MatInfo
            // it yields becomes one row. A cancelled dialog adds nothing.
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                foreach (MatInfo info in dlg)
                {
                    SPTRequestPlanMatItem item = new SPTRequestPlanMatItem();
                    // Each row gets its own Guid string as Id. Picking the same material twice
                    // therefore gives two separate rows, not a merged one.
                    item.Id = Guid.NewGuid().ToString();
                    item.MatId = info.Id;
                    item.MatName = info.Name;
                    item.MatCode = info.Code;
                    item.MatType = info.Type;
                    item.MatUnits = info.Units;
                    item.Amount1 = 0;
                    item.DoMarkAsChild();
                    ((SPTMatRequestWeekPlanBillInstanceBiz) BizObject).SubList.Add(item);
                }
            }
        }

        /// <summary>
        /// Copies the material and mix attributes from the chosen history rows, but not the unit or
        /// the quantities. Each new row is marked as both child and new before it is added to
        /// SubList.
        /// </summary>
        private void Menu_AddFromHistoryRequestPlan_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            // The history dialog is built with the bill's project id read through IPrj, so
            // BizObject must be set and must implement IPrj. The wrapper's DataCtrl is cast back
            // afterwards to enumerate the chosen items.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromHistoryRequestPlanDlg(((IPrj) BizObject).PrjId));
            if (dlg.Execute())
            {
                SelectMatFromHistoryRequestPlanDlg baseDlg = (SelectMatFromHistoryRequestPlanDlg) dlg.DataCtrl;
                foreach (SPTRequestPlanMatQueryItem item in baseDlg)
                {
                    SPTRequestPlanMatItem detailItem = new SPTRequestPlanMatItem();
                    detailItem.Id = Guid.NewGuid().ToString();
                    detailItem.MatId = item.MatId;
                    detailItem.MatName = item.MatName;
                    detailItem.MatCode = item.MatCode;
                    detailItem.MatType = item.MatType;
                    detailItem.MatQuality = item.MatQuality;
                    detailItem.SZType = item.SZType;
                    detailItem.BangType = item.BangType;
                    detailItem.BTName = item.BTName;
                    detailItem.Amount1 = 0;


                    detailItem.DoMarkAsChild();
                    // Both marks are applied before the Add, so SubList receives a row already
                    // flagged as a new child.
                    detailItem.DoMarkAsNew();
                    ((SPTMatRequestWeekPlanBillInstanceBiz) BizObject).SubList.Add(detailItem);
                }
            }
        }

        private void Edit_Code_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Button 0 picks an earlier plan, clones it through CloneFromPlanNo and hands it to the
        /// parent form to rebind. The parent form has to implement IRebind. The other button opens
        /// the bill named by OldId and does nothing when OldId is empty.
        /// </summary>
        private void Edit_Code_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the glyph button, the first of Edit_Code's two buttons. Index 1 is the
            // ellipsis button.
            if (e.Button.Index == 0)
            {
                // FloatForm is given the pressed editor and a plan-number picker built with the
                // bill's project id.
                FloatForm dlg = new FloatForm(sender as Control, new SelectSPTWeekPlanNoDlg(((IPrj) BizObject).PrjId));
                if (dlg.Execute())
                {
                    // Current is read from the picker's grid after Execute returns true, and its
                    // Id is the plan that is cloned.
                    MatWeekPlanBillItem info = (MatWeekPlanBillItem) ((SelectSPTWeekPlanNoDlg) dlg.GridView).Current;
                    // This control's BizObject is not replaced directly; the clone is handed to
                    // the parent form's Rebind instead.
                    SPTMatRequestWeekPlanBillInstanceBiz biz =
                        SPTMatRequestWeekPlanBillInstanceBiz.CloneFromPlanNo(info.Id);
                    ((IRebind) ParentForm).Rebind(biz);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(((SPTMatRequestWeekPlanBillInstanceBiz) BizObject).OldId))
                    return;
                FlowFormUtil.ShowInstanceForm(((SPTMatRequestWeekPlanBillInstanceBiz) BizObject).OldId);
            }
        }

        /// <summary>
        /// BizObject is cast for PrjId before its null check, so the check guards only the
        /// assignment.
        /// </summary>
        protected virtual void NewBillCode()
        {
            // The generated code is written to Edit_Code's text only. It reaches the bill's Code
            // solely through that editor's EditValue binding.
            string code = MatRequestWeekPlanBillCode.NewBillCode(((IPrj) BizObject).PrjId);
            if (BizObject != null)
                Edit_Code.Text = code;
        }

        /// <summary>
        /// This is wired to ButtonPressed of Edit_ActivityName, which the designer creates
        /// disabled, so the editor must be enabled before this can run.
        /// </summary>
        private void Edit_ActivityName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FloatForm dlg = new FloatForm(sender as Control, new SelectActivityInfoDlg(((IPrj) BizObject).PrjId));
            if (dlg.Execute())
            {
                // The chosen activity's Id, Code and Name are written through IActivity, so
                // BizObject must implement it. ActivityName is also the value the editor's Text
                // binding displays.
                ActivityItemInfo activityInfo = ((SelectActivityInfoDlg) dlg.GridView).Current;
                ((IActivity) BizObject).ActivityId = activityInfo.Id;
                ((IActivity) BizObject).ActivityCode = activityInfo.Code;
                ((IActivity) BizObject).ActivityName = activityInfo.Name;
            }
        }

        /// <summary>
        /// Does nothing when the editor is already inside the floating container, so a double-click
        /// there does not open a second container.
        /// </summary>
        private void memoEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (((Control) sender).Parent.GetType() == typeof (FloatContainerForm))
                return;
            FloatContainerForm.ShowForm((Control) sender, this, "备注");
        }

        private void regButtonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// InitForm is only rerun for a Saturday, which matches the check on the changing value.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (dateEdit1.DateTime.DayOfWeek == DayOfWeek.Saturday)
                InitForm();
        }

        /// <summary>
        /// The plan start must be a Saturday, to match the first day band. Any other date is
        /// refused before it is stored.
        /// </summary>
        private void dateEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Example: picking a Sunday sets Cancel, so EditValue keeps its old value and
            // EditValueChanged does not fire.
            if (((DateTime) e.NewValue).DayOfWeek != DayOfWeek.Saturday)
            {
                e.Cancel = true;
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // AdvBandedGridView derives from GridView, so the cast holds for gridView1. eg is the
            // same event object seen as its base type, and it supplies Cache, Bounds and Handled.
            GridView view = (GridView) sender;
            DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs eg =
                e;
            Rectangle r = e.Bounds;
            if (e.RowHandle == GridControl.InvalidRowHandle)
                return;
            // The focused row keeps default drawing so the active editor is not painted over.
            if (e.RowHandle == view.FocusedRowHandle)
                return;

            // A column with no FieldName would make the Substring tests below throw, so such
            // columns are left to default drawing.
            if (string.IsNullOrEmpty(e.Column.FieldName))
                return;
            SPTRequestPlanMatItem info = (SPTRequestPlanMatItem) view.GetRow(e.RowHandle);
            // Any field name shaped W?X (W1X..W9X) is compared with its companion field of the
            // same name plus "1" (W1X against W1X1); a difference draws the text in red. A row
            // without that companion field makes the cast below fail.
            if (e.Column.FieldName.Substring(0, 1) == "W" &&
                e.Column.FieldName.Substring(2, 1) == "X" &&
                e.Column.FieldName.Length == 3)
            {
                // Both values are unboxed as decimal, so W?X and its W?X1 companion must be
                // decimal fields. Example: W3X at 5 against W3X1 at 4 draws the cell text red.
                decimal cellValue = (decimal) view.GetRowCellValue(e.RowHandle, e.Column.FieldName);
                decimal companionValue = (decimal) view.GetRowCellValue(e.RowHandle, e.Column.FieldName + "1");
                if (cellValue != companionValue)
                {
                    Brush brush = Brushes.Red;
                    eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                    eg.Handled = true;
                }
            }

            // These rules run for every non-focused cell, not only the Amount column. Amount at
            // zero with Amount1 non-zero paints the whole row red. Amount non-zero with Amount1 at
            // zero paints it dark blue. Otherwise only the Amount cell turns red when both are
            // non-zero and differ.
            decimal amount1 = (decimal) view.GetRowCellValue(e.RowHandle, "Amount1");
            decimal amount = (decimal) view.GetRowCellValue(e.RowHandle, "Amount");
            // Example: Amount 10 with Amount1 12 fails the first test and passes the second only
            // in the Amount column, so the rest of the row keeps default drawing. Amount 10 with
            // Amount1 0 reaches the dark blue branch.
            if ((amount1 != amount) && (amount == 0))
            {
                Brush brush = Brushes.Red;
                eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                eg.Handled = true;
            }
            else if ((amount1 != amount) && (amount1 != 0) && (e.Column.FieldName == "Amount"))
            {
                Brush brush = Brushes.Red;
                eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                eg.Handled = true;
            }
            else if ((amount != 0) && (amount1 == 0))
            {
                Brush brush = Brushes.DarkBlue;
                eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                eg.Handled = true;
            }

            // This test sits outside the else chain. For Amount 0 and Amount1 12, the Amount cell
            // is drawn red by the first branch and then again here.
            if ((amount1 != amount) && (amount1 != 0) && (e.Column.FieldName == "Amount"))
            {
                Brush brush = Brushes.Red;
                eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                eg.Handled = true;
            }


            // Time cells (W1S..W9S) follow the same rule as the quantity cells, comparing with the
            // field named plus "1" as strings.
            if (e.Column.FieldName.Substring(0, 1) == "W" &&
                e.Column.FieldName.Substring(2, 1) == "S" &&
                e.Column.FieldName.Length == 3)
            {
                // These casts need W?S and W?S1 to be string fields. The != operator compares
                // string contents, and null differs from an empty string, so a null companion
                // against an empty cell draws red.
                string cellText = (string) view.GetRowCellValue(e.RowHandle, e.Column.FieldName);
                string companionText = (string) view.GetRowCellValue(e.RowHandle, e.Column.FieldName + "1");
                if (cellText != companionText)
                {
                    Brush brush = Brushes.Red;
                    eg.Appearance.DrawString(eg.Cache, e.DisplayText, r, brush);
                    eg.Handled = true;
                }
            }
            // The decimal cast throws for text cells such as W?S and name columns, and the empty
            // catch lets those cells keep the drawing chosen above. Numeric cells equal to zero
            // are drawn blank, overriding any red or blue chosen earlier.
            try
            {
                // Unboxing to decimal also fails for a boxed int or double and for null. Only
                // cells that hold a decimal zero take this path.
                if ((decimal) e.CellValue == 0)
                {
                    eg.Appearance.DrawString(eg.Cache, "", eg.Bounds);
                    eg.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An empty file name means the dialog was cancelled. Nothing is exported in that case, yet
        /// the method still returns true.
        /// </summary>
        public virtual bool Export()
        {
            string fileName = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (fileName != "")
                PubUtil.ExportTo(gridView1, new ExportXlsProvider(fileName));
            return true;
        }

        /// <summary>
        /// The layout is kept in one shared file under the application's Temp folder. That folder
        /// is created when missing, because SaveLayoutToXml does not create it.
        /// </summary>
        public void SaveLayoutStyle()
        {
            // The paths are built by joining StartupPath with backslash separators.
            string g = Application.StartupPath + "\\Temp\\";
            if (!System.IO.Directory.Exists(g))
                System.IO.Directory.CreateDirectory(g);
            // The file name is fixed and matches the one LoadLayoutStyle reads. Every instance of
            // this control therefore shares one saved layout, and the last save replaces it.
            string f = Application.StartupPath + "\\Temp\\商品砼周计划表格样式.Xml";
            gridView1.SaveLayoutToXml(f);
        }

        /// <summary>
        /// With no saved layout, the designer layout is kept.
        /// </summary>
        public void LoadLayoutStyle()
        {
            string fileName = Application.StartupPath + "\\Temp\\商品砼周计划表格样式.Xml";
            if (!System.IO.File.Exists(fileName))
                return;
            gridView1.RestoreLayoutFromXml(fileName);
        }

        private void gridView1_ColumnChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not on the finalizer path
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top panel of header editors, a bottom panel with the memo, ReportDate and
        /// person fields, and a grid that fills the rest. Header editors bind to bindingSource1,
        /// whose design-time DataSource is the bill type until Rebind sets the bill. The view's
        /// bands run gridBand1, gridBand8, gridBand5, gridBand7, gridBand4 and gridBand9, and the
        /// last holds Amount. band5 lists its quantity column before its time column, unlike the
        /// other day bands. gridBand1 and gridBand8 start empty, and the constructors fill them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (MatRequestWeekChangePlanCtrlEx));
            panel_Top = new PanelControl();
            lbVersion = new LabelControl();
            bindingSource1 = new BindingSource(components);
            Edit_ActivityName = new ButtonEdit();
            labelControl11 = new LabelControl();
            labelControl2 = new LabelControl();
            dateEdit1 = new DateEdit();
            labelControl5 = new LabelControl();
            Edit_ReportDept = new ButtonEdit();
            labelControl1 = new LabelControl();
            Edit_Code = new ButtonEdit();
            panel_Bottom = new PanelControl();
            memoEdit1 = new MemoEdit();
            label_BizDate = new LabelControl();
            Date_BizDate = new DateEdit();
            labelControl15 = new LabelControl();
            Edit_CheckMan = new TextEdit();
            labelControl8 = new LabelControl();
            Edit_Person = new TextEdit();
            labelControl7 = new LabelControl();
            labelControl6 = new LabelControl();
            Edit_MatManager = new TextEdit();
            groupControl1 = new GroupControl();
            grid_Edit = new GridControl();
            PopupMenu_MatSelect = new ContextMenuStrip(components);
            Menu_AddFromHistory = new ToolStripMenuItem();
            menu_FromResList = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            Menu_Del = new ToolStripMenuItem();
            subListBindingSource = new BindingSource(components);
            gridView1 = new AdvBandedGridView();
            gridBand1 = new GridBand();
            gridBand8 = new GridBand();
            gridBand5 = new GridBand();
            band1 = new GridBand();
            colW1S = new BandedGridColumn();
            colW1X = new BandedGridColumn();
            band2 = new GridBand();
            colW2S = new BandedGridColumn();
            colW2X = new BandedGridColumn();
            band3 = new GridBand();
            colW3S = new BandedGridColumn();
            colW3X = new BandedGridColumn();
            band4 = new GridBand();
            colW4S = new BandedGridColumn();
            colW4X = new BandedGridColumn();
            band5 = new GridBand();
            colW5S = new BandedGridColumn();
            colW5X = new BandedGridColumn();
            band6 = new GridBand();
            colW6S = new BandedGridColumn();
            colW6X = new BandedGridColumn();
            band7 = new GridBand();
            colW7S = new BandedGridColumn();
            colW7X = new BandedGridColumn();
            gridBand7 = new GridBand();
            band8 = new GridBand();
            colW8S = new BandedGridColumn();
            colW8X = new BandedGridColumn();
            band9 = new GridBand();
            colW9S = new BandedGridColumn();
            colW9X = new BandedGridColumn();
            gridBand4 = new GridBand();
            colMatReport = new BandedGridColumn();
            colMemo = new BandedGridColumn();
            gridBand9 = new GridBand();
            colMatAmount = new BandedGridColumn();
            colMatCode = new BandedGridColumn();
            colMatName = new BandedGridColumn();
            colMatUnits = new BandedGridColumn();
            colMatType = new BandedGridColumn();
            colUsePosition = new BandedGridColumn();
            colMatQuality = new BandedGridColumn();
            colSZType = new BandedGridColumn();
            colBangType = new BandedGridColumn();
            colBTName = new BandedGridColumn();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            regButtonEdit = new RepositoryItemButtonEdit();
            gridBand6 = new GridBand();
            gridBand2 = new GridBand();
            gridBand3 = new GridBand();
            ((ISupportInitialize) panel_Top).BeginInit();
            panel_Top.SuspendLayout();
            ((ISupportInitialize) bindingSource1).BeginInit();
            ((ISupportInitialize) Edit_ActivityName.Properties).BeginInit();
            ((ISupportInitialize) dateEdit1.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) dateEdit1.Properties).BeginInit();
            ((ISupportInitialize) Edit_ReportDept.Properties).BeginInit();
            ((ISupportInitialize) Edit_Code.Properties).BeginInit();
            ((ISupportInitialize) panel_Bottom).BeginInit();
            panel_Bottom.SuspendLayout();
            ((ISupportInitialize) memoEdit1.Properties).BeginInit();
            ((ISupportInitialize) Date_BizDate.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) Date_BizDate.Properties).BeginInit();
            ((ISupportInitialize) Edit_CheckMan.Properties).BeginInit();
            ((ISupportInitialize) Edit_Person.Properties).BeginInit();
            ((ISupportInitialize) Edit_MatManager.Properties).BeginInit();
            ((ISupportInitialize) groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize) grid_Edit).BeginInit();
            PopupMenu_MatSelect.SuspendLayout();
            ((ISupportInitialize) subListBindingSource).BeginInit();
            ((ISupportInitialize) gridView1).BeginInit();
            ((ISupportInitialize) repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize) repositoryItemDateEdit1.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) regButtonEdit).BeginInit();
            SuspendLayout();
            // 
            // panel_Top
            // 
            panel_Top.BorderStyle = BorderStyles.NoBorder;
            panel_Top.Controls.Add(lbVersion);
            panel_Top.Controls.Add(Edit_ActivityName);
            panel_Top.Controls.Add(labelControl11);
            panel_Top.Controls.Add(labelControl2);
            panel_Top.Controls.Add(dateEdit1);
            panel_Top.Controls.Add(labelControl5);
            panel_Top.Controls.Add(Edit_ReportDept);
            panel_Top.Controls.Add(labelControl1);
            panel_Top.Controls.Add(Edit_Code);
            panel_Top.Dock = DockStyle.Top;
            panel_Top.Location = new Point(0, 0);
            panel_Top.Name = "panel_Top";
            panel_Top.Size = new Size(932, 58);
            panel_Top.TabIndex = 14;
            // 
            // lbVersion
            // 
            lbVersion.Appearance.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            lbVersion.Appearance.ForeColor = Color.Red;
            lbVersion.Appearance.Options.UseFont = true;
            lbVersion.Appearance.Options.UseForeColor = true;
            lbVersion.DataBindings.Add(new Binding("Text", bindingSource1, "Version", true));
            lbVersion.Location = new Point(436, 15);
            lbVersion.Name = "lbVersion";
            lbVersion.Size = new Size(13, 24);
            lbVersion.TabIndex = 47;
            lbVersion.Text = "1";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof (SPTMatRequestWeekPlanBillInstanceBiz);
            bindingSource1.CurrentChanged += new EventHandler(bindingSource1_CurrentChanged);
            bindingSource1.CurrentItemChanged += new EventHandler(bindingSource1_CurrentItemChanged);
            bindingSource1.ListChanged += new ListChangedEventHandler(bindingSource1_ListChanged);
            // 
            // Edit_ActivityName
            // 
            Edit_ActivityName.DataBindings.Add(new Binding("Text", bindingSource1, "ActivityName", true));
            Edit_ActivityName.Enabled = false;
            Edit_ActivityName.Location = new Point(768, 18);
            Edit_ActivityName.Name = "Edit_ActivityName";
            Edit_ActivityName.Properties.Buttons.AddRange(new EditorButton[]
                                                              {
                                                                  new EditorButton(ButtonPredefines.Glyph)
                                                              });
            Edit_ActivityName.Size = new Size(161, 21);
            Edit_ActivityName.TabIndex = 45;
            Edit_ActivityName.ButtonPressed += new ButtonPressedEventHandler(Edit_ActivityName_ButtonClick);
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(714, 21);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(48, 14);
            labelControl11.TabIndex = 46;
            labelControl11.Text = "单位工程";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(3, 19);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(79, 14);
            labelControl2.TabIndex = 42;
            labelControl2.Text = "计划开始时间*";
            // 
            // dateEdit1
            // 
            dateEdit1.DataBindings.Add(new Binding("EditValue", bindingSource1, "BizDate", true));
            dateEdit1.EditValue = null;
            dateEdit1.Enabled = false;
            dateEdit1.Location = new Point(88, 16);
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Properties.Buttons.AddRange(new EditorButton[]
                                                      {
                                                          new EditorButton(ButtonPredefines.Combo)
                                                      });
            dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
                                                                          {
                                                                              new EditorButton()
                                                                          });
            dateEdit1.Size = new Size(117, 21);
            dateEdit1.TabIndex = 41;
            dateEdit1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
            dateEdit1.EditValueChanging += new ChangingEventHandler(dateEdit1_EditValueChanging);
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(464, 20);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(55, 14);
            labelControl5.TabIndex = 23;
            labelControl5.Text = "申请单位*";
            // 
            // Edit_ReportDept
            // 
            Edit_ReportDept.DataBindings.Add(new Binding("Text", bindingSource1, "ReportDept", true));
            Edit_ReportDept.Enabled = false;
            Edit_ReportDept.Location = new Point(525, 18);
            Edit_ReportDept.Name = "Edit_ReportDept";
            Edit_ReportDept.Properties.Buttons.AddRange(new EditorButton[]
                                                            {
                                                                new EditorButton(ButtonPredefines.Close, "", -1, true,
                                                                                 false, false,
                                                                                 ImageLocation.MiddleCenter, null)
                                                            });
            Edit_ReportDept.Size = new Size(172, 21);
            Edit_ReportDept.TabIndex = 6;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(215, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(55, 14);
            labelControl1.TabIndex = 15;
            labelControl1.Text = "计划编号*";
            // 
            // Edit_Code
            // 
            Edit_Code.DataBindings.Add(new Binding("EditValue", bindingSource1, "Code", true));
            Edit_Code.Location = new Point(276, 16);
            Edit_Code.Name = "Edit_Code";
            Edit_Code.Properties.Buttons.AddRange(new EditorButton[]
                                                      {
                                                          new EditorButton(ButtonPredefines.Glyph,
                                                                           (Image)
                                                                           resources.GetObject(
                                                                               "Edit_Code.Properties.Buttons"),
                                                                           (SuperToolTip) null),
                                                          new EditorButton(ButtonPredefines.Ellipsis, "原", -1, true,
                                                                           true, false, ImageLocation.MiddleCenter,
                                                                           null)
                                                      });
            Edit_Code.Size = new Size(154, 21);
            Edit_Code.TabIndex = 1;
            Edit_Code.ButtonPressed += new ButtonPressedEventHandler(Edit_Code_ButtonPressed);
            // 
            // panel_Bottom
            // 
            panel_Bottom.BorderStyle = BorderStyles.NoBorder;
            panel_Bottom.Controls.Add(memoEdit1);
            panel_Bottom.Controls.Add(label_BizDate);
            panel_Bottom.Controls.Add(Date_BizDate);
            panel_Bottom.Controls.Add(labelControl15);
            panel_Bottom.Controls.Add(Edit_CheckMan);
            panel_Bottom.Controls.Add(labelControl8);
            panel_Bottom.Controls.Add(Edit_Person);
            panel_Bottom.Controls.Add(labelControl7);
            panel_Bottom.Controls.Add(labelControl6);
            panel_Bottom.Controls.Add(Edit_MatManager);
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Location = new Point(0, 374);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new Size(932, 114);
            panel_Bottom.TabIndex = 15;
            // 
            // memoEdit1
            // 
            memoEdit1.DataBindings.Add(new Binding("Text", bindingSource1, "Memo", true));
            memoEdit1.Location = new Point(104, 14);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new Size(724, 55);
            memoEdit1.TabIndex = 42;
            memoEdit1.DoubleClick += new EventHandler(memoEdit1_DoubleClick);
            // 
            // label_BizDate
            // 
            label_BizDate.Location = new Point(648, 78);
            label_BizDate.Name = "label_BizDate";
            label_BizDate.Size = new Size(55, 14);
            label_BizDate.TabIndex = 40;
            label_BizDate.Text = "制单日期*";
            // 
            // Date_BizDate
            // 
            Date_BizDate.DataBindings.Add(new Binding("EditValue", bindingSource1, "ReportDate", true));
            Date_BizDate.EditValue = null;
            Date_BizDate.Location = new Point(709, 75);
            Date_BizDate.Name = "Date_BizDate";
            Date_BizDate.Properties.Buttons.AddRange(new EditorButton[]
                                                         {
                                                             new EditorButton(ButtonPredefines.Combo)
                                                         });
            Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
                                                                             {
                                                                                 new EditorButton()
                                                                             });
            Date_BizDate.Size = new Size(117, 21);
            Date_BizDate.TabIndex = 39;
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(395, 78);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(24, 14);
            labelControl15.TabIndex = 38;
            labelControl15.Text = "审核";
            // 
            // Edit_CheckMan
            // 
            Edit_CheckMan.AllowDrop = true;
            Edit_CheckMan.DataBindings.Add(new Binding("Text", bindingSource1, "CheckMan", true));
            Edit_CheckMan.Location = new Point(437, 75);
            Edit_CheckMan.Name = "Edit_CheckMan";
            Edit_CheckMan.Size = new Size(106, 21);
            Edit_CheckMan.TabIndex = 16;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(225, 76);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(24, 14);
            labelControl8.TabIndex = 27;
            labelControl8.Text = "编制";
            // 
            // Edit_Person
            // 
            Edit_Person.DataBindings.Add(new Binding("Text", bindingSource1, "ReportPerson", true));
            Edit_Person.Location = new Point(267, 75);
            Edit_Person.Name = "Edit_Person";
            Edit_Person.Size = new Size(106, 21);
            Edit_Person.TabIndex = 15;
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(48, 76);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(48, 14);
            labelControl7.TabIndex = 25;
            labelControl7.Text = "材料主管";
            labelControl7.Visible = false;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(72, 16);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(24, 14);
            labelControl6.TabIndex = 24;
            labelControl6.Text = "备注";
            // 
            // Edit_MatManager
            // 
            Edit_MatManager.AllowDrop = true;
            Edit_MatManager.DataBindings.Add(new Binding("Text", bindingSource1, "StorageManager", true));
            Edit_MatManager.Location = new Point(104, 75);
            Edit_MatManager.Name = "Edit_MatManager";
            Edit_MatManager.Size = new Size(106, 21);
            Edit_MatManager.TabIndex = 14;
            Edit_MatManager.Visible = false;
            // 
            // groupControl1
            // 
            groupControl1.BorderStyle = BorderStyles.NoBorder;
            groupControl1.Controls.Add(grid_Edit);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 58);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(932, 316);
            groupControl1.TabIndex = 16;
            groupControl1.Text = "材料清单";
            // 
            // grid_Edit
            // 
            grid_Edit.ContextMenuStrip = PopupMenu_MatSelect;
            grid_Edit.DataSource = subListBindingSource;
            grid_Edit.Dock = DockStyle.Fill;
            grid_Edit.Location = new Point(0, 0);
            grid_Edit.MainView = gridView1;
            grid_Edit.Name = "grid_Edit";
            grid_Edit.RepositoryItems.AddRange(new RepositoryItem[]
                                                   {
                                                       repositoryItemDateEdit1,
                                                       regButtonEdit
                                                   });
            grid_Edit.Size = new Size(932, 316);
            grid_Edit.TabIndex = 9;
            grid_Edit.ViewCollection.AddRange(new BaseView[]
                                                  {
                                                      gridView1
                                                  });
            // 
            // PopupMenu_MatSelect
            // 
            PopupMenu_MatSelect.Items.AddRange(new ToolStripItem[]
                                                   {
                                                       Menu_AddFromHistory,
                                                       menu_FromResList,
                                                       toolStripMenuItem1,
                                                       Menu_Del
                                                   });
            PopupMenu_MatSelect.Name = "subMenu";
            PopupMenu_MatSelect.Size = new Size(211, 76);
            PopupMenu_MatSelect.Text = "从企业资源库选材料(&R)...";
            // 
            // Menu_AddFromHistory
            // 
            Menu_AddFromHistory.Image = (Image) resources.GetObject("Menu_AddFromHistory.Image");
            Menu_AddFromHistory.ImageTransparentColor = Color.Magenta;
            Menu_AddFromHistory.Name = "Menu_AddFromHistory";
            Menu_AddFromHistory.Size = new Size(210, 22);
            Menu_AddFromHistory.Text = "从历史计划中选材料(&H)...";
            Menu_AddFromHistory.Click += new EventHandler(Menu_AddFromHistoryRequestPlan_Click);
            // 
            // menu_FromResList
            // 
            menu_FromResList.Image = (Image) resources.GetObject("menu_FromResList.Image");
            menu_FromResList.ImageTransparentColor = Color.Magenta;
            menu_FromResList.Name = "menu_FromResList";
            menu_FromResList.Size = new Size(210, 22);
            menu_FromResList.Text = "从企业资源库选材料(&R)...";
            menu_FromResList.Click += new EventHandler(menu_FromResList_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(207, 6);
            // 
            // Menu_Del
            // 
            Menu_Del.Image = (Image) resources.GetObject("Menu_Del.Image");
            Menu_Del.ImageTransparentColor = Color.Fuchsia;
            Menu_Del.Name = "Menu_Del";
            Menu_Del.Size = new Size(210, 22);
            Menu_Del.Text = "删除(&D)";
            Menu_Del.Click += new EventHandler(Menu_Del_Click);
            // 
            // subListBindingSource
            // 
            subListBindingSource.DataSource = bindingSource1;
            // 
            // gridView1
            // 
            gridView1.Bands.AddRange(new GridBand[]
                                         {
                                             gridBand1,
                                             gridBand8,
                                             gridBand5,
                                             gridBand7,
                                             gridBand4,
                                             gridBand9
                                         });
            gridView1.BorderStyle = BorderStyles.NoBorder;
            gridView1.Columns.AddRange(new BandedGridColumn[]
                                           {
                                               colMatCode,
                                               colMatName,
                                               colMatUnits,
                                               colMatType,
                                               colUsePosition,
                                               colMatQuality,
                                               colSZType,
                                               colBangType,
                                               colBTName,
                                               colW9X,
                                               colW9S,
                                               colW8X,
                                               colW8S,
                                               colW7X,
                                               colW7S,
                                               colW6X,
                                               colW6S,
                                               colW5X,
                                               colW5S,
                                               colW4X,
                                               colW4S,
                                               colW3X,
                                               colW3S,
                                               colW2X,
                                               colW2S,
                                               colW1X,
                                               colW1S,
                                               colMatReport,
                                               colMemo,
                                               colMatAmount
                                           });
            gridView1.GridControl = grid_Edit;
            gridView1.GroupSummary.AddRange(new GridSummaryItem[]
                                                {
                                                    new GridGroupSummaryItem(SummaryItemType.Count, "MatCode",
                                                                             colMatCode, ""),
                                                    new GridGroupSummaryItem(SummaryItemType.Sum, "Amount",
                                                                             colMatAmount, "{0:#,##0.00##}")
                                                });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.ColumnChanged += new EventHandler(gridView1_ColumnChanged);
            // 
            // gridBand1
            // 
            gridBand1.Name = "gridBand1";
            // 
            // gridBand8
            // 
            gridBand8.Name = "gridBand8";
            // 
            // gridBand5
            // 
            gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            gridBand5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand5.Caption = "计划日期及方量（立方米）";
            gridBand5.Children.AddRange(new GridBand[]
                                            {
                                                band1,
                                                band2,
                                                band3,
                                                band4,
                                                band5,
                                                band6,
                                                band7
                                            });
            gridBand5.Name = "gridBand5";
            gridBand5.OptionsBand.AllowMove = false;
            gridBand5.Width = 774;
            // 
            // band1
            // 
            band1.AppearanceHeader.Options.UseTextOptions = true;
            band1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band1.Caption = "星期六";
            band1.Columns.Add(colW1S);
            band1.Columns.Add(colW1X);
            band1.MinWidth = 20;
            band1.Name = "band1";
            band1.OptionsBand.AllowMove = false;
            band1.Tag = "1";
            band1.Width = 115;
            // 
            // colW1S
            // 
            colW1S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW1S.AppearanceCell.Options.UseBackColor = true;
            colW1S.Caption = "时间";
            colW1S.DisplayFormat.FormatType = FormatType.Numeric;
            colW1S.FieldName = "W1S";
            colW1S.Name = "colW1S";
            colW1S.OptionsColumn.AllowMove = false;
            colW1S.Visible = true;
            colW1S.Width = 57;
            // 
            // colW1X
            // 
            colW1X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW1X.AppearanceCell.Options.UseBackColor = true;
            colW1X.Caption = "数量";
            colW1X.DisplayFormat.FormatType = FormatType.Numeric;
            colW1X.FieldName = "W1X";
            colW1X.Name = "colW1X";
            colW1X.OptionsColumn.AllowMove = false;
            colW1X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW1X.Visible = true;
            colW1X.Width = 58;
            // 
            // band2
            // 
            band2.AppearanceHeader.Options.UseTextOptions = true;
            band2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band2.Caption = "星期日";
            band2.Columns.Add(colW2S);
            band2.Columns.Add(colW2X);
            band2.MinWidth = 20;
            band2.Name = "band2";
            band2.OptionsBand.AllowMove = false;
            band2.Tag = "2";
            band2.Width = 106;
            // 
            // colW2S
            // 
            colW2S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW2S.AppearanceCell.Options.UseBackColor = true;
            colW2S.Caption = "时间";
            colW2S.DisplayFormat.FormatType = FormatType.Numeric;
            colW2S.FieldName = "W2S";
            colW2S.Name = "colW2S";
            colW2S.OptionsColumn.AllowMove = false;
            colW2S.Visible = true;
            colW2S.Width = 51;
            // 
            // colW2X
            // 
            colW2X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW2X.AppearanceCell.Options.UseBackColor = true;
            colW2X.Caption = "数量";
            colW2X.DisplayFormat.FormatType = FormatType.Numeric;
            colW2X.FieldName = "W2X";
            colW2X.Name = "colW2X";
            colW2X.OptionsColumn.AllowMove = false;
            colW2X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW2X.Visible = true;
            colW2X.Width = 55;
            // 
            // band3
            // 
            band3.AppearanceHeader.Options.UseTextOptions = true;
            band3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band3.Caption = "星期一";
            band3.Columns.Add(colW3S);
            band3.Columns.Add(colW3X);
            band3.MinWidth = 20;
            band3.Name = "band3";
            band3.OptionsBand.AllowMove = false;
            band3.RowCount = 2;
            band3.Tag = "3";
            band3.Width = 112;
            // 
            // colW3S
            // 
            colW3S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW3S.AppearanceCell.Options.UseBackColor = true;
            colW3S.Caption = "时间";
            colW3S.DisplayFormat.FormatType = FormatType.Numeric;
            colW3S.FieldName = "W3S";
            colW3S.Name = "colW3S";
            colW3S.OptionsColumn.AllowMove = false;
            colW3S.Visible = true;
            colW3S.Width = 53;
            // 
            // colW3X
            // 
            colW3X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW3X.AppearanceCell.Options.UseBackColor = true;
            colW3X.Caption = "数量";
            colW3X.DisplayFormat.FormatType = FormatType.Numeric;
            colW3X.FieldName = "W3X";
            colW3X.Name = "colW3X";
            colW3X.OptionsColumn.AllowMove = false;
            colW3X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW3X.Visible = true;
            colW3X.Width = 59;
            // 
            // band4
            // 
            band4.AppearanceHeader.Options.UseTextOptions = true;
            band4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band4.Caption = "星期二";
            band4.Columns.Add(colW4S);
            band4.Columns.Add(colW4X);
            band4.MinWidth = 20;
            band4.Name = "band4";
            band4.OptionsBand.AllowMove = false;
            band4.Tag = "4";
            band4.Width = 118;
            // 
            // colW4S
            // 
            colW4S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW4S.AppearanceCell.Options.UseBackColor = true;
            colW4S.Caption = "时间";
            colW4S.DisplayFormat.FormatType = FormatType.Numeric;
            colW4S.FieldName = "W4S";
            colW4S.Name = "colW4S";
            colW4S.OptionsColumn.AllowMove = false;
            colW4S.Visible = true;
            colW4S.Width = 59;
            // 
            // colW4X
            // 
            colW4X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW4X.AppearanceCell.Options.UseBackColor = true;
            colW4X.Caption = "数量";
            colW4X.DisplayFormat.FormatType = FormatType.Numeric;
            colW4X.FieldName = "W4X";
            colW4X.Name = "colW4X";
            colW4X.OptionsColumn.AllowMove = false;
            colW4X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW4X.Visible = true;
            colW4X.Width = 59;
            // 
            // band5
            // 
            band5.AppearanceHeader.Options.UseTextOptions = true;
            band5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band5.Caption = "星期三";
            band5.Columns.Add(colW5X);
            band5.Columns.Add(colW5S);
            band5.Name = "band5";
            band5.OptionsBand.AllowMove = false;
            band5.Tag = "5";
            band5.Width = 106;
            // 
            // colW5S
            // 
            colW5S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW5S.AppearanceCell.Options.UseBackColor = true;
            colW5S.Caption = "时间";
            colW5S.DisplayFormat.FormatType = FormatType.Numeric;
            colW5S.FieldName = "W5S";
            colW5S.Name = "colW5S";
            colW5S.OptionsColumn.AllowMove = false;
            colW5S.Visible = true;
            colW5S.Width = 53;
            // 
            // colW5X
            // 
            colW5X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW5X.AppearanceCell.Options.UseBackColor = true;
            colW5X.Caption = "数量";
            colW5X.DisplayFormat.FormatType = FormatType.Numeric;
            colW5X.FieldName = "W5X";
            colW5X.Name = "colW5X";
            colW5X.OptionsColumn.AllowMove = false;
            colW5X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW5X.Visible = true;
            colW5X.Width = 53;
            // 
            // band6
            // 
            band6.AppearanceHeader.Options.UseTextOptions = true;
            band6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band6.Caption = "星期四";
            band6.Columns.Add(colW6S);
            band6.Columns.Add(colW6X);
            band6.Name = "band6";
            band6.OptionsBand.AllowMove = false;
            band6.Tag = "6";
            band6.Width = 110;
            // 
            // colW6S
            // 
            colW6S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW6S.AppearanceCell.Options.UseBackColor = true;
            colW6S.Caption = "时间";
            colW6S.DisplayFormat.FormatType = FormatType.Numeric;
            colW6S.FieldName = "W6S";
            colW6S.Name = "colW6S";
            colW6S.OptionsColumn.AllowMove = false;
            colW6S.Visible = true;
            colW6S.Width = 55;
            // 
            // colW6X
            // 
            colW6X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW6X.AppearanceCell.Options.UseBackColor = true;
            colW6X.Caption = "数量";
            colW6X.DisplayFormat.FormatType = FormatType.Numeric;
            colW6X.FieldName = "W6X";
            colW6X.Name = "colW6X";
            colW6X.OptionsColumn.AllowMove = false;
            colW6X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW6X.Visible = true;
            colW6X.Width = 55;
            // 
            // band7
            // 
            band7.AppearanceHeader.Options.UseTextOptions = true;
            band7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band7.Caption = "星期五";
            band7.Columns.Add(colW7S);
            band7.Columns.Add(colW7X);
            band7.Name = "band7";
            band7.OptionsBand.AllowMove = false;
            band7.Tag = "7";
            band7.Width = 107;
            // 
            // colW7S
            // 
            colW7S.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW7S.AppearanceCell.Options.UseBackColor = true;
            colW7S.Caption = "时间";
            colW7S.DisplayFormat.FormatType = FormatType.Numeric;
            colW7S.FieldName = "W7S";
            colW7S.Name = "colW7S";
            colW7S.OptionsColumn.AllowMove = false;
            colW7S.Visible = true;
            colW7S.Width = 56;
            // 
            // colW7X
            // 
            colW7X.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
            colW7X.AppearanceCell.Options.UseBackColor = true;
            colW7X.Caption = "数量";
            colW7X.DisplayFormat.FormatType = FormatType.Numeric;
            colW7X.FieldName = "W7X";
            colW7X.Name = "colW7X";
            colW7X.OptionsColumn.AllowMove = false;
            colW7X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW7X.Visible = true;
            colW7X.Width = 51;
            // 
            // gridBand7
            // 
            gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            gridBand7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand7.Caption = "预报";
            gridBand7.Children.AddRange(new GridBand[]
                                            {
                                                band8,
                                                band9
                                            });
            gridBand7.Name = "gridBand7";
            gridBand7.OptionsBand.AllowMove = false;
            gridBand7.Width = 235;
            // 
            // band8
            // 
            band8.AppearanceHeader.Options.UseTextOptions = true;
            band8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band8.Caption = "*星期六";
            band8.Columns.Add(colW8S);
            band8.Columns.Add(colW8X);
            band8.Name = "band8";
            band8.OptionsBand.AllowMove = false;
            band8.Tag = "8";
            band8.Width = 115;
            // 
            // colW8S
            // 
            colW8S.AppearanceCell.BackColor = Color.FromArgb(192, 192, 255);
            colW8S.AppearanceCell.Options.UseBackColor = true;
            colW8S.Caption = "*时间";
            colW8S.DisplayFormat.FormatType = FormatType.Numeric;
            colW8S.FieldName = "W8S";
            colW8S.Name = "colW8S";
            colW8S.OptionsColumn.AllowMove = false;
            colW8S.Visible = true;
            colW8S.Width = 57;
            // 
            // colW8X
            // 
            colW8X.AppearanceCell.BackColor = Color.FromArgb(192, 192, 255);
            colW8X.AppearanceCell.Options.UseBackColor = true;
            colW8X.Caption = "*数量";
            colW8X.DisplayFormat.FormatType = FormatType.Numeric;
            colW8X.FieldName = "W8X";
            colW8X.Name = "colW8X";
            colW8X.OptionsColumn.AllowMove = false;
            colW8X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW8X.Visible = true;
            colW8X.Width = 58;
            // 
            // band9
            // 
            band9.AppearanceHeader.Options.UseTextOptions = true;
            band9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            band9.Caption = "*星期日";
            band9.Columns.Add(colW9S);
            band9.Columns.Add(colW9X);
            band9.Name = "band9";
            band9.OptionsBand.AllowMove = false;
            band9.Tag = "9";
            band9.Width = 120;
            // 
            // colW9S
            // 
            colW9S.AppearanceCell.BackColor = Color.FromArgb(192, 192, 255);
            colW9S.AppearanceCell.Options.UseBackColor = true;
            colW9S.Caption = "*时间";
            colW9S.DisplayFormat.FormatType = FormatType.Numeric;
            colW9S.FieldName = "W9S";
            colW9S.Name = "colW9S";
            colW9S.OptionsColumn.AllowMove = false;
            colW9S.Visible = true;
            colW9S.Width = 59;
            // 
            // colW9X
            // 
            colW9X.AppearanceCell.BackColor = Color.FromArgb(192, 192, 255);
            colW9X.AppearanceCell.Options.UseBackColor = true;
            colW9X.Caption = "*数量";
            colW9X.DisplayFormat.FormatType = FormatType.Numeric;
            colW9X.FieldName = "W9X";
            colW9X.Name = "colW9X";
            colW9X.OptionsColumn.AllowMove = false;
            colW9X.SummaryItem.SummaryType = SummaryItemType.Sum;
            colW9X.Visible = true;
            colW9X.Width = 61;
            // 
            // gridBand4
            // 
            gridBand4.Columns.Add(colMatReport);
            gridBand4.Columns.Add(colMemo);
            gridBand4.MinWidth = 20;
            gridBand4.Name = "gridBand4";
            gridBand4.OptionsBand.AllowMove = false;
            gridBand4.Width = 202;
            // 
            // colMatReport
            // 
            colMatReport.AppearanceCell.Options.UseTextOptions = true;
            colMatReport.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            colMatReport.AppearanceHeader.Options.UseTextOptions = true;
            colMatReport.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            colMatReport.Caption = "申报人";
            colMatReport.FieldName = "MatReport";
            colMatReport.ImageAlignment = StringAlignment.Far;
            colMatReport.Name = "colMatReport";
            colMatReport.Visible = true;
            colMatReport.Width = 82;
            // 
            // colMemo
            // 
            colMemo.AppearanceHeader.Options.UseTextOptions = true;
            colMemo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMemo.Caption = "备注";
            colMemo.FieldName = "Memo";
            colMemo.Name = "colMemo";
            colMemo.Visible = true;
            colMemo.Width = 120;
            // 
            // gridBand9
            // 
            gridBand9.Columns.Add(colMatAmount);
            gridBand9.Name = "gridBand9";
            gridBand9.Width = 71;
            // 
            // colMatAmount
            // 
            colMatAmount.AppearanceCell.Options.UseTextOptions = true;
            colMatAmount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
            colMatAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            colMatAmount.Caption = "数量小计";
            colMatAmount.DisplayFormat.FormatString = "#,##0.####";
            colMatAmount.DisplayFormat.FormatType = FormatType.Numeric;
            colMatAmount.FieldName = "Amount";
            colMatAmount.ImageAlignment = StringAlignment.Far;
            colMatAmount.Name = "colMatAmount";
            colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.00##}";
            colMatAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            colMatAmount.Visible = true;
            colMatAmount.Width = 71;
            // 
            // colMatCode
            // 
            colMatCode.AppearanceCell.ForeColor = Color.DimGray;
            colMatCode.AppearanceCell.Options.UseForeColor = true;
            colMatCode.AppearanceHeader.Options.UseTextOptions = true;
            colMatCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMatCode.Caption = "编码";
            colMatCode.FieldName = "MatCode";
            colMatCode.Name = "colMatCode";
            colMatCode.OptionsColumn.AllowEdit = false;
            colMatCode.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colMatCode.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            colMatCode.SummaryItem.SummaryType = SummaryItemType.Count;
            colMatCode.Visible = true;
            colMatCode.Width = 65;
            // 
            // colMatName
            // 
            colMatName.AppearanceCell.ForeColor = Color.DimGray;
            colMatName.AppearanceCell.Options.UseForeColor = true;
            colMatName.AppearanceHeader.Options.UseTextOptions = true;
            colMatName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMatName.Caption = "名称";
            colMatName.FieldName = "MatName";
            colMatName.Name = "colMatName";
            colMatName.OptionsColumn.AllowEdit = false;
            colMatName.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colMatName.Visible = true;
            colMatName.Width = 100;
            // 
            // colMatUnits
            // 
            colMatUnits.AppearanceCell.ForeColor = Color.DimGray;
            colMatUnits.AppearanceCell.Options.UseForeColor = true;
            colMatUnits.AppearanceHeader.Options.UseTextOptions = true;
            colMatUnits.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMatUnits.Caption = "单位";
            colMatUnits.FieldName = "MatUnits";
            colMatUnits.Name = "colMatUnits";
            colMatUnits.OptionsColumn.AllowEdit = false;
            colMatUnits.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colMatUnits.Visible = true;
            colMatUnits.Width = 70;
            // 
            // colMatType
            // 
            colMatType.AppearanceCell.ForeColor = Color.DimGray;
            colMatType.AppearanceCell.Options.UseForeColor = true;
            colMatType.AppearanceHeader.Options.UseTextOptions = true;
            colMatType.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMatType.Caption = "强度等级";
            colMatType.FieldName = "MatType";
            colMatType.Name = "colMatType";
            colMatType.OptionsColumn.AllowEdit = false;
            colMatType.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colMatType.Visible = true;
            colMatType.Width = 81;
            // 
            // colUsePosition
            // 
            colUsePosition.Caption = "浇注部位";
            colUsePosition.FieldName = "UsePosition";
            colUsePosition.Name = "colUsePosition";
            colUsePosition.Visible = true;
            colUsePosition.Width = 100;
            // 
            // colMatQuality
            // 
            colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
            colMatQuality.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colMatQuality.Caption = "坍落度";
            colMatQuality.FieldName = "MatQuality";
            colMatQuality.Name = "colMatQuality";
            colMatQuality.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colMatQuality.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedCell;
            colMatQuality.Visible = true;
            colMatQuality.Width = 66;
            // 
            // colSZType
            // 
            colSZType.Caption = "石子规格";
            colSZType.FieldName = "SZType";
            colSZType.Name = "colSZType";
            colSZType.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colSZType.Visible = true;
            colSZType.Width = 76;
            // 
            // colBangType
            // 
            colBangType.Caption = "泵";
            colBangType.FieldName = "BangType";
            colBangType.Name = "colBangType";
            colBangType.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colBangType.Visible = true;
            colBangType.Width = 59;
            // 
            // colBTName
            // 
            colBTName.Caption = "拌台名称";
            colBTName.FieldName = "BTName";
            colBTName.Name = "colBTName";
            colBTName.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colBTName.Visible = true;
            colBTName.Width = 73;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[]
                                                         {
                                                             new EditorButton(ButtonPredefines.Combo)
                                                         });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
                                                                             {
                                                                                 new EditorButton()
                                                                             });
            // 
            // regButtonEdit
            // 
            regButtonEdit.AutoHeight = false;
            regButtonEdit.Buttons.AddRange(new EditorButton[]
                                               {
                                                   new EditorButton()
                                               });
            regButtonEdit.Name = "regButtonEdit";
            regButtonEdit.ButtonPressed += new ButtonPressedEventHandler(regButtonEdit_ButtonPressed);
            // 
            // gridBand6
            // 
            gridBand6.Caption = "gridBand6";
            gridBand6.Name = "gridBand6";
            gridBand6.Width = 508;
            // 
            // gridBand2
            // 
            gridBand2.Caption = "星期二";
            gridBand2.MinWidth = 20;
            gridBand2.Name = "gridBand2";
            // 
            // gridBand3
            // 
            gridBand3.Caption = "星期一";
            gridBand3.MinWidth = 20;
            gridBand3.Name = "gridBand3";
            gridBand3.Width = 675;
            // 
            // MatRequestWeekChangePlanCtrlEx
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            Controls.Add(groupControl1);
            Controls.Add(panel_Bottom);
            Controls.Add(panel_Top);
            Name = "MatRequestWeekChangePlanCtrlEx";
            Size = new Size(932, 488);
            ((ISupportInitialize) panel_Top).EndInit();
            panel_Top.ResumeLayout(false);
            panel_Top.PerformLayout();
            ((ISupportInitialize) bindingSource1).EndInit();
            ((ISupportInitialize) Edit_ActivityName.Properties).EndInit();
            ((ISupportInitialize) dateEdit1.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) dateEdit1.Properties).EndInit();
            ((ISupportInitialize) Edit_ReportDept.Properties).EndInit();
            ((ISupportInitialize) Edit_Code.Properties).EndInit();
            ((ISupportInitialize) panel_Bottom).EndInit();
            panel_Bottom.ResumeLayout(false);
            panel_Bottom.PerformLayout();
            ((ISupportInitialize) memoEdit1.Properties).EndInit();
            ((ISupportInitialize) Date_BizDate.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) Date_BizDate.Properties).EndInit();
            ((ISupportInitialize) Edit_CheckMan.Properties).EndInit();
            ((ISupportInitialize) Edit_Person.Properties).EndInit();
            ((ISupportInitialize) Edit_MatManager.Properties).EndInit();
            ((ISupportInitialize) groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize) grid_Edit).EndInit();
            PopupMenu_MatSelect.ResumeLayout(false);
            ((ISupportInitialize) subListBindingSource).EndInit();
            ((ISupportInitialize) gridView1).EndInit();
            ((ISupportInitialize) repositoryItemDateEdit1.VistaTimeProperties).EndInit();
            ((ISupportInitialize) repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize) regButtonEdit).EndInit();
            ResumeLayout(false);
        }
    }
}
